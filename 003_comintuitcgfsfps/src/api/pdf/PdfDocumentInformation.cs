/*
 * Exposes PDF document metadata fields, every one, dates included, as a string.
 */
using com.intuit.cg.fs.fps.api.pdf;
namespace com.intuit.cg.fs.fps.api.pdf
{
	public interface PdfDocumentInformation
	{
		string getKeywords();
		string getAuthor();
		string getCreationDate();
		string getCreator();
		string getModificationDate();
		string getProducer();
		string getSubject();
		string getTitle();
	}
}
