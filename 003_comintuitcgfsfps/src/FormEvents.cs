namespace com.intuit.cg.fs.fps
{
	/// <summary>
	/// What a form's renderer reaches through its formset on the document writer, whichever
	/// writer it is (a DocWriter or a LegacyDocumentWriter): the form and page bookmark events,
	/// the document's check value, and the renderer for a form writing into a given copy.
	/// </summary>
	public interface FormEvents
	{
		void addFormEvent(string formId, string description);

		void removeFormEvent(string formId);

		com.intuit.cg.fs.common.Checksum getChecksum();

		com.intuit.cg.fs.fps.render.RenderStrategy createRenderer(com.intuit.cg.fs.fps.model.LegacyFormModel form, com.intuit.cg.fs.fps.api.PrintOptions printOptions, com.belvolio.text.pdf.PdfCopy pdfWriter);
	}
}
