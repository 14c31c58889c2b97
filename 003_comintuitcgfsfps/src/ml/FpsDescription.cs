/*
 * Models a description element whose content is a formatter sequence, with an optional concatenate
 * child element and an id attribute. The builder keeps an FmtSequence.Builder beside the product.
 * While parsing, text and child elements are offered to that inner builder first; only elements it
 * declines fall through to the registered concatenate handler and the base handlers. build hands a
 * FormatterApplier to with so the finished sequence is stored on the product, then lets the
 * inherited build finish. getChildElements lists the formatter's children followed by the
 * concatenater. isSimple holds only when there is no concatenater and the sequence itself is
 * simple.
 */
using java.util;
using java.util.function;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using Container = com.intuit.cg.fs.fps.util.Container;

namespace com.intuit.cg.fs.fps.ml{
    public sealed class FpsDescription : FpsBase
    {
        public const string TAG = "description";

        public const string CONCATENATER_TAG = "concatenate";

        private string id;

        /// <summary>
        /// Assigned only when FormatterApplier runs during build; until then it is null, and
        /// isSimple or getChildElements would dereference null.
        /// </summary>
        protected internal FmtSequence formatter;

        /// <summary>
        /// Stays null when no concatenate element was given; isSimple and getChildElements both
        /// test for that.
        /// </summary>
        protected internal XmlElement concatenater;

        /// <summary>
        /// Private, so instances come only from builder(), always with the tag description.
        /// </summary>
        private FpsDescription() : base("description")
        {
        }

        public static Builder builder()
        {
            return new Builder(new FpsDescription());
        }

        /// <summary>
        /// The text goes into the formatter sequence through the builder, not into a text node of
        /// this element.
        /// </summary>
        public static FpsDescription create(string simpleText)
        {
            return builder().textContent(simpleText).build();
        }

        public string getId()
        {
            return id;
        }

        public XmlElement getConcatenater()
        {
            return concatenater;
        }

        public FmtSequence getFormatter()
        {
            return formatter;
        }

        /// <summary>
        /// Example: for create("Total") with no concatenate child, the result depends only on
        /// whether the sequence built from "Total" reports itself simple.
        /// </summary>
        public bool isSimple()
        {
            return concatenater == null && formatter.isSimple();
        }

        /// <summary>
        /// A new list is built on each call, formatter children first and the concatenater last;
        /// the results of add and addAll are reassigned, so the returned container is used rather
        /// than the original.
        /// </summary>
        public override Container getChildElements()
        {
            Container container = Containers.list();
            container = container.addAll(formatter.getChildElements());
            if (concatenater != null)
            {
                container = container.add(concatenater);
            }
            return container;
        }

        public class Builder : FpsBase.BaseBuilder
        {
            /// <summary>
            /// Collects formatter content from fluent calls and parsing; applyFormatter turns it
            /// into the product's sequence.
            /// </summary>
            private FmtSequence.Builder formatterBuilder;

            internal Builder(FpsDescription product) : base(product)
            {
                formatterBuilder = FmtSequence.builder();
            }

            public virtual Builder formatter(FmtBase formatter)
            {
                formatterBuilder.formatter(formatter);
                return this;
            }

            /// <summary>
            /// FormatterApplier is handed to with before base.build, so the sequence is set as one
            /// of the applied steps; new hides the inherited build so the caller gets an
            /// FpsDescription.
            /// </summary>
            public new virtual FpsDescription build()
            {
                @with(new FormatterApplier(this));
                return (FpsDescription)base.build();
            }

            public virtual Builder textContent(string value)
            {
                formatterBuilder.textContent(value);
                return this;
            }

            /// <summary>
            /// id is registered with supportAttribute, not the optional form used for comment;
            /// concatenate is registered as a child element; the inherited comment registration
            /// runs last.
            /// </summary>
            public virtual void registerSupportedElementsAndAttributes(FpsDescription product)
            {
                Objects.requireNonNull(product);
                supportAttribute("id", new IdSupplier(product), new IdConsumer(this));
                supportElement(CONCATENATER_TAG, new ConcatenaterHandlerSupplier(), new ConcatenaterHandlerConsumer(this));
                base.registerSupportedElementsAndAttributes((FpsBase)product);
            }

            /// <summary>
            /// This overload and the next both narrow to FpsDescription, so whichever base hook is
            /// invoked reaches the full registration; a product of another type fails the cast.
            /// </summary>
            public override void registerSupportedElementsAndAttributes(FpsBase product)
            {
                registerSupportedElementsAndAttributes((FpsDescription)product);
            }

            public override void registerSupportedElementsAndAttributes(DefaultContent dc)
            {
                registerSupportedElementsAndAttributes((FpsDescription)dc);
            }

