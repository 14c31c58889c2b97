// Replacement runtime (stand-in for javax.xml.stream.XMLStreamException): a StAX parse failure.
namespace javax.xml.stream
{
    public class XMLStreamException : java.lang.Exception
    {
        public XMLStreamException(string message, System.Exception cause) : base(message, cause)
        {
        }
    }
}
