/*
 * Models a checkbox content element, with the tag "checkbox", whose eight optional settings are
 * each held in a java.util.Optional and filled only through the nested Builder. Every Builder
 * setter, typed or text, wraps its argument in a small consumer object and hands it to the base
 * builder's with method. When that consumer is applied, it calls a static apply or parse helper
 * that writes one field of the product. registerSupportedElementsAndAttributes pairs each XML
 * attribute name with a supplier that reads the product's current value and a consumer that feeds
 * incoming text into the string setters; three legacy names fill a setting only while it is still
 * empty. The Name enumeration lists the checkbox styles and flags the two yes/no text styles, and
 * the XML and content behaviour is forwarded to the shared default implementations of the
 * implemented interfaces.
 */
using System;
using System.ComponentModel;

namespace com.intuit.cg.fs.fps.ml
{
    public sealed class FpsCheckbox : com.intuit.cg.fs.fps.ml.common.DefaultContent, com.intuit.cg.fs.fps.ml.xml.XmlElement, com.intuit.cg.fs.fps.ml.common.Content
    {
        /// <summary>
        /// Passed to the base DefaultContent constructor by the private constructor, so every
        /// instance carries this tag.
        /// </summary>
        public const string TAG = "checkbox";

        /// <summary>
        /// Public line width constant of 1. Nothing in this class substitutes it, so getLineWidth
        /// stays empty until a width is given to the builder.
        /// </summary>
        public const float DEFAULT_LINE_WIDTH = 1f;

        /// <summary>
        /// Shared instance built once by the static constructor with the DRAW_X style and every
        /// other setting left empty; exposed through DEFAULT.
        /// </summary>
        private static FpsCheckbox defaultInstance;

        /// <summary>
        /// Each setting is an Optional that starts empty and is replaced as a whole by the
        /// Builder's static helpers. An empty Optional means the setting was never supplied, or was
        /// cleared by passing null.
        /// </summary>
        private java.util.Optional name;
        private java.util.Optional lineWidth;
        private java.util.Optional paddingHorizontal;
        private java.util.Optional paddingVertical;
        private java.util.Optional ignoreOnValue;
        private java.util.Optional alignmentHorizontal;
        private java.util.Optional fontName;
        private java.util.Optional fontSize;

        /// <summary>
        /// Reading Name.DRAW_X forces Name's own static constructor to run first, so the constant
        /// is already assigned when the builder stores it.
        /// </summary>
        static FpsCheckbox()
        {
            defaultInstance = (FpsCheckbox)builder().name(Name.DRAW_X).build();
        }

        /// <summary>
        /// Private, so instances come only from builder(). Every field is set to an empty Optional
        /// here, so a getter never hands back a null Optional even for settings the builder never
        /// touched.
        /// </summary>
        private FpsCheckbox() : base(TAG)
        {
            name = java.util.Optional.empty();
            lineWidth = java.util.Optional.empty();
            paddingHorizontal = java.util.Optional.empty();
            paddingVertical = java.util.Optional.empty();
            ignoreOnValue = java.util.Optional.empty();
            alignmentHorizontal = java.util.Optional.empty();
            fontName = java.util.Optional.empty();
            fontSize = java.util.Optional.empty();
        }

        /// <summary>
        /// Returns the same shared instance on every call; it is built once in the static
        /// constructor.
        /// </summary>
        public static FpsCheckbox DEFAULT
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Each call pairs a new product with a new Builder that wraps it. The Builder's consumers
        /// act on that one product.
        /// </summary>
        public static FpsCheckbox.Builder builder()
        {
            return new FpsCheckbox.Builder(new FpsCheckbox());
        }

        /// <summary>
        /// The getters return the stored Optional as is, with no fallback applied, so callers see
        /// empty for any setting that was never supplied.
        /// </summary>
        public java.util.Optional getFontName()
        {
            return fontName;
        }

        public java.util.Optional getFontSize()
        {
            return fontSize;
        }

        public java.util.Optional getAlignmentHorizontal()
        {
            return alignmentHorizontal;
        }

        /// <summary>
        /// Optional.filter keeps the name only if YesNoPredicate accepts it. For example, TEXT_YN
        /// or TEXT_YES_NO give true, DRAW_X gives false, and an empty name gives false without the
        /// predicate being called.
        /// </summary>
        public bool isYesNo()
        {
            return name.filter(new YesNoPredicate()).isPresent();
        }

        public java.util.Optional getName()
        {
            return name;
        }

