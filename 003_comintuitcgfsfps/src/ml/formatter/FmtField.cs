using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;field select="id"/&gt; element: the input value of another field (the first of the
	/// selected fields that has a value), as a sum field reads its addends.
	/// </summary>
	public sealed class FmtField : FmtBase
	{
		public const string TAG = "field";

		public const string ATTR_SELECT = "select";

		/// <summary>
		/// Paths are joined with this when written and split on it when read, so a path holding ';'
		/// would not read back whole.
		/// </summary>
		private const string SEPARATOR = ";";

		private string[] select;

		private FmtField() : base(TAG)
		{
			select = new string[0];
		}

		public static Builder builder()
		{
			return new Builder(new FmtField());
		}

		public string[] getSelect()
		{
			// This returns a copy, so callers cannot change the selection.
			return (string[])select.Clone();
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			// Order matters: the first path with a non-empty value wins. With no such path, or no
			// paths at all, the result is blank.
			foreach (string path in select)
			{
				string value = inCtx.getInputValue(path);
				if (!com.intuit.cg.fs.fps.util.StringUtil.isEmpty(value))
				{
					return FmtResult.of(value);
				}
			}
			return FmtResult.blank();
		}

		public override bool accept(FmtVisitor visitor)
		{
			return visitor.enter(this) && visitor.exit(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttribute(ATTR_SELECT, string.Join(SEPARATOR, select));
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtField product) : base(product)
			{
			}

			public Builder select(params string[] value)
			{
				// Null becomes an empty selection, so format and collectAttributes never see a
				// null array.
				return (Builder)with(new Assign(product => ((FmtField)product).select = value == null ? new string[0] : value));
			}

			public new FmtField build()
			{
				return (FmtField)base.build();
			}

			public override ContentHandler supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				string value = atts.getValue(ATTR_SELECT);
				// A null attribute gives no paths rather than one null path.
				select(value == null ? new string[0] : java.lang.String.instancehelper_split(value, SEPARATOR));
				return this;
			}
		}
	}
}
