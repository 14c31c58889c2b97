namespace com.intuit.cg.fs.fps.ml.common
{
    using Item = com.intuit.cg.fs.fps.identity.Item;

    /// <summary>
    /// Markup content with a place in a formset: it has a full id (formset, form, field...).
    /// </summary>
    public interface Element : Content, com.intuit.cg.fs.fps.identity.Identifiable
    {
        /// <summary>
        /// The full id an element has of its own; content that is no item has none.
        /// </summary>
        public static Item.FullId defaultGetFullId(Element self)
        {
            // Only composite elements carry a full id; for any other element this returns null.
            CompositeElement composite = self as CompositeElement;
            return composite != null ? composite.getFullId() : null;
        }

        /// <summary>
        /// Builds an element: child elements are added, then build hands the element out.
        /// </summary>
        public abstract class Builder : ContentBuilder, Content.Handler
        {
            private readonly Element product;
            private bool built;

            protected Builder(Element product)
            {
                this.product = product;
            }

            /// <summary>
            /// The element being built; IllegalStateException once it has been built.
            /// </summary>
            public virtual Element access()
            {
                if (built)
                    throw new global::java.lang.IllegalStateException("Element has already been built.");
                return product;
            }

            public virtual Element getProduct()
            {
                return product;
            }

            public virtual Item.FullId getFullId()
            {
                return product.getFullId();
            }

            public virtual string getTagName()
            {
                return product.getTagName();
            }

            public virtual bool isBuilt()
            {
                return built;
            }

            public abstract Element.Builder add(Element element);

            public virtual Element.Builder addAll(global::java.lang.Iterable elements)
            {
                global::java.util.Iterator iterator = elements.iterator();
                while (iterator.hasNext())
                    add((Element)iterator.next());
                return this;
            }

            public virtual Element build()
            {
                // access first, so a second build throws IllegalStateException.
                Element result = access();
                built = true;
                return result;
            }

            public virtual Content.Handler attributes(global::org.xml.sax.Attributes atts)
            {
                return this;
            }

            public virtual void addTextContent(string value)
            {
                // Text goes to textContent, which ignores it unless overridden.
                textContent(value);
            }

            public virtual void textContent(string value)
            {
            }

            public virtual Content.Handler startChildElement(string name, global::org.xml.sax.Attributes atts)
            {
                // null tells DocumentHandler to skip the child and its content.
                return null;
            }

            public virtual ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
            {
                // The prefix is dropped; the name-only overload decides.
                return startChildElement(name, atts.getAttributes());
            }

            /// <summary>
            /// A finished child element is built and added.
            /// </summary>
            public virtual void endChildElement(ContentHandler childHandler)
            {
                // The child is built when it ends. Content that is not an Element is built but not
                // added.
                Content child = childHandler.build();
                if (child is Element)
                    add((Element)child);
            }

            public virtual void endChildElement(Content.Handler childHandler)
            {
                endChildElement((ContentHandler)childHandler);
            }

            Content.Handler Content.Handler.startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
            {
                return startChildElement(prefixNamespace, name, atts) as Content.Handler;
            }

            public virtual Content __n54dadc30d9a157bc2a2072c3()
            {
                return (Content)ContentBuilder.invokeMostSpecific(this, "build");
            }

            public virtual Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier atts)
            {
                // Routes the raw SAX attributes to the most specific attributes method. A
                // non-handler result falls back to this builder.
                object result = ContentBuilder.invokeMostSpecific(this, "attributes", atts.getAttributes());
                return result as Content.Handler ?? this;
            }

            Content Content.Handler.build()
            {
                return __n54dadc30d9a157bc2a2072c3();
            }

            Content.Handler Content.Handler.supplyAttributes(AttributeSupplier atts)
            {
                return __n2662c1e7c048a17f51898627(atts);
            }
        }
    }

    /// <summary>
    /// An element with child elements. Its attributes are what getAttributes(collector) adds.
    /// </summary>
    public abstract class CompositeElement : global::java.lang.Object, Element
    {
        private readonly string tagName;
        private readonly Item.FullId fullId;
        /// <summary>
        /// Replaced rather than changed in place: the builder keeps whatever container add returns.
        /// </summary>
        protected internal Container children;

        protected CompositeElement()
            : this(null, null, global::com.intuit.cg.fs.fps.util.Containers.list())
        {
        }

        protected CompositeElement(string tagName, Item.FullId fullId)
            : this(tagName, fullId, global::com.intuit.cg.fs.fps.util.Containers.list())
        {
        }

        protected CompositeElement(string tagName, Item.FullId fullId, Container children)
        {
            this.tagName = tagName;
            this.fullId = fullId;
            this.children = children;
        }

        public virtual string getTagName()
        {
            return tagName;
        }

        public virtual Item.FullId getFullId()
        {
            return fullId;
        }

        public virtual string getId()
        {
            return fullId == null ? null : fullId.getValue();
        }

        public virtual Container getChildren()
        {
            return children;
        }

        /// <summary>
        /// Adds the element's attributes; the element classes add theirs.
        /// </summary>
        public virtual void getAttributes(AttributeCollector attributes)
        {
        }

        public virtual void collectAttributes(AttributeCollector collector)
        {
            getAttributes(collector);
        }

        public virtual Container getAttributes()
        {
            return Content.__DefaultMethods.getAttributes(this);
        }

        public virtual global::java.util.Optional getAttribute(string name)
        {
            return Content.__DefaultMethods.getAttribute(this, name);
        }

        public virtual global::java.util.Optional getSuppliedAttribute(string name)
        {
            return Content.__DefaultMethods.getSuppliedAttribute(this, name);
        }

        public virtual object getPrefixNamespace()
        {
            return null;
        }

        public virtual object getDefaultNamespace()
        {
            return null;
        }

        public virtual object getTextContent()
        {
            return null;
        }

        public virtual Container getNamespaces()
        {
            return global::com.intuit.cg.fs.fps.util.Containers.list();
        }

        public virtual Container getProcessingInstructions()
        {
            return global::com.intuit.cg.fs.fps.util.Containers.list();
        }

        public virtual object getProcessingInstruction(string name)
        {
            return null;
        }

        public virtual bool hasChildContent()
        {
            // Uses getChildren, so a LeafElement always reports no child content.
            return !getChildren().isEmpty();
        }

        // The XML behaviour of composite elements that are XML elements (the FormML elements).

        public virtual global::com.intuit.cg.fs.fps.util.Container getChildElements()
        {
            // Built from getChildren, so for a leaf element this is empty.
            return global::com.intuit.cg.fs.fps.util.Containers.list(getChildren());
        }

        public virtual global::java.util.Optional getChildElement(string tagName)
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getChildElement(asXml(), tagName);
        }

        public virtual bool accept(global::com.intuit.cg.fs.fps.ml.xml.XmlVisitor visitor)
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.accept(asXml(), visitor);
        }

        public virtual void serialize(XmlStreamHandler handler)
        {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serialize(asXml(), handler);
        }

        public virtual void serializeTextContent(XmlStreamHandler handler)
        {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serializeTextContent(asXml(), handler);
        }

        public virtual void serializeChildren(XmlStreamHandler handler)
        {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serializeChildren(asXml(), handler);
        }

        public virtual string toXml()
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.toXml(asXml());
        }

        public virtual void writeXml(global::java.io.OutputStream output, bool indent)
        {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.writeXml(asXml(), output, indent);
        }

        public virtual XmlStreamHandler createWriteHandler(global::java.io.OutputStream output, bool indent)
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.createWriteHandler(asXml(), output, indent);
        }

        private global::com.intuit.cg.fs.fps.ml.xml.XmlElement asXml()
        {
            // The XML methods require the concrete class to implement XmlElement; otherwise this
            // cast throws InvalidCastException.
            return (global::com.intuit.cg.fs.fps.ml.xml.XmlElement)(object)this;
        }

        public virtual Container.Mode getMode()
        {
            // Immutability is taken from the children container's mode.
            return children.getMode();
        }

        public virtual bool isImmutable()
        {
            return getMode() == Container.Mode.IMMUTABLE;
        }

        public override string toString()
        {
            // Prints the full id when there is one and the tag otherwise.
            return fullId != null ? fullId.toString() : tagName;
        }

        /// <summary>
        /// Builds a composite element; build freezes its children.
        /// </summary>
        public abstract new class Builder : Element.Builder
        {
            protected Builder(CompositeElement product)
                : base(product)
            {
            }

            public new virtual CompositeElement access()
            {
                return (CompositeElement)base.access();
            }

            public override Element.Builder add(Element element)
            {
                // Null elements are ignored.
                if (element != null)
                    access().children = access().children.add(element);
                return this;
            }

            public virtual object get(int index)
            {
                return access().children.get(index);
            }

            public override Element build()
            {
                CompositeElement product = access();
                // The children are frozen before the element is marked built; after that, add
                // throws through access.
                product.children = product.children.immutable();
                return base.build();
            }
        }

        /// <summary>
        /// A builder of composite elements whose children are added through it.
        /// </summary>
        public abstract class CompositeBuilder : Builder
        {
            protected CompositeBuilder(CompositeElement product)
                : base(product)
            {
            }
        }
    }

    /// <summary>
    /// An element without child elements; its content is its text.
    /// </summary>
    public abstract class LeafElement : CompositeElement
    {
        protected LeafElement()
        {
        }

        protected LeafElement(string tagName, Item.FullId fullId)
            : base(tagName, fullId)
        {
        }

        /// <summary>
        /// Bridge of getChildren for callers that take it as an Iterable.
        /// </summary>
        public virtual global::java.lang.Iterable __n0ebd1e50be9ff5fbd16c8de4()
        {
            return getChildren();
        }

        public override Container getChildren()
        {
            // Always a fresh empty list, so a leaf never reports children even if its field holds
            // some.
            return global::com.intuit.cg.fs.fps.util.Containers.list();
        }

        /// <summary>
        /// Builds a leaf element from its text.
        /// </summary>
        public abstract new class Builder : Element.Builder
        {
            protected Builder(LeafElement product)
                : base(product)
            {
            }

            public override Element.Builder add(Element element)
            {
                // Any child element given to a leaf fails here, including those found while
                // parsing.
                throw new global::java.lang.UnsupportedOperationException("A leaf element has no child elements.");
            }

            /// <summary>
            /// Text is ignored unless a leaf builder overrides this.
            /// </summary>
            public override void textContent(string value)
            {
            }
        }
    }
}
