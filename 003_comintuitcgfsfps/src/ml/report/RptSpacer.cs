/*
 * Defines a report spacer cell whose one extra setting is an optional consume-excess-space flag,
 * set through a nested fluent Builder. Instances come only from the static builder() factories,
 * which wrap a fresh spacer in a Builder. The builder's setters never write the field themselves:
 * they wrap the value in a Consumer, pass it to the inherited with method, and the Consumer writes
 * the field when its accept is called with the spacer. The same field is also exposed by name as
 * the "consumeExcessSpace" attribute, read from the product and set by parsing text. Two shared
 * instances, DEFAULT and CONSUME_EXCESS_SPACE, are built once when the type is first used.
 */
using System;
using System.ComponentModel;

namespace com.intuit.cg.fs.fps.ml.report
{
    public sealed class RptSpacer : RptCellBase
    {
        static RptSpacer()
        {
            // Built through the normal builder path, so DEFAULT's flag stays at the empty Optional
            // set by the constructor. The result is cast through object because build() does not
            // hand back an RptSpacer-typed value here.
            global::com.intuit.cg.fs.fps.ml.report.RptSpacer.defaultSpacer = (global::com.intuit.cg.fs.fps.ml.report.RptSpacer)(object)global::com.intuit.cg.fs.fps.ml.report.RptSpacer.builder().build();
            // Same as above, but with TRUE queued through consumeExcessSpace(Boolean), so this
            // shared instance holds Optional.of(TRUE).
            global::com.intuit.cg.fs.fps.ml.report.RptSpacer.consumeExcessSpaceSpacer = (global::com.intuit.cg.fs.fps.ml.report.RptSpacer)(object)global::com.intuit.cg.fs.fps.ml.report.RptSpacer.builder().consumeExcessSpace(global::java.lang.Boolean.TRUE).build();
        }

        /// <summary>
        /// Matches the literal passed to the base constructor, so every spacer reports this tag.
        /// </summary>
        public const string TAG = "spacer";

        /// <summary>
        /// Filled only by the static constructor and returned by DEFAULT; callers share this one
        /// instance.
        /// </summary>
        internal static global::com.intuit.cg.fs.fps.ml.report.RptSpacer defaultSpacer;

        internal static global::com.intuit.cg.fs.fps.ml.report.RptSpacer consumeExcessSpaceSpacer;

        /// <summary>
        /// An empty Optional means the flag was never set, which is distinct from an explicit
        /// FALSE.
        /// </summary>
        private global::java.util.Optional consumeExcessSpace;


        public global::java.util.Optional getConsumeExcessSpace()
            {
            return consumeExcessSpace;
            }


        /// <summary>
        /// Each call creates a new spacer, so builders never share a product.
        /// </summary>
        public static global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder builder()
            {
            return new global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder(new global::com.intuit.cg.fs.fps.ml.report.RptSpacer());
            }


        /// <summary>
        /// Private, so the only ways to get a spacer are the builder() factories and the two shared
        /// instances.
        /// </summary>
        private RptSpacer() : 
            base("spacer")
            {
            consumeExcessSpace = global::java.util.Optional.empty();
            }


        public static global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder builder(global::com.intuit.cg.fs.fps.ml.report.RptSpacer barcodeToCopy, global::com.intuit.cg.fs.fps.ml.report.RptCopyType copyType)
            {
            // The parameter named barcodeToCopy is the source spacer. It goes to the copying
            // Builder constructor, which copies the flag after the base copy.
            return new global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder(new global::com.intuit.cg.fs.fps.ml.report.RptSpacer(), barcodeToCopy, copyType);
            }


        public static RptSpacer DEFAULT
            {
            get
                {
                return global::com.intuit.cg.fs.fps.ml.report.RptSpacer.defaultSpacer;
                }
            }


        /// <summary>
        /// Shared instance whose flag is explicitly TRUE, as opposed to DEFAULT, whose flag is
        /// unset.
        /// </summary>
        public static RptSpacer CONSUME_EXCESS_SPACE
            {
            get
                {
                return global::com.intuit.cg.fs.fps.ml.report.RptSpacer.consumeExcessSpaceSpacer;
                }
            }

