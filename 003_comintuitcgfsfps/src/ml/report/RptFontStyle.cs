namespace com.intuit.cg.fs.fps.ml.report
{
	/// <summary>
	/// Font style of report text.
	/// </summary>
	public sealed class RptFontStyle : java.lang.Enum
	{
		public static readonly RptFontStyle PLAIN = new RptFontStyle("PLAIN", 0, "plain");
		public static readonly RptFontStyle BOLD = new RptFontStyle("BOLD", 1, "bold");
		public static readonly RptFontStyle ITALIC = new RptFontStyle("ITALIC", 2, "italic");
		public static readonly RptFontStyle BOLD_ITALIC = new RptFontStyle("BOLD_ITALIC", 3, "boldItalic");

		private static readonly RptFontStyle[] allValues = new RptFontStyle[] { PLAIN, BOLD, ITALIC, BOLD_ITALIC };

		private readonly string value;

		private RptFontStyle(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static RptFontStyle[] values()
		{
			return (RptFontStyle[])allValues.Clone();
		}

		/// <summary>
		/// Matches the markup spelling; unknown or null text gives an empty Optional.
		/// </summary>
		public static java.util.Optional fromString(string value)
		{
			return global::com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
		}

		public override string toString()
		{
			return value;
		}

		/// <summary>The style of the outermost frame when none is given (PLAIN).</summary>
		public static RptFontStyle DEFAULT => PLAIN;

		public bool isBold()
		{
			return this == BOLD || this == BOLD_ITALIC;
		}

		public bool isItalic()
		{
			return this == ITALIC || this == BOLD_ITALIC;
		}

	}
}
