namespace com.intuit.cg.fs.fps.api.pdf
{
	/// <summary>
	/// The source of a form's blank PDF: each open gives a new document to read or import from.
	/// </summary>
	public interface PdfReader
	{
		PdfDocument open();
	}
}