            private static void setId(string value, FpsDescription product)
            {
                product.id = value;
            }

            public virtual Builder id(string value)
            {
                return (Builder)@with(new IdApplier(value));
            }

            /// <summary>
            /// The concatenate handler is told to honour text whitespace inside literal elements.
            /// </summary>
            private static ContentHandler createConcatenaterHandler()
            {
                return XmlElement.builder(CONCATENATER_TAG).honorTextWhitespaceIn("literal");
            }

            /// <summary>
            /// Runs when a parsed concatenate child ends; the handler's build result is cast to
            /// XmlElement and stored through the same path as a fluent call.
            /// </summary>
            protected internal virtual Builder concatenater(ContentHandler handler)
            {
                return concatenater((XmlElement)handler.build());
            }

            private static void setConcatenater(XmlElement value, FpsDescription product)
            {
                product.concatenater = value;
            }

            public virtual Builder concatenater(XmlElement concatenater)
            {
                return (Builder)@with(new ConcatenaterApplier(concatenater));
            }

            /// <summary>
            /// Builds the sequence from everything the formatter builder has collected; called only
            /// through FormatterApplier.
            /// </summary>
            private void applyFormatter(FpsDescription product)
            {
                product.formatter = (FmtSequence)formatterBuilder.build();
            }

            /// <summary>
            /// The formatter builder gets first refusal on each child element. A null result means
            /// it does not handle that name, so the registered handlers, such as concatenate, are
            /// tried next.
            /// </summary>
            public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
            {
                ContentHandler contentHandler = formatterBuilder.startChildElement(prefixNamespace, name, atts);
                if (contentHandler == null)
                {
                    contentHandler = base.startChildElement(prefixNamespace, name, atts);
                }
                return contentHandler;
            }

            public override void endChildElement(ContentHandler childHandler)
            {
                // Each child handler goes back to the builder that handles its kind: formatter
                // builders and NullHandler instances go to the formatter builder, and anything
                // else, such as the concatenate handler, goes to the base.
                if (childHandler is FmtBase.BaseBuilder || childHandler is NullHandler)
                {
                    formatterBuilder.endChildElement(childHandler);
                }
                else
                {
                    base.endChildElement(childHandler);
                }
            }

            public override void addTextContent(string value)
            {
                // All text goes into the formatter sequence; none is kept on this element
                // directly.
                formatterBuilder.addTextContent(value);
            }

            private sealed class IdSupplier : Supplier
            {
                private readonly FpsDescription product;

                internal IdSupplier(FpsDescription product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getId();
                }
            }

            private sealed class IdConsumer : Consumer
            {
                private readonly Builder owner;

                internal IdConsumer(Builder owner)
                {
                    this.owner = owner;
                }

                public void accept(object obj)
                {
                    owner.id((string)obj);
                }

                public Consumer andThen(Consumer consumer)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
                }
            }

            /// <summary>
            /// Returns a fresh concatenate handler each time one is requested.
            /// </summary>
            private sealed class ConcatenaterHandlerSupplier : Supplier
            {
                internal ConcatenaterHandlerSupplier()
                {
                }

                public object get()
                {
                    return createConcatenaterHandler();
                }
            }

            /// <summary>
            /// Receives the completed concatenate handler and stores its built element through
            /// concatenater(ContentHandler).
            /// </summary>
            private sealed class ConcatenaterHandlerConsumer : Consumer
            {
                private readonly Builder owner;

                internal ConcatenaterHandlerConsumer(Builder owner)
                {
                    this.owner = owner;
                }

                public void accept(object obj)
                {
                    owner.concatenater((ContentHandler)obj);
                }

                public Consumer andThen(Consumer consumer)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
                }
            }

            /// <summary>
            /// Writes the id captured by id() into the product when applied.
            /// </summary>
            private sealed class IdApplier : Consumer
            {
                private readonly string value;

                internal IdApplier(string value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    setId(value, (FpsDescription)obj);
                }

                public Consumer andThen(Consumer consumer)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
                }
            }

            private sealed class ConcatenaterApplier : Consumer
            {
                private readonly XmlElement value;

                internal ConcatenaterApplier(XmlElement value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    setConcatenater(value, (FpsDescription)obj);
                }

                public Consumer andThen(Consumer consumer)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
                }
            }

            /// <summary>
            /// Holds the builder rather than a built value, so the sequence comes from whatever was
            /// collected when the applier runs.
            /// </summary>
            private sealed class FormatterApplier : Consumer
            {
                private readonly Builder owner;

                internal FormatterApplier(Builder owner)
                {
                    this.owner = owner;
                }

                public void accept(object obj)
                {
                    owner.applyFormatter((FpsDescription)obj);
                }

                public Consumer andThen(Consumer consumer)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
                }
            }
        }
    }
}
