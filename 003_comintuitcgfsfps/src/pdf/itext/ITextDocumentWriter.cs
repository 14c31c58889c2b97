namespace com.intuit.cg.fs.fps.pdf.itext
{
	using PdfDocument = com.intuit.cg.fs.fps.api.pdf.PdfDocument;
	using PdfFactoryProvider = com.intuit.cg.fs.fps.api.pdf.PdfFactoryProvider;
	using PdfRegion = com.intuit.cg.fs.fps.api.pdf.PdfRegion;

	/// <summary>
	/// The blank letter page that data-only printing puts in place of each form page (only the
	/// data is printed, on empty paper). It is made once, on first use.
	/// </summary>
	public sealed class ITextDocumentWriter : java.lang.Object
	{
		private static ITextFormReader emptyPageReader;

		private ITextDocumentWriter()
		{
		}

		/// <summary>
		/// Makes the empty page when it does not exist yet; true once it exists.
		/// </summary>
		public static bool checkEmptyPageInitialized()
		{
			lock (typeof(ITextDocumentWriter))
			{
				if (emptyPageReader == null)
				{
					java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
					PdfDocument document = PdfFactoryProvider.getFactory().creator(bytes).open();
					document.addPage(PdfRegion.LETTER).close();
					document.close();
					emptyPageReader = new ITextFormReader(bytes.toByteArray());
				}
				return emptyPageReader != null;
			}
		}

		public static ITextFormReader getEmptyPageReader()
		{
			checkEmptyPageInitialized();
			return emptyPageReader;
		}
	}
}
