namespace com.intuit.cg.fs.fps.ml.report
{
	/// <summary>
	/// Whether a report element is drawn again when its frame continues on a new page: NO, YES (copied
	/// onto the continuation), TOP (repeated at the top of every new page), ALWAYS (both).
	/// </summary>
	public sealed class RptRepeatOnNewPage : java.lang.Enum
	{
		public static readonly RptRepeatOnNewPage NO = new RptRepeatOnNewPage("NO", 0, "no");
		public static readonly RptRepeatOnNewPage YES = new RptRepeatOnNewPage("YES", 1, "yes");
		public static readonly RptRepeatOnNewPage TOP = new RptRepeatOnNewPage("TOP", 2, "top");
		public static readonly RptRepeatOnNewPage ALWAYS = new RptRepeatOnNewPage("ALWAYS", 3, "always");

		private static readonly RptRepeatOnNewPage[] allValues = new RptRepeatOnNewPage[] { NO, YES, TOP, ALWAYS };

		private readonly string value;

		private RptRepeatOnNewPage(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static RptRepeatOnNewPage[] values()
		{
			return (RptRepeatOnNewPage[])allValues.Clone();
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

		/// <summary>Repeated at the top of each new page (titles of continued frames).</summary>
		public static RptRepeatOnNewPage joh => TOP;

		/// <summary>Not repeated (the copy of a split element).</summary>
		public static RptRepeatOnNewPage joj => NO;

		/// <summary>Not repeated (the copy of a split cell).</summary>
		public static RptRepeatOnNewPage joz => NO;

	}
}
