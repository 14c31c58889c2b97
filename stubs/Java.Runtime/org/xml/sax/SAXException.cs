// Replacement runtime (stand-in for org.xml.sax exceptions): a SAX failure, and a parse error
// with its position in the document.
namespace org.xml.sax
{
    public class SAXException : java.lang.Exception
    {
        public SAXException(string message) : base(message)
        {
        }

        public SAXException(string message, System.Exception cause) : base(message, cause)
        {
        }
    }

    public class SAXParseException : SAXException
    {
        private readonly int lineNumber;
        private readonly int columnNumber;

        public SAXParseException(string message, int lineNumber, int columnNumber, System.Exception cause) : base(message, cause)
        {
            this.lineNumber = lineNumber;
            this.columnNumber = columnNumber;
        }
    }
}
