namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// Base of the markup elements. Its builder registers which attributes and child elements the
    /// element supports: parsing feeds attribute text to the registered setters and child
    /// handlers to the registered consumers, and collectAttributes reads the registered getters
    /// back for writing. An element is immutable once built.
    /// </summary>
    public abstract class DefaultContent : global::java.lang.Object, Content
    {
        private readonly string tagName;
        private readonly global::java.util.List supportedAttributes = new global::java.util.ArrayList();
        private bool built;

        protected DefaultContent()
            : this(null)
        {
        }

        protected DefaultContent(string tagName)
        {
            this.tagName = tagName;
        }

        public virtual string getTagName()
        {
            return tagName;
        }

        public virtual bool isBuilt()
        {
            return built;
        }

        public virtual void collectAttributes(AttributeCollector collector)
        {
            Content.__DefaultMethods.collectAttributes(this, collector);
        }

        public virtual global::java.util.Optional getSuppliedAttribute(string name)
        {
            return Content.__DefaultMethods.getSuppliedAttribute(this, name);
        }

        public virtual object getAttribute(string name)
        {
            return Content.__DefaultMethods.getAttribute(this, name);
        }

        global::java.util.Optional Content.getAttribute(string name)
        {
            object value = getAttribute(name);
            if (value is global::java.util.Optional)
                return (global::java.util.Optional)value;
            if (value is Attribute)
                return global::java.util.Optional.of(value);
            return global::java.util.Optional.ofNullable(value);
        }

        public virtual bool isImmutable()
        {
            return Content.__DefaultMethods.isImmutable(this);
        }

        public virtual Container.Mode getMode()
        {
            return Content.__DefaultMethods.getMode(this);
        }

        public virtual object getTextContent()
        {
            return global::java.util.Optional.empty();
        }

        public virtual object getPrefixNamespace()
        {
            return global::java.util.Optional.empty();
        }

        public virtual object getDefaultNamespace()
        {
            return global::java.util.Optional.empty();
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
            return global::java.util.Optional.empty();
        }

        public virtual Container getAttributes()
        {
            return Content.__DefaultMethods.getAttributes(this);
        }

        public virtual bool hasChildContent()
        {
            return false;
        }

        /// <summary>
        /// The text toString gives; by default the tag with its attributes.
        /// </summary>
        protected internal virtual string generateToStringRepresentation()
        {
            AttributeCollector collector = new AttributeCollector();
            collectAttributes(collector);
            global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder().append('<').append(tagName);
            for (int i = 0; i < collector.size(); i++)
                builder.append(' ').append(collector.getName(i)).append("=\"").append(collector.getValue(i)).append('"');
            return builder.append("/>").toString();
        }

        public override string toString()
        {
            return generateToStringRepresentation();
        }

        internal void collectSupportedAttributes(AttributeCollector collector)
        {
            global::java.util.Iterator iterator = supportedAttributes.iterator();
            while (iterator.hasNext())
                ((SupportedAttribute)iterator.next()).collect(collector);
        }

        internal void addSupportedAttribute(SupportedAttribute attribute)
        {
            supportedAttributes.add(attribute);
        }

        internal void markBuilt()
        {
            built = true;
        }

        /// <summary>
        /// One attribute the element writes: its getter, how its value becomes text, and whether
        /// the getter hands back an Optional.
        /// </summary>
        internal sealed class SupportedAttribute
        {
            private readonly string name;
            private readonly global::java.util.function.Supplier getter;
            private readonly global::java.util.function.Function formatter;
            private readonly bool optional;

            internal SupportedAttribute(string name, global::java.util.function.Supplier getter, global::java.util.function.Function formatter, bool optional)
            {
                this.name = name;
                this.getter = getter;
                this.formatter = formatter;
                this.optional = optional;
            }

            internal void collect(AttributeCollector collector)
            {
                object value = getter.get();
                if (optional || value is global::java.util.Optional)
                {
                    global::java.util.Optional present = (global::java.util.Optional)value;
                    if (present == null || !present.isPresent())
                        return;
                    value = present.get();
                }
                if (value == null)
                    return;
                collector.addAttribute(name, formatter != null ? formatter.apply(value) : value);
            }
        }

        /// <summary>
        /// Fills one element while its document is parsed, or from code; build hands the element
        /// out and ends the builder.
        /// </summary>
        public abstract class Builder : ContentBuilder, Content.Handler
        {
            private readonly DefaultContent product;
            private bool isBuiltValue;

            protected Builder(DefaultContent product)
            {
                this.product = product;
            }

            /// <summary>
            /// The element being built; IllegalStateException once it has been built.
            /// </summary>
            public virtual DefaultContent access()
            {
                if (isBuiltValue)
                    throw new global::java.lang.IllegalStateException("Element has already been built.");
                return product;
            }

            public virtual DefaultContent getProduct()
            {
                return product;
            }

            public virtual string getTagName()
            {
                return product.getTagName();
            }

            public virtual bool isBuilt()
            {
                return isBuiltValue;
            }

            public virtual DefaultContent build()
            {
                DefaultContent result = access();
                isBuiltValue = true;
                result.markBuilt();
                return result;
            }

            /// <summary>
            /// Reads the document in the stream into this builder: the document element is taken
            /// by this builder and its children by the handlers it makes. Returns this builder, so
            /// build() follows.
            /// </summary>
            public virtual Builder parse(global::java.io.InputStream input)
            {
                new DocumentHandler(this).parse(input);
                return this;
            }

            public virtual ContentHandler supplyAttributes(AttributeSupplier atts)
            {
                return this;
            }

            public virtual ContentHandler addPrefixMapping(string prefix, string uri)
            {
                return this;
            }

            public virtual Content.Handler attributes(global::org.xml.sax.Attributes atts)
            {
                return (Content.Handler)__n2662c1e7c048a17f51898627(new AttributeSupplier(atts));
            }

            public virtual void addTextContent(string value)
            {
            }

            public virtual ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
            {
                return null;
            }

            public virtual Content.Handler startChildElement(string name, global::org.xml.sax.Attributes atts)
            {
                return startChildElement(null, name, new AttributeSupplier(atts)) as Content.Handler;
            }

            /// <summary>
            /// A finished child: handed to the overload for content handlers of this kind.
            /// </summary>
            public virtual void endChildElement(ContentHandler childHandler)
            {
                if (childHandler is Content.Handler)
                    endChildElement((Content.Handler)childHandler);
            }

            public virtual void endChildElement(Content.Handler childHandler)
            {
            }

            public virtual string getIncludeDocument()
            {
                return null;
            }

            /// <summary>
            /// Builds through the most specific build method of the builder's class.
            /// </summary>
            public virtual object __n54dadc30d9a157bc2a2072c3()
            {
                return ContentBuilder.invokeMostSpecific(this, "build");
            }

            /// <summary>
            /// Supplies the attributes through the most specific supplyAttributes of the
            /// builder's class.
            /// </summary>
            public virtual Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier atts)
            {
                object result = ContentBuilder.invokeMostSpecific(this, "supplyAttributes", atts);
                return result as Content.Handler ?? this;
            }

            public virtual Content.Handler __na6bdb312b331fb166ab9f5cf(string prefix, string uri)
            {
                object result = ContentBuilder.invokeMostSpecific(this, "addPrefixMapping", prefix, uri);
                return result as Content.Handler ?? this;
            }

            Content Content.Handler.build()
            {
                return (Content)__n54dadc30d9a157bc2a2072c3();
            }

            Content.Handler Content.Handler.startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
            {
                return startChildElement(prefixNamespace, name, atts) as Content.Handler;
            }

            Content.Handler Content.Handler.supplyAttributes(AttributeSupplier atts)
            {
                return __n2662c1e7c048a17f51898627(atts);
            }

            // A parser hands attributes through ContentHandler: they reach the most specific
            // supplyAttributes too (FieldInfoRegion.Builder declares its own).
            ContentHandler ContentHandler.supplyAttributes(AttributeSupplier atts)
            {
                return __n2662c1e7c048a17f51898627(atts);
            }

            Content.Handler Content.Handler.addPrefixMapping(string prefix, string uri)
            {
                return __na6bdb312b331fb166ab9f5cf(prefix, uri);
            }
        }

        /// <summary>
        /// Builder whose element declares its attributes and child elements: each supported
        /// attribute has a getter (for writing) and a setter (for parsing), each child element a
        /// handler supplier and a consumer of the finished handler. Changes given through with()
        /// are applied to the element in order when it is built.
        /// </summary>
        public abstract class DefaultBuilder : Builder
        {
            private readonly global::java.util.Map attributeSetters = new global::java.util.LinkedHashMap();
            private readonly global::java.util.Map requiredAttributes = new global::java.util.LinkedHashMap();
            private readonly global::java.util.Map elementSuppliers = new global::java.util.HashMap();
            private readonly global::java.util.Map elementConsumers = new global::java.util.HashMap();
            private readonly global::java.util.List steps = new global::java.util.ArrayList();

            protected DefaultBuilder(DefaultContent product)
                : base(product)
            {
                if (product != null)
                    ContentBuilder.invokeMostSpecific(this, "registerSupportedElementsAndAttributes", product);
            }

            /// <summary>
            /// Registers the element's attributes and child elements; the element classes add
            /// theirs.
            /// </summary>
            public virtual void registerSupportedElementsAndAttributes(DefaultContent product)
            {
            }

            /// <summary>
            /// Applies a change to the element at once, so the builder reads it back before build.
            /// </summary>
            public virtual DefaultBuilder with(global::java.util.function.Consumer change)
            {
                change.accept(access());
                return this;
            }

            public virtual void supportAttribute(string name, global::java.util.function.Supplier getter, global::java.util.function.Consumer setter)
            {
                supportAttribute(name, getter, setter, null);
            }

            public virtual void supportAttribute(string name, global::java.util.function.Supplier getter, global::java.util.function.Consumer setter, global::java.util.function.Function formatter)
            {
                getProduct().addSupportedAttribute(new SupportedAttribute(name, getter, formatter, false));
                attributeSetters.put(name, setter);
            }

            public virtual void supportOptionalAttribute(string name, global::java.util.function.Supplier getter, global::java.util.function.Consumer setter)
            {
                supportOptionalAttribute(name, getter, setter, null);
            }

            public virtual void supportOptionalAttribute(string name, global::java.util.function.Supplier getter, global::java.util.function.Consumer setter, global::java.util.function.Function formatter)
            {
                getProduct().addSupportedAttribute(new SupportedAttribute(name, getter, formatter, true));
                attributeSetters.put(name, setter);
            }

            /// <summary>
            /// An attribute the element must have: parsing an element without it fails.
            /// </summary>
            public virtual void supportRequiredAttribute(string name, global::java.util.function.Supplier getter, global::java.util.function.Consumer setter)
            {
                supportAttribute(name, getter, setter, null);
                requiredAttributes.put(name, name);
            }

            /// <summary>
            /// A child element: supplier gives the handler that parses it, consumer takes the
            /// handler when the child ends.
            /// </summary>
            public virtual void supportElement(string tag, global::java.util.function.Supplier supplier, global::java.util.function.Consumer consumer)
            {
                elementSuppliers.put(tag, supplier);
                elementConsumers.put(tag, consumer);
            }

            /// <summary>
            /// Feeds each supported attribute present in the supplier to its setter.
            /// </summary>
            public override ContentHandler supplyAttributes(AttributeSupplier atts)
            {
                global::java.util.Iterator names = requiredAttributes.keySet().iterator();
                while (names.hasNext())
                {
                    string name = (string)names.next();
                    ContentBuilder.checkLegalState(atts.getValue(name) != null, new global::java.lang.StringBuilder().append("Required attribute ").append(name).append(" missing on element ").append(getTagName()).toString());
                }
                global::java.util.Iterator entries = attributeSetters.entrySet().iterator();
                while (entries.hasNext())
                {
                    global::java.util.Map.Entry entry = (global::java.util.Map.Entry)entries.next();
                    string value = atts.getValue((string)entry.getKey());
                    if (value != null)
                        ((global::java.util.function.Consumer)entry.getValue()).accept(value);
                }
                return this;
            }

            public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
            {
                global::java.util.function.Supplier supplier = (global::java.util.function.Supplier)elementSuppliers.get(name);
                if (supplier == null)
                    return null;
                ContentHandler handler = (ContentHandler)supplier.get();
                return handler.supplyAttributes(atts);
            }

            public override void endChildElement(ContentHandler childHandler)
            {
                global::java.util.function.Consumer consumer = (global::java.util.function.Consumer)elementConsumers.get(childHandler.getTagName());
                if (consumer != null)
                    consumer.accept(childHandler);
            }

            /// <summary>
            /// Applies the queued changes in order, then hands out the element.
            /// </summary>
            public override DefaultContent build()
            {
                DefaultContent product = access();
                global::java.util.Iterator iterator = steps.iterator();
                while (iterator.hasNext())
                    ((global::java.util.function.Consumer)iterator.next()).accept(product);
                steps.clear();
                return base.build();
            }
        }
    }
}
