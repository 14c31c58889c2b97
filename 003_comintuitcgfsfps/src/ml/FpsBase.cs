/*
 * Provides the common base for elements of this markup model. Each subclass passes its tag to
 * DefaultContent and gets an optional comment attribute. Every XmlElement and Content operation is
 * forwarded to the static Default helpers on those interfaces, with the instance itself as the
 * argument. The nested BaseBuilder registers the comment attribute with two parts: a supplier that
 * reads the product's current comment, and a consumer that routes parsed values back through
 * comment(). comment() wraps the value in a CommentApplier passed to with. String rendering wraps
 * the element in SerializingConsumer and runs serialize through XmlStreamHandler.
 */
using java.util;
using java.util.function;
using java.io;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.ml{
    using Container = com.intuit.cg.fs.fps.util.Container;
    public abstract class FpsBase : DefaultContent, XmlElement, Content
    {
        public const string DEFAULT_NAMESPACE = "http://schemas.intuit.com/cg/services/filing";

        public const string ATTR_XMLNS = "xmlns";

        public const string ATTR_XMLNS_XSI = "xmlns:xsi";

        /// <summary>
        /// Starts empty and changes only through the builder's CommentApplier, which turns a null
        /// value into an empty Optional.
        /// </summary>
        protected internal Optional comment;

        /// <summary>
        /// The tag goes to DefaultContent, and comment starts as an empty Optional, so getComment
        /// never returns null.
        /// </summary>
        protected internal FpsBase(string tag) : base(tag)
        {
            comment = Optional.empty();
        }

        public virtual Optional getComment()
        {
            return comment;
        }

        /// <summary>
        /// The text form is whatever serialize writes, because the XmlStreamHandler helper is given
        /// a SerializingConsumer that calls it.
        /// </summary>
        protected internal override string generateToStringRepresentation()
        {
            return XmlStreamHandler.generateToStringRepresentation(new SerializingConsumer(this));
        }

        /// <summary>
        /// This and each override below add no behaviour of their own; each calls the matching
        /// default helper on XmlElement or Content with this instance, so a change to a helper
        /// reaches every subclass that does not override it.
        /// </summary>
        public override Optional getPrefixNamespace()
        {
            return XmlElement.getPrefixNamespaceDefault(this);
        }

        public override Optional getDefaultNamespace()
        {
            return XmlElement.getDefaultNamespaceDefault(this);
        }

        public override Container getNamespaces()
        {
            return XmlElement.getNamespacesDefault(this);
        }

        public override Container getProcessingInstructions()
        {
            return XmlElement.getProcessingInstructionsDefault(this);
        }

        public override Optional getTextContent()
        {
            return XmlElement.getTextContentDefault(this);
        }

        public override Optional getSuppliedAttribute(string attributeName)
        {
            return Content.getSuppliedAttributeDefault(this, attributeName);
        }

        public override void collectAttributes(AttributeCollector attribute_collector)
        {
            Content.collectAttributesDefault(this, attribute_collector);
        }

        public override bool isImmutable()
        {
            return Content.isImmutableDefault(this);
        }

        public virtual Optional getChildElement(string child)
        {
            return XmlElement.getChildElementDefault(this, child);
        }

        /// <summary>
        /// Virtual so a subclass can supply its own child list, as FpsDescription does from its
        /// formatter sequence.
        /// </summary>
        public virtual Container getChildElements()
        {
            return XmlElement.getChildElementsDefault(this);
        }

        public virtual bool accept(XmlVisitor visitor)
        {
            return XmlElement.acceptDefault(this, visitor);
        }

        public virtual void serialize(XmlStreamHandler handler)
        {
            XmlElement.serializeDefault(this, handler);
        }

        public virtual void serializeTextContent(XmlStreamHandler handler)
        {
            XmlElement.serializeTextContentDefault(this, handler);
        }

        public virtual void serializeChildren(XmlStreamHandler handler)
        {
            XmlElement.serializeChildrenDefault(this, handler);
        }

        public virtual string toXml()
        {
            return XmlElement.toXmlDefault(this);
        }

        /// <summary>
        /// The prolog flag is passed unchanged to the XmlElement helper, as it is in
        /// createWriteHandler.
        /// </summary>
        public virtual void writeXml(OutputStream os, bool prolog)
        {
            XmlElement.writeXmlDefault(this, os, prolog);
        }

        public virtual XmlStreamHandler createWriteHandler(OutputStream os, bool prolog)
        {
            return XmlElement.createWriteHandlerDefault(this, os, prolog);
        }

        /// <summary>
        /// Builder side of the comment attribute; FpsDescription.Builder extends it and calls this
        /// registration after adding its own attributes and elements.
        /// </summary>
        public class BaseBuilder : DefaultContent.DefaultBuilder
        {
            protected internal BaseBuilder(FpsBase product) : base(product)
            {
            }

            /// <summary>
            /// Registers comment as optional: the supplier reads the product's value for output,
            /// and the consumer takes parsed values. The null check makes a null product fail here
            /// instead of later inside CommentSupplier.
            /// </summary>
            public virtual void registerSupportedElementsAndAttributes(FpsBase product)
            {
                Objects.requireNonNull(product);
                supportOptionalAttribute("comment", new CommentSupplier(product), new CommentConsumer(this));
            }

            /// <summary>
            /// Bridges the DefaultContent-typed hook to the FpsBase overload; a product of another
            /// type fails the cast.
            /// </summary>
            public override void registerSupportedElementsAndAttributes(DefaultContent dc)
            {
                registerSupportedElementsAndAttributes((FpsBase)dc);
            }

            /// <summary>
            /// The field is not set here: the value is wrapped in a CommentApplier handed to with,
            /// and lands on the product only when that consumer is run against it; the result of
            /// with is cast back to this builder type.
            /// </summary>
            public FpsBase.BaseBuilder comment(string value)
            {
                return (FpsBase.BaseBuilder)@with(new CommentApplier(value));
            }

            /// <summary>
            /// Optional.ofNullable makes a null value an empty comment instead of an error.
            /// </summary>
            private static void setComment(string value, FpsBase product)
            {
                product.comment = Optional.ofNullable(value);
            }

            /// <summary>
            /// Reads getComment at each call, so it reflects the product's value at that moment
            /// rather than at registration.
            /// </summary>
            private sealed class CommentSupplier : Supplier
            {
                private readonly FpsBase product;

                internal CommentSupplier(FpsBase product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getComment();
                }
            }

            /// <summary>
            /// Sends a parsed attribute value through comment(), so parsed input and fluent calls
            /// take the same path.
            /// </summary>
            private sealed class CommentConsumer : Consumer
            {
                private readonly FpsBase.BaseBuilder owner;

                internal CommentConsumer(FpsBase.BaseBuilder owner)
                {
                    this.owner = owner;
                }

                public void accept(object obj)
                {
                    owner.comment((string)obj);
                }

                public Consumer andThen(Consumer consumer)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
                }
            }

            /// <summary>
            /// Captures one value and writes it into whichever FpsBase it receives.
            /// </summary>
            private sealed class CommentApplier : Consumer
            {
                private readonly string value;

                internal CommentApplier(string value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    setComment(value, (FpsBase)obj);
                }

                public Consumer andThen(Consumer consumer)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
                }
            }
        }

        /// <summary>
        /// Adapts serialize to the Consumer shape that
        /// XmlStreamHandler.generateToStringRepresentation takes; the incoming object is cast to
        /// XmlStreamHandler.
        /// </summary>
        private sealed class SerializingConsumer : Consumer
        {
            private readonly FpsBase element;

            internal SerializingConsumer(FpsBase element)
            {
                this.element = element;
            }

            public void accept(object obj)
            {
                ((XmlElement)element).serialize((XmlStreamHandler)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }
    }
}
