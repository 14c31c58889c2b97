/*
 * Defines the "mask" element: a formatting sequence with an optional type attribute, plus two
 * shared instances. NONE uses FmtText.IDENTITY and has no type. ALL has type MaskAll and a FmtText
 * that applies replaceAll, selecting "." and substituting "*". Instances come only from builder(),
 * which wraps a fresh product in a Builder. Setting the type queues a TypeSetter through with(),
 * and attribute registration links the "type" attribute to the product's getter and the builder's
 * setter. The string form comes from serializing the element through XmlStreamHandler.
 */
using System;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.ml.xml;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;

namespace com.intuit.cg.fs.fps.ml
{
    public sealed class FpsMask : FmtSequenceBase
    {
        public const string TAG = "mask";
        public const string TYPE_DEFAULT = "MaskNone";
        public const string TYPE_ALL = "MaskAll";

        /// <summary>
        /// Built without calling type(), so its type stays empty.
        /// </summary>
        static FpsMask NONE_
            = (FpsMask)FpsMask.builder().formatter(FmtText.IDENTITY).build();

        /// <summary>
        /// Must stay above ALL_, because static fields initialize in text order and ALL_ reads this
        /// formatter.
        /// </summary>
        private static readonly FmtText MASK_ALL_FORMATTER
            = FmtText.builder().operation("replaceAll").select(".").substitute("*").build();

        static FpsMask ALL_ = (FpsMask)FpsMask.builder()
            .type(FpsMask.TYPE_ALL)
            .formatter(FpsMask.MASK_ALL_FORMATTER).build();

        /// <summary>
        /// Holds a String or is empty; empty means no type attribute, and the constructor starts it
        /// empty rather than null.
        /// </summary>
        [Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
        private Optional type;

        public class Builder : FmtSequenceBase.SequenceBuilder
        {

            internal Builder(FpsMask product) : base(product) { }

            public virtual new FpsMask build()
            {
                // Text content is turned into text literals before the base build runs.
                this.convertAnyTextContentToTextLiteral();
                return (FpsMask)base.build();
            }

            public virtual void registerSupportedElementsAndAttributes(FpsMask product)
            {
                // The supplier reads the product's current type. The consumer sends any parsed
                // value back through type(string), so it takes the same path as a value set in
                // code.
                this.supportOptionalAttribute("type",
                    new TypeSupplier(product),
                    new TypeConsumer(this));
                base.registerSupportedElementsAndAttributes(product);
            }

            public virtual FpsMask.Builder type(string value)
            {
                // The cast back to Builder keeps calls chainable.
                return (FpsMask.Builder)this.with(new TypeSetter(value));
            }



            /// <summary>
            /// The base-typed overloads downcast and forward to the FpsMask version; a product of
            /// any other class throws InvalidCastException.
            /// </summary>
            public override void registerSupportedElementsAndAttributes(FmtSequenceBase fsb) { this.registerSupportedElementsAndAttributes((FpsMask)fsb); }


            public override void registerSupportedElementsAndAttributes(FmtBase fb) { this.registerSupportedElementsAndAttributes((FpsMask)fb); }


            public override void registerSupportedElementsAndAttributes(DefaultContent dc)
            {
                this.registerSupportedElementsAndAttributes((FpsMask)dc);
            }




            /// <summary>
            /// Delegates to build(), so text conversion also happens on this path.
            /// </summary>
            public override object __n54dadc30d9a157bc2a2072c3() { return this.build(); }

            private sealed class TypeSupplier : Supplier
            {
                private readonly FpsMask product;

                internal TypeSupplier(FpsMask product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getType();
                }
            }

            private sealed class TypeConsumer : Consumer
            {
                private readonly FpsMask.Builder builder;

                internal TypeConsumer(FpsMask.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object value)
                {
                    // The value must be a string; any other type throws on the cast.
                    builder.type((string)value);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            private sealed class TypeSetter : Consumer
            {
                private readonly string value;

                internal TypeSetter(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// ofNullable turns a null value into an empty type instead of failing.
                /// </summary>
                public void accept(object product)
                {
                    ((FpsMask)product).type = Optional.ofNullable(value);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }
        }

        public static FpsMask NONE { [HideFromJava] get => NONE_; }

        public static FpsMask ALL { [HideFromJava] get => ALL_; }

        public static new FpsMask.Builder builder()
        {
            // Each builder owns its own new product, so builders never share state.
            return new FpsMask.Builder(new FpsMask());
        }

        private FpsMask() : base(TAG)
        {
            this.type = Optional.empty();
        }

        protected internal override string generateToStringRepresentation()
        {
            // The string form is whatever XmlStreamHandler collects while SerializeConsumer
            // serializes this mask.
            return XmlStreamHandler.generateToStringRepresentation(new SerializeConsumer(this));
        }

        [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
        public Optional getType()
        {
            return type;
        }

        private sealed class SerializeConsumer : Consumer
        {
            private readonly FpsMask mask;

            internal SerializeConsumer(FpsMask mask)
            {
                this.mask = mask;
            }

            /// <summary>
            /// The cast relies on FpsMask being an XmlElement through its base classes.
            /// </summary>
            public void accept(object xsh)
            {
                ((XmlElement)mask).serialize((XmlStreamHandler)xsh);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
    }
}
