namespace com.intuit.cg.fs.fps.ml.report
{
	/// <summary>
	/// How a report element is copied into a new builder: SHALLOW copies its attributes only, DEEP its
	/// child elements as well.
	/// </summary>
	public sealed class RptCopyType : java.lang.Enum
	{
		public static readonly RptCopyType SHALLOW = new RptCopyType("SHALLOW", 0, "shallow");
		public static readonly RptCopyType DEEP = new RptCopyType("DEEP", 1, "deep");

		private static readonly RptCopyType[] allValues = new RptCopyType[] { SHALLOW, DEEP };

		private readonly string value;

		private RptCopyType(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static RptCopyType[] values()
		{
			return (RptCopyType[])allValues.Clone();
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

		/// <summary>The copy mode that keeps the child elements (DEEP).</summary>
		public static RptCopyType dor => DEEP;

	}
}
