namespace com.intuit.cg.fs.fps.pdf.itext
{
	using PdfDocument = com.intuit.cg.fs.fps.api.pdf.PdfDocument;
	using PdfFactoryProvider = com.intuit.cg.fs.fps.api.pdf.PdfFactoryProvider;

	/// <summary>
	/// A form's blank PDF held as bytes: open gives a reader document, getActual a new iText
	/// reader (each caller gets its own, so readers can be freed independently).
	/// </summary>
	public class ITextFormReader : java.lang.Object, com.intuit.cg.fs.fps.api.pdf.PdfReader
	{
		private readonly byte[] pdf;

		public ITextFormReader(byte[] pdf)
		{
			this.pdf = pdf;
		}

		public virtual PdfDocument open()
		{
			return PdfFactoryProvider.getFactory().reader(pdf).open();
		}

		public virtual com.belvolio.text.pdf.PdfReader getActual()
		{
			return new com.belvolio.text.pdf.PdfReader(pdf);
		}
	}
}