        public class Builder : global::com.intuit.cg.fs.fps.ml.report.RptCellBase.CellBaseBuilder
        {
            /// <summary>
            /// Lets the attribute registry read the flag from the product as a Supplier. get
            /// returns the Optional itself, not the Boolean inside it.
            /// </summary>
            internal sealed class ConsumeExcessSpaceGetter
                    : global::java.util.function.Supplier
            {
                internal ConsumeExcessSpaceGetter(global::com.intuit.cg.fs.fps.ml.report.RptSpacer spacer)
                    {
                    this.spacer = spacer;
                    }

                public object get()
                    {
                    return spacer.getConsumeExcessSpace();
                    }

                private readonly global::com.intuit.cg.fs.fps.ml.report.RptSpacer spacer;
            }


            /// <summary>
            /// Attribute-side setter: it takes the raw attribute value and routes it through the
            /// builder rather than writing to the spacer directly.
            /// </summary>
            internal sealed class ConsumeExcessSpaceAttributeSetter
                    : global::java.util.function.Consumer
            {
                internal ConsumeExcessSpaceAttributeSetter(global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder builder)
                    {
                    this.builder = builder;
                    }

                public void accept
                            (
                            object value
                            )
                    {
                    // The string cast picks the private text overload, not the Boolean one, so the
                    // value is parsed. A value that is not a string throws InvalidCastException
                    // here.
                    builder.consumeExcessSpace((string)value);
                    }

                public global::java.util.function.Consumer andThen
                            (
                            global::java.util.function.Consumer after
                            )
                    {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
                    }

                private readonly global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder builder;
            }


            /// <summary>
            /// Deferred setter for an already-typed Boolean. accept receives the spacer being built
            /// and applies the stored value to it.
            /// </summary>
            internal sealed class ConsumeExcessSpaceValueSetter
                    : global::java.util.function.Consumer
            {
                internal ConsumeExcessSpaceValueSetter(global::java.lang.Boolean value)
                    {
                    this.value = value;
                    }

                public void accept
                            (
                            object spacer
                            )
                    {
                    // A null value ends up as an empty Optional, because setConsumeExcessSpace
                    // uses Optional.ofNullable.
                    global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder.setConsumeExcessSpace(value, (global::com.intuit.cg.fs.fps.ml.report.RptSpacer)spacer);
                    }

                public global::java.util.function.Consumer andThen
                            (
                            global::java.util.function.Consumer after
                            )
                    {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
                    }

                private readonly global::java.lang.Boolean value;
            }


            /// <summary>
            /// Deferred setter for text input. It holds the raw string until accept gets the
            /// spacer, and only then parses it.
            /// </summary>
            internal sealed class ConsumeExcessSpaceTextSetter
                    : global::java.util.function.Consumer
            {
                internal ConsumeExcessSpaceTextSetter(string text)
                    {
                    this.text = text;
                    }

                public void accept
                            (
                            object spacer
                            )
                    {
                    global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder.parseConsumeExcessSpace(text, (global::com.intuit.cg.fs.fps.ml.report.RptSpacer)spacer);
                    }

                public global::java.util.function.Consumer andThen
                            (
                            global::java.util.function.Consumer after
                            )
                    {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
                    }

                private readonly string text;
            }


            public virtual void registerSupportedElementsAndAttributes
                (
                global::com.intuit.cg.fs.fps.ml.report.RptSpacer product
                )
                {
                // Objects.requireNonNull throws at once on a null product, before any attribute is
                // registered.
                global::java.util.Objects.requireNonNull((object)product);
                // Ties the attribute name "consumeExcessSpace" to a getter that reads this product
                // and a setter that feeds text back through this builder. The spacer-specific
                // attribute is thus known before the base class adds its own.
                supportOptionalAttribute("consumeExcessSpace", (global::java.util.function.Supplier)(object)new global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder.ConsumeExcessSpaceGetter(product), (global::java.util.function.Consumer)(object)new global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder.ConsumeExcessSpaceAttributeSetter(this));
                // The explicit base call with an RptCellBase argument reaches the parent
                // implementation. An unqualified call would land on the override below, which
                // casts back to RptSpacer and loops forever.
                base.registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.report.RptCellBase)product);
                }


