namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// An element of one of the engine's markup languages: a tag with attributes. The attributes
    /// are what collectAttributes hands to an AttributeCollector; getAttribute and
    /// getSuppliedAttribute read single values from there.
    /// The static methods hold the bodies of the default methods under each name the
    /// implementers call them by.
    /// </summary>
    public interface Content
    {
        string getTagName();

        /// <summary>
        /// Only DefaultContent collects anything by default; all other content has no attributes.
        /// </summary>
        void collectAttributes(AttributeCollector collector)
        {
            __DefaultMethods.collectAttributes(this, collector);
        }

        global::java.util.Optional getSuppliedAttribute(string name)
        {
            // Every call collects all attributes just to read one of them.
            return __DefaultMethods.getSuppliedAttribute(this, name);
        }

        global::java.util.Optional getAttribute(string name)
        {
            return __DefaultMethods.getAttribute(this, name);
        }

        bool isImmutable()
        {
            return __DefaultMethods.isImmutable(this);
        }

        /// <summary>
        /// Builds content while a document is parsed: attributes first, then text and child
        /// elements, then build.
        /// </summary>
        public interface Handler : ContentHandler
        {
            new Content build();

            /// <summary>
            /// Sends the ContentHandler view of build to this method, so both views give the same
            /// content.
            /// </summary>
            Content ContentHandler.build()
            {
                return build();
            }

            /// <summary>
            /// Raw SAX attributes are ignored by default; the handler stays current by returning
            /// itself.
            /// </summary>
            Content.Handler attributes(global::org.xml.sax.Attributes atts)
            {
                return this;
            }

            /// <summary>
            /// Like addPrefixMapping, this returns the same handler by default, so a handler that
            /// ignores the input keeps receiving the element's content.
            /// </summary>
            new Content.Handler supplyAttributes(AttributeSupplier atts)
            {
                return this;
            }

            new Content.Handler addPrefixMapping(string prefix, string uri)
            {
                return this;
            }

            /// <summary>
            /// By default no child element gets a handler (null).
            /// </summary>
            new Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
            {
                return null;
            }

            /// <summary>
            /// This two-argument form is not routed to the three-argument one, so overriding one of
            /// them leaves the other returning null.
            /// </summary>
            Content.Handler startChildElement(string name, global::org.xml.sax.Attributes atts)
            {
                return null;
            }

            void endChildElement(Content.Handler childHandler)
            {
            }

            /// <summary>
            /// Text goes to addTextContent, which by default discards it. A handler has to override
            /// one of the two to keep text.
            /// </summary>
            void textContent(string value)
            {
                ((ContentHandler)this).addTextContent(value);
            }

            /// <summary>
            /// Reports not built until an implementer overrides this.
            /// </summary>
            bool isBuilt()
            {
                return false;
            }

            /// <summary>
            /// The ContentHandler members forward to the Content.Handler ones, so an override made
            /// here also takes effect when the handler is called as a ContentHandler.
            /// </summary>
            ContentHandler ContentHandler.supplyAttributes(AttributeSupplier atts)
            {
                return supplyAttributes(atts);
            }

            ContentHandler ContentHandler.addPrefixMapping(string prefix, string uri)
            {
                return addPrefixMapping(prefix, uri);
            }

            ContentHandler ContentHandler.startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
            {
                return startChildElement(prefixNamespace, name, atts);
            }

            void ContentHandler.endChildElement(ContentHandler childHandler)
            {
                // The child handler must be a Content.Handler; any other kind fails the cast.
                endChildElement((Content.Handler)childHandler);
            }

            /// <summary>
            /// No include document by default, and reading this always gives null here.
            /// </summary>
            string ContentHandler.getIncludeDocument()
            {
                return null;
            }

            void ContentHandler.setIncludeDocument(global::java.io.File document)
            {
                ContentHandler.defaultSetIncludeDocument(this, document);
            }

            void ContentHandler.addTextContent(string value)
            {
            }

            void ContentHandler.handleComment(string value)
            {
            }

            void ContentHandler.handleProcessingInstruction(string target, string data)
            {
            }

            /// <summary>
            /// Validation accepts on entry and on exit by default.
            /// </summary>
            bool ContentHandler.validateOnEnter(Validator validator)
            {
                return true;
            }

            bool ContentHandler.validateOnExit(Validator validator)
            {
                return true;
            }

            ContentHandler ContentHandler.mode(ContentBuilder source)
            {
                return ContentHandler.defaultMode(this, source);
            }
        }

        /// <summary>
        /// The bodies of the default methods.
        /// </summary>
        public static class __DefaultMethods
        {
            /// <summary>
            /// Content of the markup classes collects its supported attributes; other content
            /// has none.
            /// </summary>
            public static void collectAttributes(Content self, AttributeCollector collector)
            {
                // Content that is not a DefaultContent collects nothing, so both
                // getSuppliedAttribute and getAttribute give empty for it.
                DefaultContent content = self as DefaultContent;
                if (content != null)
                    content.collectSupportedAttributes(collector);
            }

            /// <summary>
            /// The named attribute (an Attribute) as collectAttributes gives it, or empty.
            /// </summary>
            public static global::java.util.Optional getSuppliedAttribute(Content self, string name)
            {
                // A fresh collector on every lookup, so the answer follows the current attribute
                // values.
                AttributeCollector collector = new AttributeCollector();
                self.collectAttributes(collector);
                // The first attribute with this name wins, whatever its namespace.
                string value = collector.getValue(name);
                return value == null ? global::java.util.Optional.empty() : global::java.util.Optional.of(new Attribute(name, value));
            }

            /// <summary>
            /// The named attribute (an Attribute, as the XPath contexts read it), or empty.
            /// </summary>
            public static global::java.util.Optional getAttribute(Content self, string name)
            {
                global::java.util.Optional value = self.getSuppliedAttribute(name);
                // An Attribute passes through unchanged. A string from an overriding
                // getSuppliedAttribute is wrapped, so callers always receive an Attribute; any
                // other type fails the string cast.
                return !value.isPresent() || value.get() is Attribute ? value : global::java.util.Optional.of(new Attribute(name, (string)value.get()));
            }

            /// <summary>
            /// Content is immutable once its builder has built it.
            /// </summary>
            public static bool isImmutable(Content self)
            {
                // Decided by getMode: only unbuilt DefaultContent is mutable.
                return getMode(self) == Container.Mode.IMMUTABLE;
            }

            public static Container.Mode getMode(Content self)
            {
                DefaultContent content = self as DefaultContent;
                // Content that is not a DefaultContent is always immutable. A DefaultContent
                // becomes immutable once isBuilt is true.
                return content == null || content.isBuilt() ? Container.Mode.IMMUTABLE : Container.Mode.MUTABLE;
            }

            /// <summary>
            /// The collected attributes as a container of Attribute.
            /// </summary>
            public static global::com.intuit.cg.fs.fps.util.Container getAttributes(Content self)
            {
                AttributeCollector collector = new AttributeCollector();
                self.collectAttributes(collector);
                return collector.getAttributes();
            }

            /// <summary>
            /// The defaults from here on describe content without namespaces, processing
            /// instructions, text or children.
            /// </summary>
            public static string getPrefixNamespace(Content self)
            {
                return null;
            }

            public static global::java.util.Optional getOptionalPrefixNamespace(Content self)
            {
                return global::java.util.Optional.empty();
            }

            public static global::java.util.Optional getDefaultNamespace(Content self)
            {
                return global::java.util.Optional.empty();
            }

            public static global::com.intuit.cg.fs.fps.util.Container getNamespaces(Content self)
            {
                return global::com.intuit.cg.fs.fps.util.Containers.list();
            }

            public static global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions(Content self)
            {
                return global::com.intuit.cg.fs.fps.util.Containers.list();
            }

            public static global::java.util.Optional getProcessingInstruction(Content self, string name)
            {
                return global::java.util.Optional.empty();
            }

            public static string getTextContent(Content self)
            {
                return null;
            }

            public static global::java.util.Optional getOptionalTextContent(Content self)
            {
                return global::java.util.Optional.empty();
            }

            public static bool hasChildContent(Content self)
            {
                return false;
            }

            public static bool hasTextContent(Content self)
            {
                DefaultContent content = self as DefaultContent;
                // The text may come as an Optional or as a string. An empty string, null or any
                // other type counts as no text.
                object text = content == null ? null : content.getTextContent();
                if (text is global::java.util.Optional)
                    return ((global::java.util.Optional)text).isPresent();
                return text is string && ((string)text).Length > 0;
            }

            public static bool hasProcessingInstructions(Content self)
            {
                return false;
            }
        }

        /// <summary>
        /// The same bodies under the names of another decompilation.
        /// </summary>
        public static class __default
        {
            /// <summary>
            /// The same bodies under more names. Each one only forwards, so a change in
            /// __DefaultMethods applies to all of them.
            /// </summary>
            public static global::java.util.Optional getAttribute(Content self, string name) { return __DefaultMethods.getAttribute(self, name); }
            public static global::com.intuit.cg.fs.fps.util.Container getAttributes(Content self) { return __DefaultMethods.getAttributes(self); }
            public static string getTextContent(Content self) { return __DefaultMethods.getTextContent(self); }
            public static bool hasChildContent(Content self) { return __DefaultMethods.hasChildContent(self); }
        }

        /// <summary>
        /// Forwarding aliases for callers that use these names. Each delegates to __DefaultMethods
        /// and adds no behaviour.
        /// </summary>
        public static void collectAttributesDefault(Content self, AttributeCollector collector) { __DefaultMethods.collectAttributes(self, collector); }
        public static void defaultCollectAttributes(Content self, AttributeCollector collector) { __DefaultMethods.collectAttributes(self, collector); }
        public static global::java.util.Optional getSuppliedAttribute(Content self, string name) { return __DefaultMethods.getSuppliedAttribute(self, name); }
        public static global::java.util.Optional getSuppliedAttributeDefault(Content self, string name) { return __DefaultMethods.getSuppliedAttribute(self, name); }
        public static global::java.util.Optional getAttributeDefault(Content self, string name) { return __DefaultMethods.getAttribute(self, name); }
        public static global::java.util.Optional defaultGetAttribute(Content self, string name) { return __DefaultMethods.getAttribute(self, name); }
        public static bool isImmutable(Content self) { return __DefaultMethods.isImmutable(self); }
        public static bool isImmutableDefault(Content self) { return __DefaultMethods.isImmutable(self); }
        public static bool defaultIsImmutable(Content self) { return __DefaultMethods.isImmutable(self); }
        public static Container.Mode getMode(Content self) { return __DefaultMethods.getMode(self); }
        public static string defaultGetPrefixNamespace(Content self) { return __DefaultMethods.getPrefixNamespace(self); }
        public static global::java.util.Optional defaultGetProcessingInstruction(Content self, string name) { return __DefaultMethods.getProcessingInstruction(self, name); }
        public static string defaultGetTextContent(Content self) { return __DefaultMethods.getTextContent(self); }
        public static bool defaultHasChildContent(Content self) { return __DefaultMethods.hasChildContent(self); }
        public static bool defaultHasTextContent(Content self) { return __DefaultMethods.hasTextContent(self); }
        public static bool defaultHasProcessingInstructions(Content self) { return __DefaultMethods.hasProcessingInstructions(self); }
    }
}