        /// <summary>
        /// True only when ignoreOnValue holds TRUE. An empty Optional or a stored FALSE both yield
        /// false, so the three-state Optional collapses to a plain flag here; use getIgnoreOnValue
        /// to tell empty from FALSE.
        /// </summary>
        public bool isIgnoreOnValue()
        {
            java.lang.Boolean expected = java.lang.Boolean.TRUE;
            java.util.Objects.requireNonNull(expected);
            return ignoreOnValue.filter(new EqualsPredicate(expected)).isPresent();
        }

        public java.util.Optional getPaddingHorizontal()
        {
            return paddingHorizontal;
        }

        public java.util.Optional getPaddingVertical()
        {
            return paddingVertical;
        }

        public java.util.Optional getLineWidth()
        {
            return lineWidth;
        }

        public java.util.Optional getIgnoreOnValue()
        {
            return ignoreOnValue;
        }

        /// <summary>
        /// Hands XmlStreamHandler a SerializeConsumer bound to this element. The string form is
        /// therefore whatever the handler collects while this element serializes itself, and it
        /// follows any change to serialize.
        /// </summary>
        protected internal override string generateToStringRepresentation()
        {
            return com.intuit.cg.fs.fps.ml.common.XmlStreamHandler.generateToStringRepresentation(new SerializeConsumer(this));
        }

        /// <summary>
        /// Namespace and processing-instruction lookups hold no state of their own in this class;
        /// each one forwards to the XmlElement default implementation, passing this element.
        /// </summary>
        public override java.util.Optional getPrefixNamespace()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getPrefixNamespace(this);
        }

