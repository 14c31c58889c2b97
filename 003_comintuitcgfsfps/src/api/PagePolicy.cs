namespace com.intuit.cg.fs.fps.api
{
	/// <summary>
	/// Which pages of a form print: every page, or only the pages that hold data (Restricted).
	/// </summary>
	public sealed class PagePolicy : java.lang.Enum
	{
		public static readonly PagePolicy AllPages = new PagePolicy("AllPages", 0);
		public static readonly PagePolicy Restricted = new PagePolicy("Restricted", 1);
		private static readonly PagePolicy[] allValues = new PagePolicy[] { AllPages, Restricted };

		private PagePolicy(string name, int ordinal) : base(name, ordinal)
		{
		}

		public static PagePolicy[] values()
		{
			return (PagePolicy[])allValues.Clone();
		}
	}
}
