namespace com.intuit.cg.fs.fps.ml.report
{
	/// <summary>
	/// Vertical alignment of report content.
	/// </summary>
	public sealed class RptAlignmentVertical : java.lang.Enum
	{
		public static readonly RptAlignmentVertical TOP = new RptAlignmentVertical("TOP", 0, "top");
		public static readonly RptAlignmentVertical MIDDLE = new RptAlignmentVertical("MIDDLE", 1, "middle");
		public static readonly RptAlignmentVertical BOTTOM = new RptAlignmentVertical("BOTTOM", 2, "bottom");

		private static readonly RptAlignmentVertical[] allValues = new RptAlignmentVertical[] { TOP, MIDDLE, BOTTOM };

		private readonly string value;

		private RptAlignmentVertical(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static RptAlignmentVertical[] values()
		{
			return (RptAlignmentVertical[])allValues.Clone();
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

		/// <summary>The alignment when none is given (TOP).</summary>
		public static RptAlignmentVertical DEFAULT => TOP;

		/// <summary>TOP (the upper part of a split element).</summary>
		public static RptAlignmentVertical jne => TOP;

		/// <summary>BOTTOM (the lower part of a split element).</summary>
		public static RptAlignmentVertical jng => BOTTOM;

	}
}
