namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// Drives content handlers from a SAX parse: the root handler takes the document element,
    /// each handler makes the handlers of its child elements, and a child's handler goes back to
    /// its parent when the child ends. Elements no handler takes are skipped with their content.
    /// A validator, when given, is asked on entering and leaving each element.
    /// </summary>
    public class DocumentHandler : global::org.xml.sax.helpers.DefaultHandler
    {
        private static readonly bool inlineIncludeFiles = false;

        private ContentHandler root;
        private readonly global::java.util.function.Function rootFactory;
        private readonly Validator validator;
        private readonly global::System.Collections.Generic.Stack<ContentHandler> handlers = new global::System.Collections.Generic.Stack<ContentHandler>();
        private readonly global::java.util.List pendingPrefixes = new global::java.util.ArrayList();
        private int skipped;

        public DocumentHandler(ContentHandler root)
            : this(root, null)
        {
        }

        public DocumentHandler(ContentHandler root, Validator validator)
        {
            this.root = root;
            this.validator = validator;
        }

        /// <summary>
        /// A handler whose root handler is made from the tag of the document element.
        /// </summary>
        private DocumentHandler(global::java.util.function.Function rootFactory, Validator validator)
        {
            this.rootFactory = rootFactory;
            this.validator = validator;
        }

        /// <summary>
        /// Whether include elements copy the included document in place of referring to it,
        /// unless an include says otherwise.
        /// </summary>
        public static bool isInlineIncludeFiles()
        {
            return inlineIncludeFiles;
        }

        public virtual ContentHandler getRoot()
        {
            return root;
        }

        public virtual void parse(global::java.io.InputStream input)
        {
            global::org.xml.sax.XMLReader reader = ContentReader.createXmlReader();
            reader.setContentHandler(this);
            if (validator != null)
                validator.start(null);
            reader.parse(new global::org.xml.sax.InputSource(input));
            if (validator != null)
                validator.end(null);
        }

        /// <summary>
        /// Parses the stream after dropping the characters XML does not allow (control
        /// characters such as form feeds in pasted data): createHandler makes the root handler
        /// from the document element's tag, createContent the content from that handler.
        /// </summary>
        public static object parseWithStripOfBadInput(global::java.io.InputStream input, Validator validator, global::java.util.function.Function createHandler, global::java.util.function.Function createContent)
        {
            DocumentHandler handler = new DocumentHandler(createHandler, validator);
            handler.parse(stripBadInput(input));
            if (handler.root == null)
                throw new DocumentException("The document has no root element.");
            return createContent.apply(handler.root);
        }

        private static global::java.io.InputStream stripBadInput(global::java.io.InputStream input)
        {
            global::System.IO.MemoryStream bytes = new global::System.IO.MemoryStream();
            byte[] buffer = new byte[8192];
            int count;
            while ((count = input.read(buffer, 0, buffer.Length)) > 0)
                bytes.Write(buffer, 0, count);
            string text = global::System.Text.Encoding.UTF8.GetString(bytes.ToArray());
            global::System.Text.StringBuilder kept = new global::System.Text.StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c == '\t' || c == '\n' || c == '\r' || (c >= ' ' && c != '\uFFFE' && c != '\uFFFF'))
                    kept.Append(c);
            }
            return new global::java.io.ByteArrayInputStream(global::System.Text.Encoding.UTF8.GetBytes(kept.ToString()));
        }

        public override void setDocumentLocator(global::org.xml.sax.Locator locator)
        {
            if (validator != null)
                validator.setLocator(new ContentLocator(locator));
        }

        public override void startPrefixMapping(string prefix, string uri)
        {
            pendingPrefixes.add(new Namespace(prefix, uri));
        }

        public override void startElement(string uri, string localName, string qName, global::org.xml.sax.Attributes atts)
        {
            if (skipped > 0)
            {
                skipped++;
                return;
            }
            string name = localName == null || localName.Length == 0 ? qName : localName;
            int colon = qName == null ? -1 : qName.IndexOf(':');
            string prefix = colon > 0 ? qName.Substring(0, colon) : null;
            AttributeSupplier attributes = new AttributeSupplier(atts);
            ContentHandler handler;
            if (handlers.Count == 0)
            {
                if (root == null)
                    root = (ContentHandler)rootFactory.apply(name);
                handler = root.supplyAttributes(attributes) ?? root;
                if (handler != root)
                    root = handler;
            }
            else
            {
                handler = handlers.Peek().startChildElement(prefix, name, attributes);
            }
            if (handler == null)
            {
                pendingPrefixes.clear();
                skipped = 1;
                return;
            }
            global::java.util.Iterator prefixes = pendingPrefixes.iterator();
            while (prefixes.hasNext())
            {
                Namespace ns = (Namespace)prefixes.next();
                handler.addPrefixMapping(ns.getPrefix(), ns.getUri());
            }
            pendingPrefixes.clear();
            handlers.Push(handler);
            if (validator != null)
                validator.validateOnEnter(handler);
        }

        public override void endElement(string uri, string localName, string qName)
        {
            if (skipped > 0)
            {
                skipped--;
                return;
            }
            ContentHandler handler = handlers.Pop();
            if (validator != null)
                validator.validateOnExit(handler);
            if (handlers.Count > 0)
                handlers.Peek().endChildElement(handler);
        }

        public override void characters(char[] ch, int start, int length)
        {
            if (skipped == 0 && handlers.Count > 0)
                handlers.Peek().addTextContent(new string(ch, start, length));
        }

        public override void processingInstruction(string target, string data)
        {
            if (skipped == 0 && handlers.Count > 0)
                handlers.Peek().handleProcessingInstruction(target, data);
        }
    }
}
