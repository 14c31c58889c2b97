/*
 * Configures an FmtNumeric under construction. Each public method wraps its argument in a small
 * Consumer object and passes it to the inherited with call, which hands that object the product so
 * it can write one field: precision, unit, scale, decimal mark, thousands separator, operation or
 * one of the two preferences. String inputs go through the fromString or create helpers, while
 * typed inputs are wrapped in Optional.ofNullable, so a null leaves that field empty.
 * supplyAttributes feeds every numeric attribute through these same methods, and build adds one
 * derived rule before the base build runs.
 */
using System;
using com.intuit.cg.fs.fps.ml.common;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;

namespace com.intuit.cg.fs.fps.ml.formatter
{
    /// <summary>
    ///  Formatter that formats a text-block container that contains numeric data.
    /// </summary>
    [Implements(new[] { "com.intuit.cg.fs.fps.ml.formatter.FmtExpression", "com.intuit.cg.fs.fps.ml.formatter.FmtNumericOperation$Formatters" })]
    [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumeric;>;Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression;Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericOperation$Formatters;")]
    public sealed partial class FmtNumeric : FmtOperationBase, FmtExpression, FmtNumericOperation.Formatters
    {
        // Fluent builder for FmtNumeric; every setter returns this same Builder, cast from the
        // base result, so calls can be chained.
        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase$OperationBaseBuilder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumeric;Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumeric$Builder;>;")]
        public sealed class Builder : FmtOperationBase.OperationBaseBuilder
        {
            /// <summary>
            /// The product instance is passed to the base builder, which holds it; getProduct in
            /// build returns it.
            /// </summary>
            protected internal Builder(FmtNumeric product) : base(product)
            {
            }

            /// <summary>
            /// Applies the leading-zero default rule to the product and then finishes through the
            /// base build, returning the result as FmtNumeric.
            /// </summary>
            public FmtNumeric build()
            {
                var product = (FmtNumeric) getProduct();
                // Runs on the product's precision Optional: an empty precision skips the whole
                // chain; otherwise the integer precision is taken, and only when it is 0 and no
                // leading-zero preference is present does FORCE get set. Example: integer
                // precision 0 with no preference set gives FORCE; integer precision 2, or 0 with
                // an explicit preference, changes nothing.
                product.precision.map(new IntegerPrecisionFunction()).filter(new MissingLeadingZeroPredicate(product)).ifPresent(new ForceLeadingZeroConsumer(this));
                // The base build runs after the rule above, so the forced preference is already in
                // place when the base finishes.
                return (FmtNumeric) base.build();
            }

            public Builder precision(string value)
            {
                // A null value is accepted here and ends up as an empty precision in setPrecision.
                return (Builder) with(new PrecisionSetter(value));
            }

            public Builder leadingZeroPreference(string value)
            {
                return (Builder) with(new LeadingZeroPreferenceParser(value));
            }

            /// <summary>
            /// Replaces the field with whatever FmtLeadingZeroPreference.fromString returns for the
            /// text, so a string input overrides any earlier typed setting.
            /// </summary>
            private static void parseLeadingZeroPreference(string b, FmtNumeric c)
            {
                c.leadingZeroPreference = FmtLeadingZeroPreference.fromString(b);
            }

            public Builder unit(string value)
            {
                return (Builder) with(new UnitParser(value));
            }

            public Builder unit(FmtNumericUnit value)
            {
                return (Builder) with(new UnitSetter(value));
            }

            /// <summary>
            /// Same pattern as the leading-zero parser: the unit field takes the result of
            /// FmtNumericUnit.fromString unchanged.
            /// </summary>
            private static void parseUnit(string b, FmtNumeric c)
            {
                c.unit = FmtNumericUnit.fromString(b);
            }

            private static void setUnit(FmtNumericUnit b, FmtNumeric c)
            {
                // Wrapping with ofNullable lets a null unit clear the field to an empty Optional
                // instead of storing null.
                c.unit = Optional.ofNullable(b);
            }

            public Builder operation(string value)
            {
                // A null string selects FmtNumericOperation.DEFAULT rather than being parsed; any
                // other text goes through FmtNumericOperation.fromString.
                return (Builder) operation(value != null ? FmtNumericOperation.fromString(value) : (FmtOperation) FmtNumericOperation.DEFAULT);
            }

            public Builder normalize()
            {
                // Shortcut that sets the operation to NORMALIZE through the inherited operation
                // method.
                return (Builder) operation((FmtOperation) FmtNumericOperation.NORMALIZE);
            }

            /// <summary>
            /// Copies every numeric attribute from the supplier after the base attributes, always
            /// in the same fixed order. Each value goes through the string overloads, so a missing
            /// attribute still reaches the setters: null precision becomes empty, a null thousands
            /// separator becomes "" and a null decimal mark becomes ".".
            /// </summary>
            public Builder supplyAttributes(AttributeSupplier atts)
            {
                // Base attributes are applied first, before the numeric attributes below.
                base.supplyAttributes(atts);
                precision(atts.getValue(FmtNumeric.ATTR_PRECISION));
                thousandsSeparator(atts.getValue(FmtNumeric.ATTR_THOUSANDS_SEPARATOR));
                decimalMark(atts.getValue(FmtNumeric.ATTR_DECIMAL_MARK));
                decimalMarkPreference(atts.getValue(FmtNumeric.ATTR_DECIMAL_MARK_PREFERENCE));
                leadingZeroPreference(atts.getValue(FmtNumeric.ATTR_LEADING_ZERO_PREFERENCE));
                scale(atts.getValue(FmtNumeric.ATTR_SCALE));
                unit(atts.getValue(FmtNumeric.ATTR_UNIT));
                return this;
            }

            private static void setPrecision(string b, FmtNumeric c)
            {
                // A null string yields an empty Optional; otherwise PrecisionParser turns the text
                // into an FmtNumericPrecision through FmtNumericPrecision.create.
                c.precision = Optional.ofNullable(b).map(new PrecisionParser());
            }

            private static void setScale(FmtNumericScale b, FmtNumeric c)
            {
                // Unlike the other typed setters, the scale is stored as given, with no Optional
                // wrapping.
                c.scale = b;
            }

            public Builder scale(string value)
            {
                // The string goes to FmtNumericScale.create and the result then takes the typed
                // scale path.
                return scale(FmtNumericScale.create(value));
            }

            /// <summary>
            /// Convenience for the FORCE decimal-mark preference; honorDecimalMark and
            /// suppressDecimalMark below do the same for HONOR and SUPPRESS.
            /// </summary>
            public Builder forceDecimalMark()
            {
                return decimalMarkPreference(FmtDecimalMarkPreference.FORCE);
            }

            private static void setThousandsSeparator(string b, FmtNumeric c)
            {
                // A null separator is stored as the empty string, so the field never holds null
                // after this runs.
                c.thousandsSeparator = b != null ? b : "";
            }

            public Builder decimalMark(string value)
            {
                return (Builder) with(new DecimalMarkSetter(value));
            }

            public Builder decimalMarkPreference(string value)
            {
                return (Builder) with(new DecimalMarkPreferenceParser(value));
            }

            private static void parseDecimalMarkPreference(string b, FmtNumeric c)
            {
                c.decimalMarkPreference = FmtDecimalMarkPreference.fromString(b);
            }

            private static void setDecimalMark(string b, FmtNumeric c)
            {
                // A null decimal mark falls back to ".", so the field always ends up with a mark
                // after this runs.
                c.decimalMark = b != null ? b : ".";
            }

            public Builder scale(FmtNumericScale value)
            {
                return (Builder) with(new ScaleSetter(value));
            }

            public Builder decimalMarkPreference(FmtDecimalMarkPreference value)
            {
                return (Builder) with(new DecimalMarkPreferenceSetter(value));
            }

            private static void setDecimalMarkPreference(FmtDecimalMarkPreference b, FmtNumeric c)
            {
                c.decimalMarkPreference = Optional.ofNullable(b);
            }

            public Builder leadingZeroPreference(FmtLeadingZeroPreference value)
            {
                return (Builder) with(new LeadingZeroPreferenceSetter(value));
            }

            private static void setLeadingZeroPreference(FmtLeadingZeroPreference b, FmtNumeric c)
            {
                c.leadingZeroPreference = Optional.ofNullable(b);
            }

            public Builder honorDecimalMark()
            {
                return decimalMarkPreference(FmtDecimalMarkPreference.HONOR);
            }

            public Builder thousandsSeparator(string value)
            {
                return (Builder) with(new ThousandsSeparatorSetter(value));
            }

            public Builder suppressDecimalMark()
            {
                return decimalMarkPreference(FmtDecimalMarkPreference.SUPPRESS);
            }

            /// <summary>
            /// True only when the integer precision is exactly 0 and the product has no
            /// leading-zero preference; an explicit preference of any value, string or typed, keeps
            /// build from overriding it.
            /// </summary>
            private static bool lacksLeadingZero(FmtNumeric b, Integer c)
            {
                return c.intValue() == 0 && !b.leadingZeroPreference.isPresent();
            }

            /// <summary>
            /// The integer argument is only there to fit the consumer call in build; the method
            /// always registers FORCE through the public leadingZeroPreference overload.
            /// </summary>
            private void forceLeadingZero(Integer b)
            {
                leadingZeroPreference(FmtLeadingZeroPreference.FORCE);
            }

            /// <summary>
            /// Deferred precision setter: it keeps the raw string and writes it when given the
            /// product. Each sibling setter and parser below follows the same shape for its own
            /// field.
            /// </summary>
            internal sealed class PrecisionSetter : Consumer
            {
                private readonly string value;

                internal PrecisionSetter(string value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    // The object passed in must be an FmtNumeric; any other type throws an
                    // InvalidCastException at this cast.
                    setPrecision(value, (FmtNumeric) obj);
                }

                public Consumer andThen(Consumer after)
                {
                    // Composition uses the interface's default andThen behavior, so this object
                    // runs first and after runs second.
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class ScaleSetter : Consumer
            {
                private readonly FmtNumericScale value;

                internal ScaleSetter(FmtNumericScale value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    setScale(value, (FmtNumeric) obj);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class UnitSetter : Consumer
            {
                private readonly FmtNumericUnit value;

                internal UnitSetter(FmtNumericUnit value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    setUnit(value, (FmtNumeric) obj);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class UnitParser : Consumer
            {
                private readonly string value;

                internal UnitParser(string value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    parseUnit(value, (FmtNumeric) obj);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class ThousandsSeparatorSetter : Consumer
            {
                private readonly string value;

                internal ThousandsSeparatorSetter(string value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    setThousandsSeparator(value, (FmtNumeric) obj);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class DecimalMarkSetter : Consumer
            {
                private readonly string value;

                internal DecimalMarkSetter(string value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    setDecimalMark(value, (FmtNumeric) obj);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class DecimalMarkPreferenceSetter : Consumer
            {
                private readonly FmtDecimalMarkPreference value;

                internal DecimalMarkPreferenceSetter(FmtDecimalMarkPreference value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    setDecimalMarkPreference(value, (FmtNumeric) obj);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class DecimalMarkPreferenceParser : Consumer
            {
                private readonly string value;

                internal DecimalMarkPreferenceParser(string value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    parseDecimalMarkPreference(value, (FmtNumeric) obj);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class LeadingZeroPreferenceSetter : Consumer
            {
                private readonly FmtLeadingZeroPreference value;

                internal LeadingZeroPreferenceSetter(FmtLeadingZeroPreference value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    setLeadingZeroPreference(value, (FmtNumeric) obj);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            internal sealed class LeadingZeroPreferenceParser : Consumer
            {
                private readonly string value;

                internal LeadingZeroPreferenceParser(string value)
                {
                    this.value = value;
                }

                public void accept(object obj)
                {
                    parseLeadingZeroPreference(value, (FmtNumeric) obj);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// Maps an FmtNumericPrecision to its integer precision, boxed as an Integer, so that
            /// MissingLeadingZeroPredicate can compare it with zero.
            /// </summary>
            internal sealed class IntegerPrecisionFunction : Function
            {
                internal IntegerPrecisionFunction()
                {
                }

                public object apply(object obj)
                {
                    return Integer.valueOf(((FmtNumericPrecision) obj).getIntegerPrecision());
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

            /// <summary>
            /// Filters the build chain; it holds the product so that lacksLeadingZero can read the
            /// product's current leading-zero preference.
            /// </summary>
            internal sealed class MissingLeadingZeroPredicate : Predicate
            {
                private readonly FmtNumeric product;

                internal MissingLeadingZeroPredicate(FmtNumeric product)
                {
                    this.product = product;
                }

                public bool test(object obj)
                {
                    return lacksLeadingZero(product, (Integer) obj);
                }

                public Predicate @and(Predicate other)
                {
                    return Predicate.__DefaultMethods.@and(this, other);
                }

                public Predicate negate()
                {
                    return Predicate.__DefaultMethods.negate(this);
                }

                public Predicate @or(Predicate other)
                {
                    return Predicate.__DefaultMethods.@or(this, other);
                }
            }

            /// <summary>
            /// Keeps the builder rather than the product because the forced preference is
            /// registered through the builder's own with path, just like any other setter call.
            /// </summary>
            internal sealed class ForceLeadingZeroConsumer : Consumer
            {
                private readonly Builder builder;

                internal ForceLeadingZeroConsumer(Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object obj)
                {
                    builder.forceLeadingZero((Integer) obj);
                }

                public Consumer andThen(Consumer after)
                {
                    return Consumer.__DefaultMethods.andThen(this, after);
                }
            }

            /// <summary>
            /// Used only by setPrecision, and only for non-null text, since Optional.map skips an
            /// empty value.
            /// </summary>
            internal sealed class PrecisionParser : Function
            {
                internal PrecisionParser()
                {
                }

                public object apply(object obj)
                {
                    return FmtNumericPrecision.create((string) obj);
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
}
