namespace com.intuit.cg.fs.fps.pdf
{
	using PdfReader = com.belvolio.text.pdf.PdfReader;
	using PdfStamper = com.belvolio.text.pdf.PdfStamper;

	/// <summary>
	/// Copies a form's PDF to the output, optionally with its fields flattened into page
	/// content (so the copy has no live fields); close writes the copy.
	/// </summary>
	public class PdfTransformer : java.lang.Object
	{
		private readonly PdfStamper stamper;
		private readonly string formId;

		public PdfTransformer(PdfReader reader, java.io.OutputStream @out, string formId)
		{
			this.stamper = new PdfStamper(reader, @out);
			this.formId = formId;
		}

		public virtual void setFlatten(bool flatten)
		{
			stamper.setFormFlattening(flatten);
		}

		public virtual void close()
		{
			stamper.close();
		}
	}
}
