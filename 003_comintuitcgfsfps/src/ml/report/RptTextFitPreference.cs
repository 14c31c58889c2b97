namespace com.intuit.cg.fs.fps.ml.report
{
	/// <summary>
	/// How cell text that does not fit the cell width is handled: WRAP onto more lines, SHRINK_TO_FIT
	/// (smaller font), STRETCH_TO_FIT (the cell grows), IGNORE_WIDTH (drawn past the edge).
	/// </summary>
	public sealed class RptTextFitPreference : java.lang.Enum
	{
		public static readonly RptTextFitPreference WRAP = new RptTextFitPreference("WRAP", 0, "wrap");
		public static readonly RptTextFitPreference SHRINK_TO_FIT = new RptTextFitPreference("SHRINK_TO_FIT", 1, "shrinkToFit");
		public static readonly RptTextFitPreference STRETCH_TO_FIT = new RptTextFitPreference("STRETCH_TO_FIT", 2, "stretchToFit");
		public static readonly RptTextFitPreference IGNORE_WIDTH = new RptTextFitPreference("IGNORE_WIDTH", 3, "ignoreWidth");

		private static readonly RptTextFitPreference[] allValues = new RptTextFitPreference[] { WRAP, SHRINK_TO_FIT, STRETCH_TO_FIT, IGNORE_WIDTH };

		private readonly string value;

		private RptTextFitPreference(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static RptTextFitPreference[] values()
		{
			return (RptTextFitPreference[])allValues.Clone();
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

		/// <summary>Data values: shrunk to fit.</summary>
		public static RptTextFitPreference jnj => SHRINK_TO_FIT;

		/// <summary>Text: wrapped (also the report default).</summary>
		public static RptTextFitPreference jnk => WRAP;

		/// <summary>STRETCH_TO_FIT.</summary>
		public static RptTextFitPreference joe => STRETCH_TO_FIT;

		/// <summary>IGNORE_WIDTH.</summary>
		public static RptTextFitPreference jog => IGNORE_WIDTH;

	}
}
