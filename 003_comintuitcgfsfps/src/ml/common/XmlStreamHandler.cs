namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// Writes XML to a stream, one event at a time: start and end of elements (from their tag,
    /// namespaces and collected attributes), text, attributes and namespace declarations on the
    /// element just started. An empty element stays open for attributes until the next event.
    /// Elements are written in the handler's namespace, when it has one.
    /// </summary>
    public class XmlStreamHandler : global::java.lang.Object
    {
        private readonly global::System.Xml.XmlWriter writer;
        private readonly string namespaceUri;
        private readonly global::java.util.Map prefixes = new global::java.util.HashMap();
        private readonly global::System.Collections.Generic.Stack<string> open = new global::System.Collections.Generic.Stack<string>();
        private bool emptyOpen;

        public XmlStreamHandler(global::java.io.OutputStream output, bool indent)
            : this(output, indent, null, null)
        {
        }

        public XmlStreamHandler(global::java.io.OutputStream output, bool indent, string namespaceUri)
            : this(output, indent, null, namespaceUri)
        {
        }

        /// <summary>
        /// A handler for documents in the namespace, which the prefix is also bound to.
        /// </summary>
        public XmlStreamHandler(global::java.io.OutputStream output, bool indent, string prefix, string namespaceUri)
        {
            global::System.Xml.XmlWriterSettings settings = new global::System.Xml.XmlWriterSettings();
            settings.Indent = indent;
            settings.Encoding = new global::System.Text.UTF8Encoding(false);
            settings.ConformanceLevel = global::System.Xml.ConformanceLevel.Auto;
            settings.CloseOutput = false;
            writer = global::System.Xml.XmlWriter.Create(new OutputStreamAdapter(output), settings);
            this.namespaceUri = namespaceUri == null || namespaceUri.Length == 0 ? null : namespaceUri;
            if (prefix != null && this.namespaceUri != null)
                prefixes.put(this.namespaceUri, prefix);
        }

        /// <summary>
        /// The XML the consumer writes through a handler, as text; used by toString of the
        /// markup elements.
        /// </summary>
        public static string generateToStringRepresentation(global::java.util.function.Consumer writing)
        {
            global::java.io.ByteArrayOutputStream output = new global::java.io.ByteArrayOutputStream();
            XmlStreamHandler handler = new XmlStreamHandler(output, false);
            writing.accept(handler);
            handler.flush();
            return global::System.Text.Encoding.UTF8.GetString(output.toByteArray());
        }

        public virtual void startDocument()
        {
            writer.WriteStartDocument();
        }

        public virtual void endDocument()
        {
            closeEmpty();
            while (open.Count > 0)
                endElement();
            writer.Flush();
        }

        /// <summary>
        /// Starts the element of the content: its tag, its namespace declarations and its
        /// attributes.
        /// </summary>
        public virtual void startElement(Content content)
        {
            string prefix = null;
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement element = content as global::com.intuit.cg.fs.fps.ml.xml.XmlElement;
            if (element != null)
                prefix = (string)element.getPrefixNamespace().orElse(null);
            startElement(prefix, content.getTagName());
            if (element != null)
            {
                global::java.util.Optional defaultNamespace = element.getDefaultNamespace();
                if (defaultNamespace.isPresent() && namespaceUri == null)
                    writer.WriteAttributeString("xmlns", (string)defaultNamespace.get());
                global::java.util.Iterator namespaces = element.getNamespaces().iterator();
                while (namespaces.hasNext())
                {
                    object declared = namespaces.next();
                    Namespace ns = declared as Namespace;
                    if (ns != null)
                        writeNamespace(ns.getPrefix(), ns.getUri());
                }
            }
            AttributeCollector attributes = new AttributeCollector();
            content.collectAttributes(attributes);
            for (int i = 0; i < attributes.size(); i++)
            {
                string attributeNamespace = attributes.getNamespace(i);
                if (attributeNamespace == null)
                    writeAttribute(attributes.getName(i), attributes.getValue(i));
                else
                    writer.WriteAttributeString((string)prefixes.get(attributeNamespace), attributes.getName(i), attributeNamespace, attributes.getValue(i));
            }
        }

        public virtual void startElement(string tagName)
        {
            startElement(null, tagName);
        }

        private void startElement(string prefix, string tagName)
        {
            closeEmpty();
            if (prefix != null)
                writer.WriteStartElement(prefix, tagName, lookupNamespace(prefix));
            else if (namespaceUri != null)
                writer.WriteStartElement(tagName, namespaceUri);
            else
                writer.WriteStartElement(tagName);
            open.Push(tagName);
        }

        public virtual void endElement(Content content)
        {
            endElement();
        }

        public virtual void endElement(string tagName)
        {
            endElement();
        }

        /// <summary>
        /// Ends the innermost open element.
        /// </summary>
        public virtual void endElement()
        {
            closeEmpty();
            open.Pop();
            writer.WriteFullEndElement();
        }

        /// <summary>
        /// An element without content; attributes written next go on it.
        /// </summary>
        public virtual void emptyElement(string tagName)
        {
            closeEmpty();
            if (namespaceUri != null)
                writer.WriteStartElement(tagName, namespaceUri);
            else
                writer.WriteStartElement(tagName);
            emptyOpen = true;
        }

        /// <summary>
        /// An element holding only text; nothing is written for a null value.
        /// </summary>
        public virtual void simpleElement(string tagName, string value)
        {
            if (value == null)
                return;
            startElement(tagName);
            characters(value);
            endElement();
        }

        public virtual void characters(string text)
        {
            closeEmpty();
            if (text != null)
                writer.WriteString(text);
        }

        /// <summary>
        /// An attribute of the element just started; nothing is written for a null value.
        /// </summary>
        public virtual void writeAttribute(string name, string value)
        {
            if (value == null)
                return;
            int colon = name.IndexOf(':');
            if (colon > 0)
                writer.WriteAttributeString(name.Substring(0, colon), name.Substring(colon + 1), lookupNamespace(name.Substring(0, colon)), value);
            else
                writer.WriteAttributeString(name, value);
        }

        /// <summary>
        /// Binds a prefix to a namespace for what is written later.
        /// </summary>
        public virtual void setPrefix(string prefix, string uri)
        {
            prefixes.put(uri, prefix);
        }

        /// <summary>
        /// Declares the namespace on the element just started.
        /// </summary>
        public virtual void writeNamespace(string prefix, string uri)
        {
            prefixes.put(uri, prefix);
            if (prefix == null || prefix.Length == 0)
                writer.WriteAttributeString("xmlns", uri);
            else
                writer.WriteAttributeString("xmlns", prefix, null, uri);
        }

        /// <summary>
        /// Declares the handler's namespace as the default namespace of the element just
        /// started.
        /// </summary>
        public virtual void writerDefaultNamespace()
        {
            if (namespaceUri != null)
                writer.WriteAttributeString("xmlns", namespaceUri);
        }

        public virtual void serialize(global::com.intuit.cg.fs.fps.ml.xml.XmlElement element)
        {
            element.serialize(this);
        }

        public virtual void flush()
        {
            closeEmpty();
            writer.Flush();
        }

        public virtual void close()
        {
            flush();
            writer.Dispose();
        }

        private void closeEmpty()
        {
            if (emptyOpen)
            {
                emptyOpen = false;
                writer.WriteEndElement();
            }
        }

        private string lookupNamespace(string prefix)
        {
            global::java.util.Iterator entries = prefixes.entrySet().iterator();
            while (entries.hasNext())
            {
                global::java.util.Map.Entry entry = (global::java.util.Map.Entry)entries.next();
                if (global::java.lang.String.instancehelper_equals(prefix, entry.getValue()))
                    return (string)entry.getKey();
            }
            return "";
        }

        /// <summary>
        /// Lets the .NET XML writer write into a Java output stream.
        /// </summary>
        private sealed class OutputStreamAdapter : global::System.IO.Stream
        {
            private readonly global::java.io.OutputStream output;

            internal OutputStreamAdapter(global::java.io.OutputStream output)
            {
                this.output = output;
            }

            public override bool CanRead => false;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => throw new global::System.NotSupportedException();
            public override long Position { get => throw new global::System.NotSupportedException(); set => throw new global::System.NotSupportedException(); }

            public override void Write(byte[] buffer, int offset, int count)
            {
                output.write(buffer, offset, count);
            }

            public override void Flush()
            {
                output.flush();
            }

            public override int Read(byte[] buffer, int offset, int count) => throw new global::System.NotSupportedException();
            public override long Seek(long offset, global::System.IO.SeekOrigin origin) => throw new global::System.NotSupportedException();
            public override void SetLength(long value) => throw new global::System.NotSupportedException();
        }
    }
}
