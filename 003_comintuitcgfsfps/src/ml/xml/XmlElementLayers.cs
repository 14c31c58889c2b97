namespace com.intuit.cg.fs.fps.ml.xml
{
    using com.intuit.cg.fs.fps.ml.common;

    /// <summary>
    /// An element built by XmlElement.Builder is a stack of layers, each adding one part
    /// (namespaces, text, attributes, tag and children) over the element below it; the null
    /// element is at the bottom.
    /// </summary>
    internal abstract class XmlElementLayer : global::java.lang.Object, XmlElement
    {
        /// <summary>
        /// The element below this layer. Every query this layer does not override is answered by
        /// it, down to the null element.
        /// </summary>
        protected readonly XmlElement inner;

        protected XmlElementLayer(XmlElement inner)
        {
            this.inner = inner;
        }

        public virtual string getTagName() { return inner.getTagName(); }
        public virtual void collectAttributes(AttributeCollector collector) { inner.collectAttributes(collector); }
        public virtual global::java.util.Optional getDefaultNamespace() { return inner.getDefaultNamespace(); }
        public virtual global::com.intuit.cg.fs.fps.util.Container getNamespaces() { return inner.getNamespaces(); }
        public virtual global::java.util.Optional getPrefixNamespace() { return inner.getPrefixNamespace(); }
        public virtual global::java.util.Optional getTextContent() { return inner.getTextContent(); }
        public virtual global::com.intuit.cg.fs.fps.util.Container getChildElements() { return inner.getChildElements(); }
        public virtual global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions() { return inner.getProcessingInstructions(); }

        public override string toString()
        {
            // The cast calls toXml through the XmlElement interface, since this class declares no
            // toXml of its own. The output covers the whole stack below.
            return ((XmlElement)this).toXml();
        }
    }

    public static class XmlNamespaceContextElement
    {
        public static XmlElement chain(Container namespaces, string defaultNamespaceUri, XmlElement inner)
        {
            return new Layer(namespaces, defaultNamespaceUri, inner);
        }

        private sealed class Layer : XmlElementLayer
        {
            private readonly Container namespaces;
            private readonly string defaultNamespaceUri;

            internal Layer(Container namespaces, string defaultNamespaceUri, XmlElement inner)
                : base(inner)
            {
                this.namespaces = namespaces;
                this.defaultNamespaceUri = defaultNamespaceUri;
            }

            /// <summary>
            /// This replaces the inner default rather than merging with it. A null URI gives an
            /// empty Optional even if a lower layer had a default namespace.
            /// </summary>
            public override global::java.util.Optional getDefaultNamespace() { return global::java.util.Optional.ofNullable(defaultNamespaceUri); }

            /// <summary>
            /// Likewise, these namespaces replace any namespaces from lower layers rather than
            /// adding to them.
            /// </summary>
            public override global::com.intuit.cg.fs.fps.util.Container getNamespaces() { return global::com.intuit.cg.fs.fps.util.Containers.list(namespaces); }
        }
    }

    public static class XmlTextContentElement
    {
        /// <summary>
        /// No text (a null buffer) leaves the element without text content.
        /// </summary>
        public static XmlElement chain(global::java.lang.StringBuilder text, XmlElement inner)
        {
            // Any non-null buffer adds a layer, even an empty one, so text content is then present
            // though empty. The buffer is read once here, so later appends to it do not show.
            return text == null ? inner : new Layer(text.toString(), inner);
        }

        private sealed class Layer : XmlElementLayer
        {
            private readonly string text;

            internal Layer(string text, XmlElement inner)
                : base(inner)
            {
                this.text = text;
            }

            public override global::java.util.Optional getTextContent() { return global::java.util.Optional.of(text); }
        }
    }

    public static class XmlAttributeElement
    {
        public static XmlElement chain(Container attributes, XmlElement inner)
        {
            // An empty container adds no layer. The attributes must not be null, because isEmpty
            // is called on them.
            return attributes.isEmpty() ? inner : new Layer(attributes, inner);
        }

        private sealed class Layer : XmlElementLayer
        {
            private readonly Container attributes;

            internal Layer(Container attributes, XmlElement inner)
                : base(inner)
            {
                this.attributes = attributes;
            }

            public override void collectAttributes(AttributeCollector collector)
            {
                // Attributes from lower layers reach the collector first, then this layer's in
                // container order. A name present in both is passed twice, and the collector
                // decides which one counts.
                inner.collectAttributes(collector);
                global::java.util.Iterator iterator = attributes.iterator();
                while (iterator.hasNext())
                {
                    Attribute attribute = (Attribute)iterator.next();
                    collector.addAttribute(attribute.getName(), attribute.getValue());
                }
            }
        }
    }

    public static class XmlLeafElement
    {
        public static XmlElement chain(string prefixNamespace, string tagName, XmlElement inner)
        {
            return new Layer(prefixNamespace, tagName, inner);
        }

        /// <summary>
        /// Not sealed because XmlCompositeElement.Layer extends it to add children.
        /// </summary>
        internal class Layer : XmlElementLayer
        {
            private readonly string prefixNamespace;
            private readonly string tagName;

            internal Layer(string prefixNamespace, string tagName, XmlElement inner)
                : base(inner)
            {
                // An empty prefix is stored as null, so getPrefixNamespace gives an empty Optional
                // for both null and empty input.
                this.prefixNamespace = prefixNamespace == null || prefixNamespace.Length == 0 ? null : prefixNamespace;
                this.tagName = tagName;
            }

            /// <summary>
            /// Overrides the placeholder tag name of the null element below.
            /// </summary>
            public override string getTagName() { return tagName; }

            public override global::java.util.Optional getPrefixNamespace() { return global::java.util.Optional.ofNullable(prefixNamespace); }
        }
    }

    public static class XmlCompositeElement
    {
        public static XmlElement chain(string prefixNamespace, string tagName, Container children, XmlElement inner)
        {
            return new Layer(prefixNamespace, tagName, children, inner);
        }

        private sealed class Layer : XmlLeafElement.Layer
        {
            private readonly Container children;

            internal Layer(string prefixNamespace, string tagName, Container children, XmlElement inner)
                : base(prefixNamespace, tagName, inner)
            {
                this.children = children;
            }

            /// <summary>
            /// These children replace any children from lower layers rather than adding to them.
            /// </summary>
            public override global::com.intuit.cg.fs.fps.util.Container getChildElements() { return global::com.intuit.cg.fs.fps.util.Containers.list(children); }
        }
    }
}
