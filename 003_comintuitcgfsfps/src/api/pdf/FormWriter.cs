namespace com.intuit.cg.fs.fps.api.pdf
{
	/// <summary>
	/// Writes one modelled form into the document of the writer that created it.
	/// </summary>
	public abstract class FormWriter : java.lang.Object
	{
		protected internal readonly com.intuit.cg.fs.fps.pdf.PdfDocumentWriter documentWriter;

		protected internal FormWriter()
		{
		}

		protected internal FormWriter(com.intuit.cg.fs.fps.pdf.PdfDocumentWriter documentWriter)
		{
			this.documentWriter = documentWriter;
		}

		public abstract void writeForm();
	}
}
