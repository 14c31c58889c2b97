// Replacement runtime (stand-in for javax.xml.parsers): builds org.w3c.dom documents over
// System.Xml.XmlDocument, new or parsed from a stream with DTDs refused.
using System.Xml;

namespace javax.xml.parsers
{
    public class DocumentBuilderFactory : java.lang.Object
    {
        protected DocumentBuilderFactory()
        {
        }

        public static DocumentBuilderFactory newInstance()
        {
            return new DocumentBuilderFactory();
        }

        public virtual DocumentBuilder newDocumentBuilder()
        {
            return new DocumentBuilder();
        }
    }

    public class DocumentBuilder : java.lang.Object
    {
        internal DocumentBuilder()
        {
        }

        public virtual org.w3c.dom.Document newDocument()
        {
            return (org.w3c.dom.Document)org.w3c.dom.DomNode.wrap(new XmlDocument { XmlResolver = null });
        }

        public virtual org.w3c.dom.Document parse(java.io.InputStream stream)
        {
            if (stream == null)
            {
                throw new java.lang.IllegalArgumentException("InputStream cannot be null");
            }
            // Any DOCTYPE makes parse fail with SAXParseException, where Java's default builder
            // accepts one.
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            XmlDocument document = new XmlDocument { XmlResolver = null, PreserveWhitespace = true };
            try
            {
                using XmlReader reader = XmlReader.Create(new Java.Runtime.IO.InputStreamAdapter(stream), settings);
                document.Load(reader);
            }
            catch (XmlException e)
            {
                throw new org.xml.sax.SAXParseException(e.Message, e.LineNumber, e.LinePosition, e);
            }
            return (org.w3c.dom.Document)org.w3c.dom.DomNode.wrap(document);
        }
    }
}
