namespace com.intuit.cg.fs.fps.render
{
	/// <summary>
	/// Draws the values of one form onto its pages: the field drawing calls of LegacyFormWriter,
	/// plus the page bookkeeping, statements and close that return the number of pages written.
	/// </summary>
	public interface RenderStrategy : com.intuit.cg.fs.fps.api.pdf.LegacyFormWriter
	{
		java.util.List getPages();

		void tableOverflowed(com.intuit.cg.fs.fps.model.LegacyFormModel form, com.intuit.cg.fs.fps.model.LegacyTableModel table, com.intuit.cg.fs.fps.statement.TableOverflowStatement statement);

		int close();

		com.intuit.cg.fs.fps.api.PrintOptions getPrintOptions();

		int getCurrentPageNumber();

		void setCurrentPageNumber(int currentPageNumber);

		int getTotalPageCount();

		void setTotalPageCount(int totalPageCount);

		void addStatement(com.intuit.cg.fs.fps.statement.Statement statement);

		com.intuit.cg.fs.fps.ml.common.Container getStatements(com.intuit.cg.fs.fps.statement.StatementLocation location);
	}
}
