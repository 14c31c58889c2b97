// Replacement runtime (stand-in for org.xml.sax.helpers): the SAX2 reader factory, and a
// ContentHandler that ignores every event, to extend.
namespace org.xml.sax.helpers
{
    public static class XMLReaderFactory
    {
        /// <summary>
        /// This always gives this reader; SAX picks one by the org.xml.sax.driver property.
        /// </summary>
        public static XMLReader createXMLReader()
        {
            return new SystemXmlReader();
        }
    }

    public class DefaultHandler : java.lang.Object, ContentHandler
    {
        public virtual void setDocumentLocator(Locator locator) { }

        public virtual void startDocument() { }

        public virtual void endDocument() { }

        public virtual void startPrefixMapping(string prefix, string uri) { }

        public virtual void endPrefixMapping(string prefix) { }

        public virtual void startElement(string uri, string localName, string qName, Attributes atts) { }

        public virtual void endElement(string uri, string localName, string qName) { }

        public virtual void characters(char[] ch, int start, int length) { }

        public virtual void ignorableWhitespace(char[] ch, int start, int length) { }

        public virtual void processingInstruction(string target, string data) { }

        public virtual void skippedEntity(string name) { }
    }
}
