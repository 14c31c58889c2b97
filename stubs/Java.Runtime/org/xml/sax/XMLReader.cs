// Replacement runtime (stand-in for the SAX2 org.xml.sax.XMLReader): the parser interface, and its
// one implementation, which reads with System.Xml.XmlReader and reports each node to the
// ContentHandler. External DTDs and entities are never loaded; with disallow-doctype-decl a DOCTYPE
// is an error, otherwise it is skipped unread.
using System.Collections.Generic;
using System.Xml;

namespace org.xml.sax
{
    public interface XMLReader
    {
        bool getFeature(string name);

        void setFeature(string name, bool value);

        ContentHandler getContentHandler();

        void setContentHandler(ContentHandler handler);

        void parse(InputSource input);
    }

    internal sealed class SystemXmlReader : java.lang.Object, XMLReader, Locator
    {
        internal const string NAMESPACES = "http://xml.org/sax/features/namespaces";
        internal const string NAMESPACE_PREFIXES = "http://xml.org/sax/features/namespace-prefixes";
        internal const string DISALLOW_DOCTYPE = "http://apache.org/xml/features/disallow-doctype-decl";
        internal const string LOAD_EXTERNAL_DTD = "http://apache.org/xml/features/nonvalidating/load-external-dtd";
        internal const string EXTERNAL_GENERAL_ENTITIES = "http://xml.org/sax/features/external-general-entities";
        internal const string EXTERNAL_PARAMETER_ENTITIES = "http://xml.org/sax/features/external-parameter-entities";
        private const string XMLNS_URI = "http://www.w3.org/2000/xmlns/";

        private readonly Dictionary<string, bool> features = new Dictionary<string, bool>
        {
            [NAMESPACES] = true,
            [NAMESPACE_PREFIXES] = false,
            [DISALLOW_DOCTYPE] = false,
            [LOAD_EXTERNAL_DTD] = true,
            [EXTERNAL_GENERAL_ENTITIES] = true,
            [EXTERNAL_PARAMETER_ENTITIES] = true,
        };

        private ContentHandler contentHandler;
        private IXmlLineInfo lineInfo;

        public bool getFeature(string name)
        {
            if (!features.TryGetValue(name, out bool value))
            {
                throw new SAXNotRecognizedException(name);
            }
            return value;
        }

        public void setFeature(string name, bool value)
        {
            if (!features.ContainsKey(name))
            {
                throw new SAXNotRecognizedException(name);
            }
            // Xerces accepts both settings of each feature, but here namespaces cannot be turned
            // off and namespace-prefixes cannot be turned on.
            if ((name == NAMESPACES && !value) || (name == NAMESPACE_PREFIXES && value))
            {
                throw new SAXNotSupportedException(name);
            }
            features[name] = value;
        }

        public ContentHandler getContentHandler()
        {
            return contentHandler;
        }

        public void setContentHandler(ContentHandler handler)
        {
            contentHandler = handler;
        }

        public int getLineNumber()
        {
            return lineInfo != null && lineInfo.HasLineInfo() ? lineInfo.LineNumber : -1;
        }

        public int getColumnNumber()
        {
            return lineInfo != null && lineInfo.HasLineInfo() ? lineInfo.LinePosition : -1;
        }

