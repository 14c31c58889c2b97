/*
 * Represents the root FilingStatusML XML element, which holds at most one filings child, and lets
 * it be both parsed and serialized. Instances come only from the nested Builder. When parsing, a
 * DocumentHandler drives that builder. The builder maps the "filings" element to a factory that
 * supplies an FsmlFilings builder and to a receiver that builds the result and stores it through a
 * deferred assignment passed to with(). Serialization, attribute and visitor handling go to the
 * XmlElement and Content default methods, which read this class's namespaces and child list.
 */
using java.io;
using java.util;
using java.util.function;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using Container = com.intuit.cg.fs.fps.util.Container;

namespace com.intuit.cg.fs.fps.ml.filing
{
    public sealed class FsmlRoot : DefaultContent, XmlElement, Content
    {
        public const string TAG = "FilingStatusML";
        public const string XML_SCHEMA_INSTANCE = "http://www.w3.org/2001/XMLSchema-instance";
        public const string XML_DEFAULT_NAMESPACE = "http://schemas.intuit.example/cg/services/filing";
        /// <summary>
        /// Shared by all instances and set once in the static constructor, so every root reports
        /// the same default namespace.
        /// </summary>
        private static Optional DEFAULT_NAMESPACE;
        /// <summary>
        /// Starts empty and changes only through FilingsAssignment, which wraps with ofNullable, so
        /// assigning null leaves it empty.
        /// </summary>
        private Optional filings;

        /// <summary>
        /// Private so that roots are created only through builder() or create().
        /// </summary>
        private FsmlRoot() : base("FilingStatusML")
        {
            filings = Optional.empty();
        }

        public static FsmlRoot.Builder builder()
        {
            return new FsmlRoot.Builder(new FsmlRoot());
        }

        public string toXml()
        {
            return XmlElement.__DefaultMethods.toXml(this);
        }

        public static FsmlRoot create(InputStream inXml)
        {
            // Parsing and building run on a fresh root each call: the document handler feeds the
            // builder, which then builds its FsmlRoot product.
            FsmlRoot.Builder rootBuilder = builder();
            new global::com.intuit.cg.fs.fps.ml.common.DocumentHandler(rootBuilder).parse(inXml);
            // The cast relies on the builder's product being the FsmlRoot handed to it in
            // builder().
            return (FsmlRoot)rootBuilder.build();
        }

        public override Optional getDefaultNamespace()
        {
            return DEFAULT_NAMESPACE;
        }

        public override Container getNamespaces()
        {
            // A new single-entry container is made on each call and declares only the xsi prefix.
            // The default namespace is reported separately by getDefaultNamespace.
            return Containers.singletonList(new Namespace("xsi", XML_SCHEMA_INSTANCE));
        }

        public Container getChildElements()
        {
            Container list = Containers.list();
            // If filings is empty, map yields nothing and orElse returns the original empty list.
            // If it is present, ContainerAppender adds it and the list becomes what Container.add
            // returns, so the result has zero or one child.
            list = (Container)filings.map(new ContainerAppender(list)).orElse(list);
            return list;
        }

        protected internal override string generateToStringRepresentation()
        {
            // toString therefore runs a full XML serialization on each call.
            return toXml();
        }

        static FsmlRoot()
        {
            DEFAULT_NAMESPACE = Optional.of(XML_DEFAULT_NAMESPACE);
        }

        public override Optional getPrefixNamespace()
        {
            return XmlElement.__DefaultMethods.getPrefixNamespace(this);
        }

        public override Container getProcessingInstructions()
        {
            return XmlElement.__DefaultMethods.getProcessingInstructions(this);
        }

        public override Optional getTextContent()
        {
            return XmlElement.__DefaultMethods.getTextContent(this);
        }

        public override Optional getSuppliedAttribute(string name)
        {
            return Content.__DefaultMethods.getSuppliedAttribute(this, name);
        }

        public override void collectAttributes(AttributeCollector collector)
        {
            Content.__DefaultMethods.collectAttributes(this, collector);
        }

        public override bool isImmutable()
        {
            return Content.__DefaultMethods.isImmutable(this);
        }