            /// <summary>
            /// Private and string-typed, so markup text reaches the field only through parsing.
            /// Public callers use the Boolean overload instead.
            /// </summary>
            private void consumeExcessSpace(string str)
                {
                @with((global::java.util.function.Consumer)(object)new global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder.ConsumeExcessSpaceTextSetter(str));
                }


            private static void setConsumeExcessSpace
                (
                global::java.lang.Boolean value, 
                global::com.intuit.cg.fs.fps.ml.report.RptSpacer spacer
                )
                {
                // ofNullable maps null to an empty Optional, so consumeExcessSpace(null) clears an
                // earlier setting instead of failing.
                spacer.consumeExcessSpace = global::java.util.Optional.ofNullable((object)value);
                }

            private static void parseConsumeExcessSpace
                (
                string text, 
                global::com.intuit.cg.fs.fps.ml.report.RptSpacer spacer
                )
                {
                // The parser's Optional result is stored as is, so whatever it returns for text it
                // cannot read is what the getter later reports.
                spacer.consumeExcessSpace = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(text);
                }


            public Builder
                (
                global::com.intuit.cg.fs.fps.ml.report.RptSpacer product
                )
                : 
                base((global::com.intuit.cg.fs.fps.ml.report.RptCellBase)product)
            {
                }


            /// <summary>
            /// Used by the copying builder() factory. The base constructor copies the inherited
            /// state according to copyType, and then this body copies the spacer's own field.
            /// </summary>
            protected internal Builder
                (
                global::com.intuit.cg.fs.fps.ml.report.RptSpacer product, 
                global::com.intuit.cg.fs.fps.ml.report.RptSpacer other, 
                global::com.intuit.cg.fs.fps.ml.report.RptCopyType copyType
                )
                : 
                base((global::com.intuit.cg.fs.fps.ml.report.RptCellBase)product, (global::com.intuit.cg.fs.fps.ml.report.RptCellBase)other, copyType)
            {
                // Assigned directly whatever the copyType, so the copy starts with the same
                // Optional as the source. For example, copying CONSUME_EXCESS_SPACE gives
                // Optional.of(TRUE).
                product.consumeExcessSpace = other.consumeExcessSpace;
                }


            public virtual global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder consumeExcessSpace
                (
                global::java.lang.Boolean value
                )
                {
                // Returns this builder for chaining, as in
                // builder().consumeExcessSpace(TRUE).build() in the static constructor.
                return (global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder)(object)@with((global::java.util.function.Consumer)(object)new global::com.intuit.cg.fs.fps.ml.report.RptSpacer.Builder.ConsumeExcessSpaceValueSetter(value));
                }


            /// <summary>
            /// Each of these hidden overrides narrows its base-typed argument to RptSpacer and
            /// forwards it to the spacer overload. An argument that is not an RptSpacer throws
            /// InvalidCastException.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override void registerSupportedElementsAndAttributes
                    (
                    global::com.intuit.cg.fs.fps.ml.report.RptCellBase rcb
                    )
                {
                // Overload resolution picks the more specific RptSpacer overload, so this forwards
                // rather than calling itself.
                registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.report.RptSpacer)(object)rcb);
                }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override void registerSupportedElementsAndAttributes
                    (
                    global::com.intuit.cg.fs.fps.ml.report.RptContainerBase rcb
                    )
                {
                registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.report.RptSpacer)(object)rcb);
                }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override void registerSupportedElementsAndAttributes
                    (
                    global::com.intuit.cg.fs.fps.ml.report.RptShapeBase rsb
                    )
                {
                registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.report.RptSpacer)(object)rsb);
                }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override void registerSupportedElementsAndAttributes
                    (
                    global::com.intuit.cg.fs.fps.ml.report.RptBase rb
                    )
                {
                registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.report.RptSpacer)(object)rb);
                }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override void registerSupportedElementsAndAttributes
                    (
                    global::com.intuit.cg.fs.fps.ml.common.DefaultContent dc
                    )
                {
                // Same forwarding for the DefaultContent signature. The cast through object is
                // needed because DefaultContent is a separate type from the report classes.
                registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.report.RptSpacer)(object)dc);
                }

        }

    }

}
