using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;position&gt; element: the position of the input among its repeats ("current", the
	/// default) or their count ("count"), as in the "(Copy 2)" of a form's second copy.
	/// </summary>
	public sealed class FmtPosition : FmtBase
	{
		public const string TAG = "position";

		public const string ATTR_TYPE = "type";

		public static readonly FmtPosition INSTANCE = builder().build();

		private FmtPositionType type;

		private FmtPosition() : base(TAG)
		{
			// CURRENT is the default, both here and when the builder is given null.
			type = FmtPositionType.CURRENT;
		}

		public static Builder builder()
		{
			return new Builder(new FmtPosition());
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			// The position type computes the whole result.
			return type.perform(input, inCtx, outCtx);
		}

		public override bool accept(FmtVisitor visitor)
		{
			return visitor.enter(this) && visitor.exit(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			// CURRENT is left out when written back, matching the default the builder restores.
			if (type != FmtPositionType.CURRENT)
			{
				attributes.addAttribute(ATTR_TYPE, type);
			}
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtPosition product) : base(product)
			{
			}

			public Builder type(FmtPositionType value)
			{
				return (Builder)with(new Assign(product => ((FmtPosition)product).type = value == null ? FmtPositionType.CURRENT : value));
			}

			public new FmtPosition build()
			{
				return (FmtPosition)base.build();
			}

			public override ContentHandler supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				// An absent type attribute, or one fromString does not find, becomes null and so
				// CURRENT.
				type((FmtPositionType)FmtPositionType.fromString(atts.getValue(ATTR_TYPE)).orElse(null));
				return this;
			}
		}
	}
}
