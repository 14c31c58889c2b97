using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;time&gt; element: the time the output is made (the input context's UTC time), in
	/// the pattern given (HH:mm by default), with the pattern letters of FmtDate.
	/// </summary>
	public sealed class FmtTime : FmtBase
	{
		public const string TAG = "time";

		public const string DEFAULT_PATTERN = "HH:mm";

		private string pattern;

		private FmtTime() : base(TAG)
		{
			pattern = DEFAULT_PATTERN;
		}

		public static Builder builder()
		{
			return new Builder(new FmtTime());
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtResult.of(FmtDate.formatDateTime(inCtx.getUtcDateTime(), pattern));
		}

		public override bool accept(FmtVisitor visitor)
		{
			return visitor.enter(this) && visitor.exit(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttributeIfNotDefault(FmtDate.ATTR_PATTERN, pattern, DEFAULT_PATTERN);
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtTime product) : base(product)
			{
			}

			public Builder pattern(string value)
			{
				return (Builder)with(new Assign(product => ((FmtTime)product).pattern = value == null ? DEFAULT_PATTERN : value));
			}

			public override ContentHandler supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				pattern(atts.getValue(FmtDate.ATTR_PATTERN));
				return this;
			}
		}
	}
}
