namespace com.intuit.cg.fs.fps.api.pdf
{
	/// <summary>
	/// Entry point of the legacy PDF back end: registers the fonts folder and creates the writer
	/// that draws field values onto a form's pages. getInstance gives the iText implementation.
	/// </summary>
	public abstract class Factory : java.lang.Object
	{
		private static Factory instance;

		public static Factory getInstance()
		{
			lock (typeof(Factory))
			{
				if (instance == null)
				{
					instance = new com.intuit.cg.fs.fps.pdf.ITextFactory();
				}
				return instance;
			}
		}

		public abstract void registerFonts(java.io.File fontsDir);

		/// <summary>
		/// The writer that draws onto the given pages (pdf.Page objects of one form).
		/// </summary>
		public abstract LegacyFormWriter createForm(java.util.List pages);

		protected internal static void assertNotNull(object value, string message)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException(message);
			}
		}

		protected internal static void assertExists(java.io.File file, string message)
		{
			if (!file.exists())
			{
				throw new java.lang.IllegalArgumentException(message);
			}
		}
	}
}
