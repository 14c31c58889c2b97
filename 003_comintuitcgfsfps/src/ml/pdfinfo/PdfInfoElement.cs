namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	/// <summary>
	/// A node of a PdfInfo document, the layout of a form's fields on its pages. Every node takes
	/// a PdfInfo visitor and lists the fields and tables it holds.
	/// </summary>
	public interface PdfInfoElement : com.intuit.cg.fs.fps.ml.common.Content
	{
		bool accept(PdfInfoVisitor visitor);

		com.intuit.cg.fs.fps.ml.common.Container getFields();

		com.intuit.cg.fs.fps.ml.common.Container getTables();
	}
}
