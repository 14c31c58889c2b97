namespace com.intuit.cg.fs.fps.api
{
	/// <summary>
	/// Writes a whole modelled document (formsets, forms and their statements) to its output.
	/// </summary>
	public interface DocumentWriter
	{
		void writeDocument(com.intuit.cg.fs.fps.model.DocumentModel document);
	}
}
