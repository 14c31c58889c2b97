namespace com.intuit.cg.fs.fps.ml.printlist
{
	/// <summary>
	/// Compliance class of a print-list form: a filing form goes to the agency, a record is kept
	/// by the filer only. A compliance-only print list keeps the filing forms.
	/// </summary>
	public sealed class PlmlCompliance : java.lang.Enum
	{
		public static readonly PlmlCompliance FILING = new PlmlCompliance("FILING", 0, "filing");
		public static readonly PlmlCompliance RECORD = new PlmlCompliance("RECORD", 1, "record");

		private static readonly PlmlCompliance[] allValues = new PlmlCompliance[] { FILING, RECORD };

		private readonly string value;

		private PlmlCompliance(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static PlmlCompliance[] values()
		{
			return (PlmlCompliance[])allValues.Clone();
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
	}
}
