// Replacement runtime (stand-in for the SAX2 callback interfaces): what a parser reports to.
namespace org.xml.sax
{
    public interface ContentHandler
    {
        void setDocumentLocator(Locator locator);

        void startDocument();

        void endDocument();

        void startPrefixMapping(string prefix, string uri);

        void endPrefixMapping(string prefix);

        void startElement(string uri, string localName, string qName, Attributes atts);

        void endElement(string uri, string localName, string qName);

        void characters(char[] ch, int start, int length);

        void ignorableWhitespace(char[] ch, int start, int length);

        void processingInstruction(string target, string data);

        void skippedEntity(string name);
    }

    /// <summary>Where in the document the current event comes from.</summary>
    public interface Locator
    {
        int getLineNumber();

        int getColumnNumber();
    }

    /// <summary>The attributes of one start tag, xmlns declarations left out.</summary>
    public interface Attributes
    {
        int getLength();

        string getURI(int index);

        string getLocalName(int index);

        string getQName(int index);

        string getValue(int index);

        /// <summary>By qualified name, e.g. "xsi:type"; null when absent.</summary>
        string getValue(string qName);

        /// <summary>By namespace URI ("" for none) and local name; null when absent.</summary>
        string getValue(string uri, string localName);
    }

    /// <summary>The input of one parse.</summary>
    public class InputSource : java.lang.Object
    {
        private java.io.InputStream byteStream;

        public InputSource(java.io.InputStream byteStream)
        {
            this.byteStream = byteStream;
        }

        public virtual java.io.InputStream getByteStream()
        {
            return byteStream;
        }
    }
}
