namespace com.intuit.cg.fs.fps.ml.report
{
	/// <summary>
	/// How a frame lays out its elements: HORIZONTAL side by side (a row), VERTICAL one below the other.
	/// </summary>
	public sealed class RptOrientation : java.lang.Enum
	{
		public static readonly RptOrientation HORIZONTAL = new RptOrientation("HORIZONTAL", 0, "horizontal");
		public static readonly RptOrientation VERTICAL = new RptOrientation("VERTICAL", 1, "vertical");

		private static readonly RptOrientation[] allValues = new RptOrientation[] { HORIZONTAL, VERTICAL };

		private readonly string value;

		private RptOrientation(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static RptOrientation[] values()
		{
			return (RptOrientation[])allValues.Clone();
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

		/// <summary>HORIZONTAL (a row of columns).</summary>
		public static RptOrientation jpc => HORIZONTAL;

		/// <summary>VERTICAL (stacked).</summary>
		public static RptOrientation jpd => VERTICAL;

	}
}
