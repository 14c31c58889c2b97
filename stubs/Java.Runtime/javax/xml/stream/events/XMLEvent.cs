// Replacement runtime (stand-in for javax.xml.stream.events): the StAX events a reader hands out;
// a start element keeps its name and attributes as read.
using System.Collections.Generic;
using System.Xml;
using javax.xml.@namespace;

namespace javax.xml.stream.events
{
    public interface XMLEvent
    {
        int getEventType();

        StartElement asStartElement();
    }

    public interface StartElement : XMLEvent
    {
        QName getName();

        Attribute getAttributeByName(QName name);
    }

    public interface Attribute : XMLEvent
    {
        QName getName();

        string getValue();
    }

    internal class StaxEvent : java.lang.Object, XMLEvent
    {
        private readonly int type;

        internal StaxEvent(int type)
        {
            this.type = type;
        }

        public int getEventType()
        {
            return type;
        }

        public StartElement asStartElement()
        {
            // As a cast in Java: any other event is not a start element.
            return (StartElement)this;
        }
    }

    internal sealed class StaxStartElement : StaxEvent, StartElement
    {
        private readonly QName name;
        private readonly List<Attribute> attributes = new List<Attribute>();

        private StaxStartElement(QName name) : base(XMLStreamConstants.START_ELEMENT)
        {
            this.name = name;
        }

        internal static StaxStartElement read(XmlReader reader)
        {
            StaxStartElement element = new StaxStartElement(new QName(reader.NamespaceURI, reader.LocalName));
            if (reader.MoveToFirstAttribute())
            {
                do
                {
                    if (reader.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                    {
                        element.attributes.Add(new StaxAttribute(new QName(reader.NamespaceURI, reader.LocalName), reader.Value));
                    }
                }
                while (reader.MoveToNextAttribute());
                reader.MoveToElement();
            }
            return element;
        }

        public QName getName()
        {
            return name;
        }

        public Attribute getAttributeByName(QName attributeName)
        {
            foreach (Attribute attribute in attributes)
            {
                if (attribute.getName().getLocalPart() == attributeName.getLocalPart()
                    && attribute.getName().getNamespaceURI() == attributeName.getNamespaceURI())
                {
                    return attribute;
                }
            }
            return null;
        }
    }

    internal sealed class StaxAttribute : StaxEvent, Attribute
    {
        private readonly QName name;
        private readonly string value;

        internal StaxAttribute(QName name, string value) : base(XMLStreamConstants.ATTRIBUTE)
        {
            this.name = name;
            this.value = value;
        }

        public QName getName()
        {
            return name;
        }

        public string getValue()
        {
            return value;
        }
    }
}