        public Optional getChildElement(string qName)
        {
            return XmlElement.__DefaultMethods.getChildElement(this, qName);
        }

        public bool accept(XmlVisitor visitor)
        {
            return XmlElement.__DefaultMethods.accept(this, visitor);
        }

        public void serialize(XmlStreamHandler handler)
        {
            XmlElement.__DefaultMethods.serialize(this, handler);
        }

        public void serializeTextContent(XmlStreamHandler handler)
        {
            XmlElement.__DefaultMethods.serializeTextContent(this, handler);
        }

        public void serializeChildren(XmlStreamHandler handler)
        {
            XmlElement.__DefaultMethods.serializeChildren(this, handler);
        }

        public void writeXml(OutputStream outputStream, bool doIndent)
        {
            XmlElement.__DefaultMethods.writeXml(this, outputStream, doIndent);
        }

        public XmlStreamHandler createWriteHandler(OutputStream outputStream, bool doIndent)
        {
            return XmlElement.__DefaultMethods.createWriteHandler(this, outputStream, doIndent);
        }

        public class Builder : DefaultContent.DefaultBuilder
        {
            /// <summary>
            /// Queues a FilingsAssignment through with() rather than writing the field directly.
            /// The cast assumes with() returns this builder.
            /// </summary>
            public FsmlRoot.Builder filings(FsmlFilings filings)
            {
                return (FsmlRoot.Builder)@with(new FilingsAssignment(filings));
            }

            /// <summary>
            /// Adds the "filings" element handlers before calling the base registration, pairing
            /// the element name with a handler factory and a receiver bound to this builder.
            /// </summary>
            public virtual void registerSupportedElementsAndAttributes(FsmlRoot product)
            {
                supportElement("filings", new FilingsHandlerFactory(), new FilingsHandlerReceiver(this));
                base.registerSupportedElementsAndAttributes(product);
            }

            /// <summary>
            /// Called by FilingsHandlerReceiver after the child handler has finished parsing. It
            /// builds the handler's product, which is cast to FsmlFilings, and assigns it.
            /// </summary>
            private void filings(ContentHandler h)
            {
                filings((FsmlFilings)h.build());
            }

            protected internal Builder(FsmlRoot product) : base(product)
            {
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override void registerSupportedElementsAndAttributes(DefaultContent dc)
            {
                registerSupportedElementsAndAttributes((FsmlRoot)dc);
            }

            /// <summary>
            /// Supplies a new FsmlFilings builder, used as the content handler, for each filings
            /// element met while parsing.
            /// </summary>
            private sealed class FilingsHandlerFactory : Supplier
            {
                internal FilingsHandlerFactory()
                {
                }

                public object get()
                {
                    return (ContentHandler)FsmlFilings.builder();
                }
            }

            /// <summary>
            /// Hands a completed filings handler back to the owning root builder.
            /// </summary>
            private sealed class FilingsHandlerReceiver : Consumer
            {
                private readonly FsmlRoot.Builder owner;

                internal FilingsHandlerReceiver(FsmlRoot.Builder owner)
                {
                    this.owner = owner;
                }

                public void accept(object handler)
                {
                    owner.filings((ContentHandler)handler);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// Deferred field write applied to the builder's product, so the assignment lands on
            /// the FsmlRoot being built.
            /// </summary>
            private sealed class FilingsAssignment : Consumer
            {
                private readonly FsmlFilings value;

                internal FilingsAssignment(FsmlFilings value)
                {
                    this.value = value;
                }

                /// <summary>
                /// Replaces any earlier value, so a second filings element or call overwrites the
                /// first.
                /// </summary>
                public void accept(object target)
                {
                    ((FsmlRoot)target).filings = Optional.ofNullable(value);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }
        }

        /// <summary>
        /// Used by getChildElements as the Optional.map callback that appends the filings value to
        /// the child list.
        /// </summary>
        private sealed class ContainerAppender : Function
        {
            private readonly Container target;

            internal ContainerAppender(Container target)
            {
                this.target = target;
            }

            public object apply(object element)
            {
                return target.add((FsmlFilings)element);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
