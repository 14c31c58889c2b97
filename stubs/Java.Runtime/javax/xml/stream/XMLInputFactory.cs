// Replacement runtime (stand-in for javax.xml.stream.XMLInputFactory): makes StAX event readers
// over System.Xml.XmlReader. External entities are never fetched; with supportDTD off a DOCTYPE is
// skipped unread.
using System.Xml;

namespace javax.xml.stream
{
    public class XMLInputFactory : java.lang.Object
    {
        public const string SUPPORT_DTD = "javax.xml.stream.supportDTD";
        public const string IS_SUPPORTING_EXTERNAL_ENTITIES = "javax.xml.stream.isSupportingExternalEntities";

        private bool supportDtd = true;

        protected XMLInputFactory()
        {
        }

        public static XMLInputFactory newInstance()
        {
            return new XMLInputFactory();
        }

        public virtual void setProperty(string name, object value)
        {
            bool flag = value is java.lang.Boolean b ? b.booleanValue() : System.Convert.ToBoolean(value);
            switch (name)
            {
                case SUPPORT_DTD:
                    supportDtd = flag;
                    break;
                case IS_SUPPORTING_EXTERNAL_ENTITIES:
                    // Accepted either way: external entities are never loaded (no resolver below).
                    break;
                default:
                    throw new java.lang.IllegalArgumentException("Property " + name + " is not supported");
            }
        }

        public virtual XMLEventReader createXMLEventReader(java.io.InputStream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings
            {
                // No resolver: external DTDs and entities are not loaded whatever the property says.
                XmlResolver = null,
                DtdProcessing = supportDtd ? DtdProcessing.Parse : DtdProcessing.Ignore,
                MaxCharactersFromEntities = 10_000_000,
                CloseInput = false,
            };
            try
            {
                return new StaxEventReader(XmlReader.Create(new Java.Runtime.IO.InputStreamAdapter(stream), settings));
            }
            catch (XmlException e)
            {
                throw new XMLStreamException(e.Message, e);
            }
        }
    }
}
