// Replacement for the iText 2.x exceptions under com.belvolio.text(.pdf); iTextSharp's own
// exceptions are turned into these by Bridge.Map.
namespace com.belvolio.text
{
	public class DocumentException : java.lang.Exception
	{
		public DocumentException(string message) : base(message) { }
	}

	public class BadElementException : DocumentException
	{
		public BadElementException(string message) : base(message) { }
	}
}

namespace com.belvolio.text.pdf
{
	public class BadPdfFormatException : DocumentException
	{
		public BadPdfFormatException(string message) : base(message) { }
	}

	/// <summary>Carries a checked exception as an unchecked one, keeping its message.</summary>
	public class ExceptionConverter : java.lang.RuntimeException
	{
		public ExceptionConverter(System.Exception ex) : base(ex?.Message, ex)
		{
		}
	}
}
