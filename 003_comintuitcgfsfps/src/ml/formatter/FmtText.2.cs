/*
 * Builds a text formatting object: start, end and substitute are each wrapped in a small consumer
 * and handed to the base builder's with, and the consumer writes its value into the matching field
 * of an FmtText. supplyAttributes feeds attribute values through the same setters, so attribute
 * input gets the same zero checks as direct calls. build then reads start and end from the
 * product, rejects a reversed range when both have the same sign, and returns the base builder's
 * result cast to FmtText.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using java.util.function;

namespace com.intuit.cg.fs.fps.ml.formatter {
    /// <summary>
    /// Text formatting object.
    /// </summary>
    public sealed partial class FmtText : FmtOperationBase, FmtExpression, com.intuit.cg.fs.fps.ml.xml.XmlElement, Content {
        /// <summary>
        /// Text formatting object builder.
        /// </summary>
        public class Builder : FmtOperationBase.OperationBaseBuilder {
            /// <summary>
            /// Zero is refused at once with IllegalStateException. Positive and negative values are
            /// both accepted here; their order against end is checked only in build.
            /// </summary>
            public virtual FmtText.Builder start(int value) {
                if (value == 0) {
                    string message = "Text start position can not be 0.";
                    throw new global::java.lang.IllegalStateException(message);
                }
                return (FmtText.Builder) @with(new FmtText.Builder.StartConsumer(value));
            }
            
            
            /// <summary>
            /// Zero is refused exactly as in start. Mixed signs are never compared with start.
            /// </summary>
            public virtual FmtText.Builder end(int value) {
                if (value == 0) {
                    string message = "Text end position can not be 0.";
                    throw new global::java.lang.IllegalStateException(message);
                }
                return (FmtText.Builder) @with(new FmtText.Builder.EndConsumer(value));
            }
            
            /// <summary>
            /// Build text formatter.
            /// </summary>
            /// <returns> Text formatter. </returns>
            public virtual FmtText build() {
                // Reads the start and end fields straight from the product, so it sees whatever
                // the consumers have written to that object.
                FmtText @object = (FmtText) getProduct();
                int start = @object.start;
                int end = @object.end;
                // With both positive, start 5 and end 3 throws, while start 3 and end 5 passes.
                if ((start > 0) && (end > 0) && (end < start)) {
                    string message = "Text end position is less than start position.";
                    throw new global::java.lang.IllegalStateException(message);
                }
                // With both negative, start -2 and end -4 throws, while start -4 and end -2
                // passes. With mixed signs, such as start 2 and end -1, neither check applies.
                if ((start < 0) && (end < 0) && (end < start)) {
                    string message = "Text end position is less than start position.";
                    throw new global::java.lang.IllegalStateException(message);
                }
                return (FmtText) base.build();
            }

            public virtual FmtText.Builder substitute(string value) {
                return (FmtText.Builder) @with(new FmtText.Builder.SubstituteConsumer(value));
            }
            
            public virtual FmtText.Builder operation(string value) {
                // A null name falls back to EQ rather than going through fromString.
                base.operation((value != null) ? FmtTextOperation.fromString(value) : FmtTextOperation.EQ);
                return this;
            }
            
            public virtual FmtText.Builder supplyAttributes(AttributeSupplier atts) {
                base.supplyAttributes(atts);
                // The fallback arguments are 1 for start and -1 for end. Whatever parseInt returns
                // still passes through start and end, so a zero result throws.
                start(ContentBuilder.parseInt(atts.getValue(ATTR_START), 1));
                end(ContentBuilder.parseInt(atts.getValue(ATTR_END), -1));
                // The raw attribute value is passed on unchanged, so a null value is recorded as a
                // null substitute.
                substitute(atts.getValue(ATTR_SUBSTITUTE));
                return this;
            }
            
            private static void applySubstitute(string value, FmtText text) {
                text.substitute = value;
            }
            
            private static void applyStart(int value, FmtText text) {
                text.start = value;
            }

            private static void applyEnd(int value, FmtText text) {
                text.end = value;
            }

            /// <summary>
            /// Construct text format object builder.
            /// </summary>
            /// <param name="product"> Text formatter object being built. </param>
            protected internal Builder(FmtText product) : base(product) {}

            /// <summary>
            /// Each consumer captures one value. On accept it casts its argument to FmtText and
            /// stores the value through the matching apply method. andThen delegates to the shared
            /// default helper.
            /// </summary>
            internal sealed class SubstituteConsumer : Consumer {
                private readonly string value;

                internal SubstituteConsumer(string value) {
                    this.value = value;
                }

                /// <summary>
                /// The cast throws if the object passed in is not an FmtText.
                /// </summary>
                public void accept(object text) {
                    applySubstitute(value, (FmtText) text);
                }
                
                public Consumer andThen(Consumer after) {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class StartConsumer : Consumer {
                private readonly int value;

                internal StartConsumer(int value) {
                    this.value = value;
                }

                public void accept(object text) {
                    applyStart(value, (FmtText) text);
                }
                
                public Consumer andThen(Consumer after) {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class EndConsumer : Consumer {
                private readonly int value;

                internal EndConsumer(int value) {
                    this.value = value;
                }

                public void accept(object text) {
                    applyEnd(value, (FmtText) text);
                }

                public Consumer andThen(Consumer after) {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }
        }
    }
}