        public override java.util.Optional getDefaultNamespace()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getDefaultNamespace(this);
        }

        public override com.intuit.cg.fs.fps.util.Container getNamespaces()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getNamespaces(this);
        }

        public override com.intuit.cg.fs.fps.util.Container getProcessingInstructions()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getProcessingInstructions(this);
        }

        public override java.util.Optional getTextContent()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getTextContent(this);
        }

        /// <summary>
        /// Attribute lookup, collection and the immutability check forward to the Content defaults.
        /// Those defaults presumably work through the attributes registered by the Builder, so a
        /// setting left out of registration would not be reached this way.
        /// </summary>
        public override java.util.Optional getSuppliedAttribute(string attributeName)
        {
            return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getSuppliedAttribute(this, attributeName);
        }

        public override void collectAttributes(com.intuit.cg.fs.fps.ml.common.AttributeCollector collector)
        {
            com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.collectAttributes(this, collector);
        }

        public override bool isImmutable()
        {
            return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.isImmutable(this);
        }

        /// <summary>
        /// Child lookup, visiting, serialization and XML output forward to the XmlElement defaults
        /// with this element as the subject.
        /// </summary>
        public java.util.Optional getChildElement(string elementName)
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getChildElement(this, elementName);
        }

        public com.intuit.cg.fs.fps.util.Container getChildElements()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getChildElements(this);
        }

        public bool accept(com.intuit.cg.fs.fps.ml.xml.XmlVisitor visitor)
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.accept(this, visitor);
        }

        /// <summary>
        /// SerializeConsumer reaches this method through the XmlElement interface, so changing it
        /// also changes what generateToStringRepresentation returns.
        /// </summary>
        public void serialize(com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
        {
            com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serialize(this, handler);
        }

        public void serializeTextContent(com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
        {
            com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serializeTextContent(this, handler);
        }

        public void serializeChildren(com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
        {
            com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serializeChildren(this, handler);
        }

        /// <summary>
        /// Produces the XML text through the XmlElement default rather than through
        /// generateToStringRepresentation.
        /// </summary>
        public string toXml()
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.toXml(this);
        }

        /// <summary>
        /// The indent flag is passed through unchanged to the default writer.
        /// </summary>
        public void writeXml(java.io.OutputStream output, bool indent)
        {
            com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.writeXml(this, output, indent);
        }

        public com.intuit.cg.fs.fps.ml.common.XmlStreamHandler createWriteHandler(java.io.OutputStream output, bool indent)
        {
            return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.createWriteHandler(this, output, indent);
        }

        /// <summary>
        /// Every setter records its change as a consumer passed to the inherited with method
        /// instead of writing fields directly. The apply and parse helpers are static and private
        /// to the Builder, so only these consumers can change a product's fields.
        /// </summary>
        public class Builder : com.intuit.cg.fs.fps.ml.common.DefaultContent.DefaultBuilder
        {
            /// <summary>
            /// Bridges the base class's DefaultContent signature to the typed overload. The cast
            /// argument binds to the FpsCheckbox overload, not back to this override, and any other
            /// content type makes the cast throw.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override void registerSupportedElementsAndAttributes(com.intuit.cg.fs.fps.ml.common.DefaultContent dc)
            {
                registerSupportedElementsAndAttributes((FpsCheckbox)dc);
            }

            /// <summary>
            /// Typed setters wrap the value in a Set consumer. The result of with is cast back to
            /// this Builder type so calls can be chained. A null argument later becomes an empty
            /// Optional, which clears the setting.
            /// </summary>
            public virtual FpsCheckbox.Builder name(FpsCheckbox.Name value)
            {
                return (FpsCheckbox.Builder)@with(new SetName(value));
            }

            public virtual FpsCheckbox.Builder paddingHorizontal(java.lang.Float value)
            {
                return (FpsCheckbox.Builder)@with(new SetPaddingHorizontal(value));
            }

            public virtual FpsCheckbox.Builder paddingVertical(java.lang.Float value)
            {
                return (FpsCheckbox.Builder)@with(new SetPaddingVertical(value));
            }

            public virtual FpsCheckbox.Builder ignoreOnValue(java.lang.Boolean value)
            {
                return (FpsCheckbox.Builder)@with(new SetIgnoreOnValue(value));
            }

            public virtual FpsCheckbox.Builder fontName(string value)
            {
                return (FpsCheckbox.Builder)@with(new SetFontName(value));
            }

            public virtual FpsCheckbox.Builder fontSize(java.lang.Float value)
            {
                return (FpsCheckbox.Builder)@with(new SetFontSize(value));
            }

            public virtual FpsCheckbox.Builder alignmentHorizontal(FpsAlignmentHorizontal value)
            {
                return (FpsCheckbox.Builder)@with(new SetAlignmentHorizontal(value));
            }

            /// <summary>
            /// Internal, so only builder() creates one. It passes in the product that every
            /// consumer given to with will modify.
            /// </summary>
            internal Builder(FpsCheckbox product) : base(product)
            {
            }

            /// <summary>
            /// Registers eleven attribute names. The eight current names each pair a supplier
            /// reading the product with a consumer calling the matching string setter. The three
            /// legacy names read back nothing and only fill empty settings. The product's null
            /// check runs before any supplier captures it.
            /// </summary>
            public virtual void registerSupportedElementsAndAttributes(FpsCheckbox product)
            {
                java.util.Objects.requireNonNull(product);
                // The supplier reads the product's name field when it is called. The consumer
                // passes attribute text to name(string), which parses it with Name.fromString.
                supportOptionalAttribute("name", new NameSupplier(product), new NameAttributeConsumer(this));
                supportOptionalAttribute("alignmentHorizontal", new AlignmentHorizontalSupplier(product), new AlignmentHorizontalAttributeConsumer(this));
                supportOptionalAttribute("fontName", new FontNameSupplier(product), new FontNameAttributeConsumer(this));
                // Float attributes get FloatFormatter as an extra argument. Its cast to Float
                // suits only the Float-valued fields registered with it here: fontSize, lineWidth
                // and both paddings.
                supportOptionalAttribute("fontSize", new FontSizeSupplier(product), new FontSizeAttributeConsumer(this), new FloatFormatter());
                supportOptionalAttribute("ignoreOnValue", new IgnoreOnValueSupplier(product), new IgnoreOnValueAttributeConsumer(this));
                supportOptionalAttribute("lineWidth", new LineWidthSupplier(product), new LineWidthAttributeConsumer(this), new FloatFormatter());
                supportOptionalAttribute("paddingHorizontal", new PaddingHorizontalSupplier(product), new PaddingHorizontalAttributeConsumer(this), new FloatFormatter());
                supportOptionalAttribute("paddingVertical", new PaddingVerticalSupplier(product), new PaddingVerticalAttributeConsumer(this), new FloatFormatter());
                // horizontalPadding and verticalPadding are read into paddingHorizontal and
                // paddingVertical but supply no value of their own, because EmptySupplier always
                // returns empty.
                supportOptionalAttribute("horizontalPadding", new EmptySupplier(), new LegacyHorizontalPaddingConsumer(this), new FloatFormatter());
                supportOptionalAttribute("verticalPadding", new EmptySupplier(), new LegacyVerticalPaddingConsumer(this), new FloatFormatter());
                // justification fills alignmentHorizontal through
                // FpsAlignmentHorizontal.fromString, and again only while no alignment is present.
                supportOptionalAttribute("justification", new EmptySupplier(), new LegacyJustificationConsumer(this));
                // The base class's own attributes are registered after the checkbox-specific ones.
                base.registerSupportedElementsAndAttributes(product);
            }

            /// <summary>
            /// String setters keep the raw text in a FromString consumer. Parsing happens in the
            /// static parse helper when that consumer is applied, and the Optional the parser
            /// returns replaces the previous value outright.
            /// </summary>
            public virtual FpsCheckbox.Builder name(string value)
            {
                return (FpsCheckbox.Builder)@with(new SetNameFromString(value));
            }

            public virtual FpsCheckbox.Builder alignmentHorizontal(string value)
            {
                return (FpsCheckbox.Builder)@with(new SetAlignmentHorizontalFromString(value));
            }

            public virtual FpsCheckbox.Builder fontSize(string value)
            {
                return (FpsCheckbox.Builder)@with(new SetFontSizeFromString(value));
            }

            public virtual FpsCheckbox.Builder ignoreOnValue(string value)
            {
                return (FpsCheckbox.Builder)@with(new SetIgnoreOnValueFromString(value));
            }

            public virtual FpsCheckbox.Builder lineWidth(string value)
            {
                return (FpsCheckbox.Builder)@with(new SetLineWidthFromString(value));
            }

            public virtual FpsCheckbox.Builder paddingHorizontal(string value)
            {
                return (FpsCheckbox.Builder)@with(new SetPaddingHorizontalFromString(value));
            }

            public virtual FpsCheckbox.Builder paddingVertical(string value)
            {
                return (FpsCheckbox.Builder)@with(new SetPaddingVerticalFromString(value));
            }

            /// <summary>
            /// Private because they are reached only through the legacy attribute consumers. Unlike
            /// the public setters they return nothing, since their callers discard the builder.
            /// </summary>
            private void legacyHorizontalPadding(string value)
            {
                @with(new ApplyLegacyHorizontalPadding(value));
            }

            private void legacyVerticalPadding(string value)
            {
                @with(new ApplyLegacyVerticalPadding(value));
            }

            private void legacyJustification(string value)
            {
                @with(new ApplyLegacyJustification(value));
            }

            /// <summary>
            /// ofNullable turns null into empty, so name(null) clears a previously chosen style
            /// instead of storing null.
            /// </summary>
            private static void applyName(FpsCheckbox.Name value, FpsCheckbox product)
            {
                product.name = java.util.Optional.ofNullable(value);
            }

            /// <summary>
            /// The Optional from Name.fromString is stored unchanged, so whatever it returns for
            /// unrecognised text becomes the stored setting.
            /// </summary>
            private static void parseName(string value, FpsCheckbox product)
            {
                product.name = FpsCheckbox.Name.fromString(value);
            }

            private static void applyPaddingHorizontal(java.lang.Float value, FpsCheckbox product)
            {
                product.paddingHorizontal = java.util.Optional.ofNullable(value);
            }

            /// <summary>
            /// The assignment is unconditional, so a regular paddingHorizontal value applied after
            /// a legacy horizontalPadding value replaces it.
            /// </summary>
            private static void parsePaddingHorizontal(string value, FpsCheckbox product)
            {
                product.paddingHorizontal = com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseFloat(value);
            }

            private static void applyPaddingVertical(java.lang.Float value, FpsCheckbox product)
            {
                product.paddingVertical = java.util.Optional.ofNullable(value);
            }

            private static void parsePaddingVertical(string value, FpsCheckbox product)
            {
                product.paddingVertical = com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseFloat(value);
            }

            private static void applyLineWidth(java.lang.Float value, FpsCheckbox product)
            {
                product.lineWidth = java.util.Optional.ofNullable(value);
            }

            private static void parseLineWidth(string value, FpsCheckbox product)
            {
                product.lineWidth = com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseFloat(value);
            }

            /// <summary>
            /// Font name has no parse helper. The text is stored as given, and the attribute
            /// consumer and the typed setter share this one path.
            /// </summary>
            private static void applyFontName(string value, FpsCheckbox product)
            {
                product.fontName = java.util.Optional.ofNullable(value);
            }

            private static void applyFontSize(java.lang.Float value, FpsCheckbox product)
            {
                product.fontSize = java.util.Optional.ofNullable(value);
            }

            private static void parseFontSize(string value, FpsCheckbox product)
            {
                product.fontSize = com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseFloat(value);
            }

            private static void applyAlignmentHorizontal(FpsAlignmentHorizontal value, FpsCheckbox product)
            {
                product.alignmentHorizontal = java.util.Optional.ofNullable(value);
            }

            private static void parseAlignmentHorizontal(string value, FpsCheckbox product)
            {
                product.alignmentHorizontal = FpsAlignmentHorizontal.fromString(value);
            }

            private static void applyIgnoreOnValue(java.lang.Boolean value, FpsCheckbox product)
            {
                product.ignoreOnValue = java.util.Optional.ofNullable(value);
            }

            /// <summary>
            /// The Optional from parseBoolean is stored as is; isIgnoreOnValue is true only when it
            /// holds TRUE.
            /// </summary>
            private static void parseIgnoreOnValue(string value, FpsCheckbox product)
            {
                product.ignoreOnValue = com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(value);
            }

            /// <summary>
            /// Fills alignmentHorizontal only while it is empty. A present alignment is kept and
            /// the justification text is not even parsed.
            /// </summary>
            private static void applyLegacyJustification(string value, FpsCheckbox product)
            {
                product.alignmentHorizontal = !product.alignmentHorizontal.isPresent() ? FpsAlignmentHorizontal.fromString(value) : product.alignmentHorizontal;
            }

            /// <summary>
            /// For example, if paddingHorizontal already holds 2 and horizontalPadding arrives as
            /// "5", the ternary keeps 2. With no value yet, "5" goes through parseFloat and its
            /// result is stored.
            /// </summary>
            private static void applyLegacyHorizontalPadding(string value, FpsCheckbox product)
            {
                product.paddingHorizontal = !product.paddingHorizontal.isPresent() ? com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseFloat(value) : product.paddingHorizontal;
            }

            /// <summary>
            /// Same fill-if-empty rule for the vertical padding. A later regular paddingVertical
            /// value still overwrites whatever this stored.
            /// </summary>
            private static void applyLegacyVerticalPadding(string value, FpsCheckbox product)
            {
                product.paddingVertical = !product.paddingVertical.isPresent() ? com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseFloat(value) : product.paddingVertical;
            }

            /// <summary>
            /// Typed line width setter, following the same Set-consumer pattern as the other typed
            /// setters.
            /// </summary>
            public virtual FpsCheckbox.Builder lineWidth(java.lang.Float value)
            {
                return (FpsCheckbox.Builder)@with(new SetLineWidth(value));
            }

            /// <summary>
            /// Suppliers hold the product itself, not a snapshot of its value. Each call to get
            /// therefore returns the field as it stands at that moment, including changes made
            /// after registration.
            /// </summary>
            internal sealed class NameSupplier : java.util.function.Supplier
            {
                private readonly FpsCheckbox product;

                internal NameSupplier(FpsCheckbox product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getName();
                }
            }

            /// <summary>
            /// Attribute consumers cast their input to string, so they expect attribute text only.
            /// Each one routes to a string overload, so attribute text and text passed to a string
            /// setter share one parsing path.
            /// </summary>
            internal sealed class NameAttributeConsumer : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Builder builder;

                internal NameAttributeConsumer(FpsCheckbox.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object text)
                {
                    builder.name((string)text);
                }

                /// <summary>
                /// This andThen, and the compose, and, negate and or methods in the nested classes,
                /// add no behaviour of their own. They forward to the shared Consumer, Function or
                /// Predicate default implementations.
                /// </summary>
                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class AlignmentHorizontalSupplier : java.util.function.Supplier
            {
                private readonly FpsCheckbox product;

                internal AlignmentHorizontalSupplier(FpsCheckbox product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getAlignmentHorizontal();
                }
            }

            internal sealed class AlignmentHorizontalAttributeConsumer : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Builder builder;

                internal AlignmentHorizontalAttributeConsumer(FpsCheckbox.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object text)
                {
                    builder.alignmentHorizontal((string)text);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class FontNameSupplier : java.util.function.Supplier
            {
                private readonly FpsCheckbox product;

                internal FontNameSupplier(FpsCheckbox product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getFontName();
                }
            }

            internal sealed class FontNameAttributeConsumer : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Builder builder;

                internal FontNameAttributeConsumer(FpsCheckbox.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object text)
                {
                    builder.fontName((string)text);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class FontSizeSupplier : java.util.function.Supplier
            {
                private readonly FpsCheckbox product;

                internal FontSizeSupplier(FpsCheckbox product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getFontSize();
                }
            }

            internal sealed class FontSizeAttributeConsumer : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Builder builder;

                internal FontSizeAttributeConsumer(FpsCheckbox.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object text)
                {
                    builder.fontSize((string)text);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// Value formatter registered with the four Float-valued attributes.
            /// </summary>
            internal sealed class FloatFormatter : java.util.function.Function
            {
                internal FloatFormatter()
                {
                }

                /// <summary>
                /// The cast to Float fails for any other value type, so this formatter must only be
                /// paired with Float-valued settings.
                /// </summary>
                public object apply(object value)
                {
                    return com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)value);
                }

                public java.util.function.Function compose(java.util.function.Function before)
                {
                    return java.util.function.Function.__DefaultMethods.compose(this, before);
                }

                public java.util.function.Function andThen(java.util.function.Function after)
                {
                    return java.util.function.Function.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class IgnoreOnValueSupplier : java.util.function.Supplier
            {
                private readonly FpsCheckbox product;

                internal IgnoreOnValueSupplier(FpsCheckbox product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getIgnoreOnValue();
                }
            }

            internal sealed class IgnoreOnValueAttributeConsumer : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Builder builder;

                internal IgnoreOnValueAttributeConsumer(FpsCheckbox.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object text)
                {
                    builder.ignoreOnValue((string)text);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class LineWidthSupplier : java.util.function.Supplier
            {
                private readonly FpsCheckbox product;

                internal LineWidthSupplier(FpsCheckbox product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getLineWidth();
                }
            }

            internal sealed class LineWidthAttributeConsumer : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Builder builder;

                internal LineWidthAttributeConsumer(FpsCheckbox.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object text)
                {
                    builder.lineWidth((string)text);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class PaddingHorizontalSupplier : java.util.function.Supplier
            {
                private readonly FpsCheckbox product;

                internal PaddingHorizontalSupplier(FpsCheckbox product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getPaddingHorizontal();
                }
            }

            internal sealed class PaddingHorizontalAttributeConsumer : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Builder builder;

                internal PaddingHorizontalAttributeConsumer(FpsCheckbox.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object text)
                {
                    builder.paddingHorizontal((string)text);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class PaddingVerticalSupplier : java.util.function.Supplier
            {
                private readonly FpsCheckbox product;

                internal PaddingVerticalSupplier(FpsCheckbox product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getPaddingVertical();
                }
            }

            internal sealed class PaddingVerticalAttributeConsumer : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Builder builder;

                internal PaddingVerticalAttributeConsumer(FpsCheckbox.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object text)
                {
                    builder.paddingVertical((string)text);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// Supplier for the legacy attribute names. It always returns an empty Optional, so
            /// those names never report a value of their own.
            /// </summary>
            internal sealed class EmptySupplier : java.util.function.Supplier
            {
                internal EmptySupplier()
                {
                }

                public object get()
                {
                    return java.util.Optional.empty();
                }
            }

            /// <summary>
            /// Legacy consumers call the private legacy setters, which add an Apply consumer that
            /// writes only into empty settings.
            /// </summary>
            internal sealed class LegacyHorizontalPaddingConsumer : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Builder builder;

                internal LegacyHorizontalPaddingConsumer(FpsCheckbox.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object text)
                {
                    builder.legacyHorizontalPadding((string)text);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class LegacyVerticalPaddingConsumer : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Builder builder;

                internal LegacyVerticalPaddingConsumer(FpsCheckbox.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object text)
                {
                    builder.legacyVerticalPadding((string)text);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class LegacyJustificationConsumer : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Builder builder;

                internal LegacyJustificationConsumer(FpsCheckbox.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object text)
                {
                    builder.legacyJustification((string)text);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// Set consumers capture the typed value when the setter is called and write it into
            /// the product they are applied to. accept casts its argument to FpsCheckbox, so
            /// applying one to another content type throws.
            /// </summary>
            internal sealed class SetName : java.util.function.Consumer
            {
                private readonly FpsCheckbox.Name value;

                internal SetName(FpsCheckbox.Name value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.applyName(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// FromString consumers keep the raw text, and parsing happens only inside accept
            /// through the parse helpers.
            /// </summary>
            internal sealed class SetNameFromString : java.util.function.Consumer
            {
                private readonly string value;

                internal SetNameFromString(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.parseName(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class SetPaddingHorizontal : java.util.function.Consumer
            {
                private readonly java.lang.Float value;

                internal SetPaddingHorizontal(java.lang.Float value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.applyPaddingHorizontal(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class SetPaddingHorizontalFromString : java.util.function.Consumer
            {
                private readonly string value;

                internal SetPaddingHorizontalFromString(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.parsePaddingHorizontal(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class SetPaddingVertical : java.util.function.Consumer
            {
                private readonly java.lang.Float value;

                internal SetPaddingVertical(java.lang.Float value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.applyPaddingVertical(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class SetPaddingVerticalFromString : java.util.function.Consumer
            {
                private readonly string value;

                internal SetPaddingVerticalFromString(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.parsePaddingVertical(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// Captures the width as a boxed Float; a null value clears lineWidth when applied.
            /// </summary>
            internal sealed class SetLineWidth : java.util.function.Consumer
            {
                private readonly java.lang.Float value;

                internal SetLineWidth(java.lang.Float value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.applyLineWidth(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class SetLineWidthFromString : java.util.function.Consumer
            {
                private readonly string value;

                internal SetLineWidthFromString(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.parseLineWidth(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// Captures the font name as text, which is stored without parsing.
            /// </summary>
            internal sealed class SetFontName : java.util.function.Consumer
            {
                private readonly string value;

                internal SetFontName(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.applyFontName(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class SetFontSize : java.util.function.Consumer
            {
                private readonly java.lang.Float value;

                internal SetFontSize(java.lang.Float value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.applyFontSize(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class SetFontSizeFromString : java.util.function.Consumer
            {
                private readonly string value;

                internal SetFontSizeFromString(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.parseFontSize(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// Captures an already-resolved alignment, bypassing FpsAlignmentHorizontal.fromString.
            /// </summary>
            internal sealed class SetAlignmentHorizontal : java.util.function.Consumer
            {
                private readonly FpsAlignmentHorizontal value;

                internal SetAlignmentHorizontal(FpsAlignmentHorizontal value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.applyAlignmentHorizontal(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class SetAlignmentHorizontalFromString : java.util.function.Consumer
            {
                private readonly string value;

                internal SetAlignmentHorizontalFromString(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.parseAlignmentHorizontal(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// Holds a boxed Boolean. When applied, null clears the setting, while FALSE is stored
            /// as a present value: getIgnoreOnValue reports it, but isIgnoreOnValue treats it the
            /// same as empty.
            /// </summary>
            internal sealed class SetIgnoreOnValue : java.util.function.Consumer
            {
                private readonly java.lang.Boolean value;

                internal SetIgnoreOnValue(java.lang.Boolean value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.applyIgnoreOnValue(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class SetIgnoreOnValueFromString : java.util.function.Consumer
            {
                private readonly string value;

                internal SetIgnoreOnValueFromString(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.parseIgnoreOnValue(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// The Apply consumers run the fill-if-empty helpers, not the overwriting apply and
            /// parse helpers.
            /// </summary>
            internal sealed class ApplyLegacyJustification : java.util.function.Consumer
            {
                private readonly string value;

                internal ApplyLegacyJustification(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.applyLegacyJustification(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class ApplyLegacyHorizontalPadding : java.util.function.Consumer
            {
                private readonly string value;

                internal ApplyLegacyHorizontalPadding(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.applyLegacyHorizontalPadding(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class ApplyLegacyVerticalPadding : java.util.function.Consumer
            {
                private readonly string value;

                internal ApplyLegacyVerticalPadding(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FpsCheckbox.Builder.applyLegacyVerticalPadding(value, (FpsCheckbox)product);
                }

                public java.util.function.Consumer andThen(java.util.function.Consumer after)
                {
                    return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
                }
            }
        }

        /// <summary>
        /// The checkbox styles, each with an enum name, a separate text form and a flag marking the
        /// yes/no text styles.
        /// </summary>
        [Serializable]
        public sealed class Name : java.lang.Enum
        {
            /// <summary>
            /// Backing fields for the public constant properties. They stay null until the static
            /// constructor below runs.
            /// </summary>
            private static FpsCheckbox.Name drawX;
            private static FpsCheckbox.Name drawEllipse;
            private static FpsCheckbox.Name drawRectangle;
            private static FpsCheckbox.Name textAsIs;
            private static FpsCheckbox.Name textX;
            private static FpsCheckbox.Name textY;
            private static FpsCheckbox.Name textYN;
            private static FpsCheckbox.Name textYesNo;
            /// <summary>
            /// Holds every constant in declaration order, so each constant's index matches its
            /// ordinal, 0 through 7.
            /// </summary>
            private static FpsCheckbox.Name[] allValues;

            /// <summary>
            /// Text form returned by toString, for example "DrawX" for DRAW_X, kept apart from the
            /// enum name given to the base constructor.
            /// </summary>
            private string value;
            /// <summary>
            /// True only for TEXT_YN and TEXT_YES_NO; YesNoPredicate and FpsCheckbox.isYesNo read
            /// it.
            /// </summary>
            private bool yesNo;

            public static FpsCheckbox.Name DRAW_X
            {
                get
                {
                    return drawX;
                }
            }

            public static FpsCheckbox.Name DRAW_ELLIPSE
            {
                get
                {
                    return drawEllipse;
                }
            }

            public static FpsCheckbox.Name DRAW_RECTANGLE
            {
                get
                {
                    return drawRectangle;
                }
            }

            public static FpsCheckbox.Name TEXT_AS_IS
            {
                get
                {
                    return textAsIs;
                }
            }

            public static FpsCheckbox.Name TEXT_X
            {
                get
                {
                    return textX;
                }
            }

            public static FpsCheckbox.Name TEXT_Y
            {
                get
                {
                    return textY;
                }
            }

            public static FpsCheckbox.Name TEXT_YN
            {
                get
                {
                    return textYN;
                }
            }

            public static FpsCheckbox.Name TEXT_YES_NO
            {
                get
                {
                    return textYesNo;
                }
            }

            /// <summary>
            /// Each constant gets its enum name, ordinal, text form and yes/no flag. allValues is
            /// built last because it reads the fields assigned above, and listing the constants in
            /// ordinal order keeps values() in step with ordinal().
            /// </summary>
            static Name()
            {
                drawX = new FpsCheckbox.Name("DRAW_X", 0, "DrawX", false);
                drawEllipse = new FpsCheckbox.Name("DRAW_ELLIPSE", 1, "DrawEllipse", false);
                drawRectangle = new FpsCheckbox.Name("DRAW_RECTANGLE", 2, "DrawRectangle", false);
                textAsIs = new FpsCheckbox.Name("TEXT_AS_IS", 3, "TextAsIs", false);
                textX = new FpsCheckbox.Name("TEXT_X", 4, "TextX", false);
                textY = new FpsCheckbox.Name("TEXT_Y", 5, "TextY", false);
                textYN = new FpsCheckbox.Name("TEXT_YN", 6, "TextYN", true);
                textYesNo = new FpsCheckbox.Name("TEXT_YES_NO", 7, "TextYesNo", true);
                allValues = new FpsCheckbox.Name[] { drawX, drawEllipse, drawRectangle, textAsIs, textX, textY, textYN, textYesNo };
            }

            /// <summary>
            /// Returns a copy, so a caller that changes the returned array cannot alter allValues.
            /// </summary>
            public static FpsCheckbox.Name[] values()
            {
                return (FpsCheckbox.Name[])allValues.Clone();
            }

            /// <summary>
            /// Looks up the enum name, such as "DRAW_X", not the text form "DrawX";
            /// java.lang.Enum.valueOf throws for a name it does not know.
            /// </summary>
            public static FpsCheckbox.Name valueOf(string name)
            {
                return (FpsCheckbox.Name)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FpsCheckbox.Name>.Value, name);
            }

            private Name(string name, int ordinal, string value, bool yesNo)
                : base(name, ordinal)
            {
                this.value = value;
                this.yesNo = yesNo;
            }

            public bool isYesNo()
            {
                return yesNo;
            }

            /// <summary>
            /// Passes a fresh copy of every constant to StringUtil.enumOf and returns its Optional
            /// unchanged; that helper decides how the text is matched.
            /// </summary>
            public static java.util.Optional fromString(string value)
            {
                return com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
            }

            /// <summary>
            /// Gives the text form, so string conversion of DRAW_X yields "DrawX" rather than the
            /// enum name.
            /// </summary>
            public override string toString()
            {
                return value;
            }
        }

        /// <summary>
        /// Used by isIgnoreOnValue through Optional.filter, which calls test only when a value is
        /// present, so the cast in test never receives an empty Optional's missing value.
        /// </summary>
        private sealed class EqualsPredicate : java.util.function.Predicate
        {
            private readonly java.lang.Boolean expected;

            internal EqualsPredicate(java.lang.Boolean expected)
            {
                this.expected = expected;
            }

            public bool test(object candidate)
            {
                // Boolean.equals compares values, so a distinct Boolean instance holding true
                // still matches TRUE.
                return expected.equals((java.lang.Boolean)candidate);
            }

            public java.util.function.Predicate and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Stateless predicate that isYesNo applies to the stored name through Optional.filter.
        /// </summary>
        private sealed class YesNoPredicate : java.util.function.Predicate
        {
            internal YesNoPredicate()
            {
            }

            public bool test(object candidate)
            {
                // The cast assumes the candidate is a Name, which holds because the predicate is
                // only applied to the name field.
                return ((FpsCheckbox.Name)candidate).isYesNo();
            }

            public java.util.function.Predicate and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Adapter handed to XmlStreamHandler.generateToStringRepresentation. It receives a handler
        /// and makes the captured element serialize into it.
        /// </summary>
        private sealed class SerializeConsumer : java.util.function.Consumer
        {
            private readonly FpsCheckbox element;

            internal SerializeConsumer(FpsCheckbox element)
            {
                this.element = element;
            }

            /// <summary>
            /// The argument is cast to XmlStreamHandler, and the element is called through the
            /// XmlElement interface, which reaches this class's public serialize method.
            /// </summary>
            public void accept(object xmlStreamHandler)
            {
                ((com.intuit.cg.fs.fps.ml.xml.XmlElement)element).serialize((com.intuit.cg.fs.fps.ml.common.XmlStreamHandler)xmlStreamHandler);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
