/*
 * Visitor over PDF table, column, multi-field and field elements, with enter and exit calls around
 * tables and multi-fields and a keepVisiting query.
 */
namespace com.intuit.cg.fs.fps.pdf
{
	public interface PdfVisitor
	{
		bool keepVisiting();
		bool enterTable(PdfTableElement table);
		bool exitTable(PdfTableElement table);
		bool visitColumn(PdfColumnElement column);
		bool enterMultiField(PdfMultiFieldElement multiField);
		bool exitMultiField(PdfMultiFieldElement multiField);
		bool visitField(PdfFieldElement field);
	}

}
