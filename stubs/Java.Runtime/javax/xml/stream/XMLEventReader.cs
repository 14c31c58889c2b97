// Replacement runtime (stand-in for javax.xml.stream.XMLEventReader): pulls StAX events one by one
// from a System.Xml.XmlReader, from START_DOCUMENT to END_DOCUMENT.
using System.Collections.Generic;
using System.Xml;
using javax.xml.stream.events;

namespace javax.xml.stream
{
    public interface XMLEventReader
    {
        bool hasNext();

        XMLEvent nextEvent();
    }

    internal sealed class StaxEventReader : java.lang.Object, XMLEventReader
    {
        private readonly XmlReader reader;
        private readonly Queue<XMLEvent> pending = new Queue<XMLEvent>();
        private bool started;
        private bool endDelivered;

        internal StaxEventReader(XmlReader reader)
        {
            this.reader = reader;
        }

        public bool hasNext()
        {
            return !endDelivered;
        }

        public XMLEvent nextEvent()
        {
            if (endDelivered)
            {
                throw new java.util.NoSuchElementException();
            }
            if (pending.Count == 0)
            {
                fill();
            }
            XMLEvent next = pending.Dequeue();
            endDelivered = next.getEventType() == XMLStreamConstants.END_DOCUMENT;
            return next;
        }

        private void fill()
        {
            if (!started)
            {
                started = true;
                pending.Enqueue(new StaxEvent(XMLStreamConstants.START_DOCUMENT));
                return;
            }
            try
            {
                while (pending.Count == 0)
                {
                    if (!reader.Read())
                    {
                        pending.Enqueue(new StaxEvent(XMLStreamConstants.END_DOCUMENT));
                        reader.Dispose();
                        return;
                    }
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            pending.Enqueue(StaxStartElement.read(reader));
                            if (reader.IsEmptyElement)
                            {
                                pending.Enqueue(new StaxEvent(XMLStreamConstants.END_ELEMENT));
                            }
                            break;
                        case XmlNodeType.EndElement:
                            pending.Enqueue(new StaxEvent(XMLStreamConstants.END_ELEMENT));
                            break;
                        case XmlNodeType.Text:
                        case XmlNodeType.Whitespace:
                        case XmlNodeType.SignificantWhitespace:
                            pending.Enqueue(new StaxEvent(XMLStreamConstants.CHARACTERS));
                            break;
                        case XmlNodeType.CDATA:
                            pending.Enqueue(new StaxEvent(XMLStreamConstants.CDATA));
                            break;
                        case XmlNodeType.Comment:
                            pending.Enqueue(new StaxEvent(XMLStreamConstants.COMMENT));
                            break;
                        case XmlNodeType.ProcessingInstruction:
                            pending.Enqueue(new StaxEvent(XMLStreamConstants.PROCESSING_INSTRUCTION));
                            break;
                        case XmlNodeType.DocumentType:
                            pending.Enqueue(new StaxEvent(XMLStreamConstants.DTD));
                            break;
                        case XmlNodeType.EntityReference:
                            pending.Enqueue(new StaxEvent(XMLStreamConstants.ENTITY_REFERENCE));
                            break;
                    }
                }
            }
            catch (XmlException e)
            {
                throw new XMLStreamException(e.Message, e);
            }
        }
    }
}