        public void parse(InputSource input)
        {
            // The load-external-dtd and external-entity features are stored but never read, so
            // nothing external is loaded even when they are true, unlike Xerces.
            XmlReaderSettings settings = new XmlReaderSettings
            {
                // No resolver: nothing outside the document is ever fetched.
                XmlResolver = null,
                DtdProcessing = features[DISALLOW_DOCTYPE] ? DtdProcessing.Prohibit : DtdProcessing.Ignore,
                CloseInput = false,
            };
            ContentHandler handler = contentHandler ?? new helpers.DefaultHandler();
            XmlReader reader = XmlReader.Create(new Java.Runtime.IO.InputStreamAdapter(input.getByteStream()), settings);
            lineInfo = reader as IXmlLineInfo;
            // Prefix mappings opened by each open element, closed again at its end.
            Stack<List<string>> scopes = new Stack<List<string>>();
            try
            {
                handler.setDocumentLocator(this);
                handler.startDocument();
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            startElement(reader, handler, scopes);
                            if (reader.IsEmptyElement)
                            {
                                endElement(reader, handler, scopes);
                            }
                            break;
                        case XmlNodeType.EndElement:
                            endElement(reader, handler, scopes);
                            break;
                        case XmlNodeType.Text:
                        case XmlNodeType.CDATA:
                        case XmlNodeType.SignificantWhitespace:
                        case XmlNodeType.Whitespace:
                            if (reader.Depth > 0)
                            {
                                char[] text = reader.Value.ToCharArray();
                                handler.characters(text, 0, text.Length);
                            }
                            break;
                        case XmlNodeType.ProcessingInstruction:
                            handler.processingInstruction(reader.Name, reader.Value);
                            break;
                        case XmlNodeType.EntityReference:
                            handler.skippedEntity(reader.Name);
                            break;
                    }
                }
                handler.endDocument();
            }
            catch (XmlException e)
            {
                throw new SAXParseException(e.Message, e.LineNumber, e.LinePosition, e);
            }
            finally
            {
                reader.Dispose();
                lineInfo = null;
            }
        }

        private void startElement(XmlReader reader, ContentHandler handler, Stack<List<string>> scopes)
        {
            List<string> prefixes = new List<string>();
            SaxAttributes attributes = new SaxAttributes();
            if (reader.MoveToFirstAttribute())
            {
                do
                {
                    if (reader.NamespaceURI == XMLNS_URI)
                    {
                        string prefix = reader.Prefix.Length == 0 ? "" : reader.LocalName;
                        prefixes.Add(prefix);
                        handler.startPrefixMapping(prefix, reader.Value);
                    }
                    else
                    {
                        attributes.add(reader.NamespaceURI, reader.LocalName, reader.Name, reader.Value);
                    }
                }
                while (reader.MoveToNextAttribute());
                reader.MoveToElement();
            }
            scopes.Push(prefixes);
            handler.startElement(reader.NamespaceURI, reader.LocalName, reader.Name, attributes);
        }

        private static void endElement(XmlReader reader, ContentHandler handler, Stack<List<string>> scopes)
        {
            handler.endElement(reader.NamespaceURI, reader.LocalName, reader.Name);
            foreach (string prefix in scopes.Pop())
            {
                handler.endPrefixMapping(prefix);
            }
        }
    }

    internal sealed class SaxAttributes : java.lang.Object, Attributes
    {
        private readonly List<string[]> entries = new List<string[]>();

        internal void add(string uri, string localName, string qName, string value)
        {
            entries.Add(new[] { uri, localName, qName, value });
        }

        public int getLength()
        {
            return entries.Count;
        }

        public string getURI(int index)
        {
            return field(index, 0);
        }

        public string getLocalName(int index)
        {
            return field(index, 1);
        }

        public string getQName(int index)
        {
            return field(index, 2);
        }

        public string getValue(int index)
        {
            return field(index, 3);
        }

        public string getValue(string qName)
        {
            return entries.Find(e => e[2] == qName)?[3];
        }

        public string getValue(string uri, string localName)
        {
            return entries.Find(e => e[0] == uri && e[1] == localName)?[3];
        }

        private string field(int index, int column)
        {
            return index >= 0 && index < entries.Count ? entries[index][column] : null;
        }
    }

    public class SAXNotRecognizedException : SAXException
    {
        public SAXNotRecognizedException(string message) : base(message)
        {
        }
    }

    public class SAXNotSupportedException : SAXException
    {
        public SAXNotSupportedException(string message) : base(message)
        {
        }
    }
}
