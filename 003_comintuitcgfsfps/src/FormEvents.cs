namespace com.intuit.cg.fs.fps
{
	/// <summary>
	/// What a form's renderer reaches through its formset on the document writer, whichever
	/// writer it is (a DocWriter or a LegacyDocumentWriter): the form and page bookmark events
	/// and the document's check value.
	/// </summary>
	public interface FormEvents
	{
		void addFormEvent(string formId, string description);

		void removeFormEvent(string formId);

		com.intuit.cg.fs.common.Checksum getChecksum();
	}
}
