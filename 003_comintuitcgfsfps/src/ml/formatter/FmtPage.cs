using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;page&gt; element: a page number of the output being written: the page of the form
	/// ("current", the default), the number of pages ("total"), the page of the whole document
	/// ("physical") or the copy of the page ("copy").
	/// </summary>
	public sealed class FmtPage : FmtBase
	{
		public const string TAG = "page";

		public const string ATTR_TYPE = "type";

		public const string CURRENT = "current";

		public const string TOTAL = "total";

		public const string PHYSICAL = "physical";

		public const string COPY = "copy";

		/// <summary>
		/// The current page number, as report headers show it.
		/// </summary>
		public static readonly FmtPage jhh = builder().build();

		private string type;

		private FmtPage() : base(TAG)
		{
			type = CURRENT;
		}

		public static Builder builder()
		{
			return new Builder(new FmtPage());
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			int page;
			switch (type)
			{
				case TOTAL: page = outCtx.getPageTotal(); break;
				case PHYSICAL: page = outCtx.getPhysicalPage(); break;
				case COPY: page = outCtx.getPageCopy(); break;
				default: page = outCtx.getActualPage(); break;
			}
			return FmtNumericResult.of(page);
		}

		public override bool accept(FmtVisitor visitor)
		{
			return visitor.enter(this) && visitor.exit(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttributeIfNotDefault(ATTR_TYPE, type, CURRENT);
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtPage product) : base(product)
			{
			}

			public Builder type(string value)
			{
				return (Builder)with(new Assign(product => ((FmtPage)product).type = value == null ? CURRENT : value));
			}

			public new FmtPage build()
			{
				return (FmtPage)base.build();
			}

			public override ContentHandler supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				type(atts.getValue(ATTR_TYPE));
				return this;
			}
		}
	}
}
