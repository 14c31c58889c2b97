using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;total&gt; element: the total of a field over the rows of a table, as the form
	/// being written computes it (OutputContext.calculateTotal). The type says which rows count.
	/// </summary>
	public sealed class FmtTotal : FmtBase
	{
		public const string TAG = "total";

		public const string ATTR_TABLE = "table";

		public const string ATTR_FIELD = "field";

		public const string ATTR_TYPE = "type";

		private string table;

		private string field;

		private Type type;

		private FmtTotal() : base(TAG)
		{
			type = Type.ALL;
		}

		public static Builder builder()
		{
			return new Builder(new FmtTotal());
		}

		/// <summary>
		/// Outside a form there is no total, and the result is blank.
		/// </summary>
		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtNumericResult total = outCtx.calculateTotal(inCtx, table, field, type);
			return total != null ? (FmtResult)total : FmtResult.blank();
		}

		public override bool accept(FmtVisitor visitor)
		{
			return visitor.enter(this) && visitor.exit(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttribute(ATTR_TABLE, table);
			attributes.addAttribute(ATTR_FIELD, field);
			attributes.addAttribute(ATTR_TYPE, type);
		}

		/// <summary>
		/// Which rows a total counts: all rows of the table, or those on the current page.
		/// </summary>
		public sealed class Type : java.lang.Enum
		{
			public static readonly Type ALL = new Type("ALL", 0, "all");

			public static readonly Type PAGE = new Type("PAGE", 1, "page");

			private readonly string value;

			private Type(string name, int ordinal, string value) : base(name, ordinal)
			{
				this.value = value;
			}

			public static Type[] values()
			{
				return new Type[] { ALL, PAGE };
			}

			public static java.util.Optional fromString(string value)
			{
				return com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
			}

			public override string toString()
			{
				return value;
			}
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtTotal product) : base(product)
			{
			}

			public Builder table(string value)
			{
				return (Builder)with(new Assign(product => ((FmtTotal)product).table = value));
			}

			public Builder field(string value)
			{
				return (Builder)with(new Assign(product => ((FmtTotal)product).field = value));
			}

			public Builder type(Type value)
			{
				return (Builder)with(new Assign(product => ((FmtTotal)product).type = value == null ? Type.ALL : value));
			}

			public override ContentHandler supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				table(atts.getValue(ATTR_TABLE));
				field(atts.getValue(ATTR_FIELD));
				type((Type)Type.fromString(atts.getValue(ATTR_TYPE)).orElse(null));
				return this;
			}
		}
	}
}
