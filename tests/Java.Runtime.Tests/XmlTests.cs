using System.Collections.Generic;
using System.Text;
using Xunit;

namespace Java.Runtime.Tests
{
    public class XmlTests
    {
        /// <summary>
        /// The parser gets UTF-8 bytes, not a string, so decoding is left to it.
        /// </summary>
        private static java.io.InputStream Bytes(string xml) => new java.io.ByteArrayInputStream(Encoding.UTF8.GetBytes(xml));

        private sealed class Recorder : org.xml.sax.helpers.DefaultHandler
        {
            public readonly List<string> Events = new List<string>();

            /// <summary>
            /// Namespace declarations arrive here before the element's start and do not appear
            /// among its attributes.
            /// </summary>
            public override void startPrefixMapping(string prefix, string uri) => Events.Add("prefix " + prefix + "=" + uri);

            public override void startElement(string uri, string localName, string qName, org.xml.sax.Attributes atts)
            {
                var text = new StringBuilder("start " + localName);
                for (int i = 0; i < atts.getLength(); i++)
                {
                    // Local names only, so "xsi:type" is printed as "type".
                    text.Append(' ').Append(atts.getLocalName(i)).Append('=').Append(atts.getValue(i));
                }
                Events.Add(text.ToString());
                // "xsi:type" is looked up by its qualified name. The unprefixed "id" has no
                // namespace, so it is looked up with an empty URI.
                if (atts.getValue("xsi:type") != null)
                {
                    Events.Add("type " + atts.getValue("xsi:type") + " id " + atts.getValue("", "id"));
                }
            }

            /// <summary>
            /// The expected list relies on "1&amp;2", with the entity decoded, arriving in one
            /// call.
            /// </summary>
            public override void characters(char[] ch, int start, int length) => Events.Add("text " + new string(ch, start, length));

            public override void endElement(string uri, string localName, string qName) => Events.Add("end " + localName);
        }

        [Fact]
        public void SaxParseReportsElementsAttributesAndTextToTheContentHandler()
        {
            org.xml.sax.XMLReader reader = org.xml.sax.helpers.XMLReaderFactory.createXMLReader();
            var recorder = new Recorder();
            reader.setContentHandler(recorder);

            reader.parse(new org.xml.sax.InputSource(Bytes(
                "<root xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'><field id='f1' xsi:type='Money'>1&amp;2</field><empty/></root>")));

            Assert.Equal(new[]
            {
                "prefix xsi=http://www.w3.org/2001/XMLSchema-instance",
                "start root",
                "start field id=f1 type=Money",
                "type Money id f1",
                "text 1&2",
                "end field",
                "start empty",
                "end empty",
                "end root",
            }, recorder.Events);
        }

        [Fact]
        public void SaxRefusesADoctypeWhenDisallowedAndReportsMalformedInput()
        {
            org.xml.sax.XMLReader reader = org.xml.sax.helpers.XMLReaderFactory.createXMLReader();
            // With this feature set, any DOCTYPE is refused, so the entity is never declared or
            // expanded.
            reader.setFeature("http://apache.org/xml/features/disallow-doctype-decl", true);
            reader.setContentHandler(new Recorder());

            Assert.ThrowsAny<org.xml.sax.SAXException>(() => reader.parse(new org.xml.sax.InputSource(Bytes("<!DOCTYPE r [<!ENTITY e 'x'>]><r>&e;</r>"))));
            // The same reader is used again after a failed parse; a mismatched end tag is reported
            // as a SAXException.
            Assert.ThrowsAny<org.xml.sax.SAXException>(() => reader.parse(new org.xml.sax.InputSource(Bytes("<r><a></r>"))));
        }

        [Fact]
        public void DomDocumentIsBuiltSerialisedAndWalked()
        {
            javax.xml.parsers.DocumentBuilder builder = javax.xml.parsers.DocumentBuilderFactory.newInstance().newDocumentBuilder();
            org.w3c.dom.Document document = builder.newDocument();
            org.w3c.dom.Element versions = document.createElement("Versions");
            versions.setAttribute("hostName", "a&b");
            org.w3c.dom.Element service = document.createElement("Service");
            service.setAttribute("apiVersion", "2");
            versions.appendChild(service);
            document.appendChild(versions);

            // The attribute's "&" is escaped, and an empty element is written self-closed.
            Assert.Equal("<Versions hostName=\"a&amp;b\"><Service apiVersion=\"2\" /></Versions>", document.ToString());

            org.w3c.dom.Document parsed = builder.parse(Bytes("<FormInfoML>\n <formset id='F'><form id='A'>info</form></formset></FormInfoML>"));
            org.w3c.dom.Node root = parsed.getFirstChild();
            Assert.Equal("FormInfoML", root.getNodeName());
            // The newline and space after the root tag stay as a text node, so the formset is the
            // root's second child.
            Assert.Equal("#text", root.getFirstChild().getNodeName());
            var formset = (org.w3c.dom.Element)root.getFirstChild().getNextSibling();
            Assert.Equal("F", formset.getAttribute("id"));
            // A missing attribute gives an empty string, not null.
            Assert.Equal("", formset.getAttribute("missing"));
            Assert.Equal("info", formset.getFirstChild().getTextContent());
        }
    }
}
