// Replacement runtime (stand-in for org.w3c.dom): the DOM interfaces the code uses, each backed by
// a System.Xml node. A node's toString() gives its XML.
using System.Runtime.CompilerServices;
using System.Xml;

namespace org.w3c.dom
{
    public interface Node
    {
        string getNodeName();

        Node getFirstChild();

        Node getNextSibling();

        Node appendChild(Node newChild);

        string getTextContent();
    }

    public interface Element : Node
    {
        string getAttribute(string name);

        void setAttribute(string name, string value);
    }

    public interface Document : Node
    {
        Element createElement(string tagName);
    }

    /// <summary>Wraps System.Xml nodes; one wrapper per node, so a node keeps its identity.</summary>
    internal class DomNode : java.lang.Object, Node
    {
        private static readonly ConditionalWeakTable<XmlNode, DomNode> wrappers = new ConditionalWeakTable<XmlNode, DomNode>();

        internal readonly XmlNode node;

        protected DomNode(XmlNode node)
        {
            this.node = node;
        }

        internal static DomNode wrap(XmlNode node)
        {
            if (node == null)
            {
                return null;
            }
            return wrappers.GetValue(node, n => n switch
            {
                XmlDocument d => new DomDocument(d),
                XmlElement e => new DomElement(e),
                _ => new DomNode(n),
            });
        }

        public string getNodeName()
        {
            // System.Xml names whitespace-only text apart; the DOM calls all text "#text".
            return node is XmlWhitespace || node is XmlSignificantWhitespace ? "#text" : node.Name;
        }

        public Node getFirstChild()
        {
            return wrap(node.FirstChild);
        }

        public Node getNextSibling()
        {
            return wrap(node.NextSibling);
        }

        public Node appendChild(Node newChild)
        {
            XmlNode child = ((DomNode)newChild).node;
            try
            {
                node.AppendChild(child);
            }
            catch (System.InvalidOperationException e)
            {
                throw new DOMException(e.Message);
            }
            catch (System.ArgumentException e)
            {
                throw new DOMException(e.Message);
            }
            return newChild;
        }

        public string getTextContent()
        {
            // As in the DOM: a document (like a doctype) has no text content.
            return node is XmlDocument ? null : node.InnerText;
        }

        public override string toString()
        {
            return node.OuterXml;
        }
    }

    internal sealed class DomElement : DomNode, Element
    {
        internal DomElement(XmlElement element) : base(element)
        {
        }

        public string getAttribute(string name)
        {
            // Empty, not null, when the attribute is absent.
            return ((XmlElement)node).GetAttribute(name);
        }

        public void setAttribute(string name, string value)
        {
            try
            {
                ((XmlElement)node).SetAttribute(name, value);
            }
            catch (XmlException e)
            {
                throw new DOMException(e.Message);
            }
        }
    }

    internal sealed class DomDocument : DomNode, Document
    {
        internal DomDocument(XmlDocument document) : base(document)
        {
        }

        public Element createElement(string tagName)
        {
            try
            {
                return (Element)wrap(((XmlDocument)node).CreateElement(tagName));
            }
            catch (XmlException e)
            {
                throw new DOMException(e.Message);
            }
        }
    }

    /// <summary>A DOM operation that cannot be done (bad name, second root element...).</summary>
    public class DOMException : java.lang.RuntimeException
    {
        public DOMException(string message) : base(message)
        {
        }
    }
}
