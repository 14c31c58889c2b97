namespace com.intuit.cg.fs.fps.ml.report
{
	/// <summary>
	/// Horizontal alignment of report content.
	/// </summary>
	public sealed class RptAlignmentHorizontal : java.lang.Enum
	{
		public static readonly RptAlignmentHorizontal LEFT = new RptAlignmentHorizontal("LEFT", 0, "left");
		public static readonly RptAlignmentHorizontal CENTER = new RptAlignmentHorizontal("CENTER", 1, "center");
		public static readonly RptAlignmentHorizontal RIGHT = new RptAlignmentHorizontal("RIGHT", 2, "right");

		private static readonly RptAlignmentHorizontal[] allValues = new RptAlignmentHorizontal[] { LEFT, CENTER, RIGHT };

		private readonly string value;

		private RptAlignmentHorizontal(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static RptAlignmentHorizontal[] values()
		{
			return (RptAlignmentHorizontal[])allValues.Clone();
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

		/// <summary>The alignment when none is given (LEFT).</summary>
		public static RptAlignmentHorizontal DEFAULT => LEFT;

		/// <summary>LEFT.</summary>
		public static RptAlignmentHorizontal jmz => LEFT;

		/// <summary>CENTER.</summary>
		public static RptAlignmentHorizontal jna => CENTER;

		/// <summary>RIGHT.</summary>
		public static RptAlignmentHorizontal jnb => RIGHT;

	}
}
