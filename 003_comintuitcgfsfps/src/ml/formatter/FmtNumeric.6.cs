/*
 * Builds FmtNumeric nodes field by field through a fluent Builder that writes straight into the
 * instance returned by access(). Setters can be called one by one or all at once through
 * supplyAttributes, which first applies the base attributes and then reads precision, thousands
 * separator, decimal mark and decimal mark preference from the AttributeSupplier. The string
 * setters convert their input and defer to the typed setters: precision through
 * FmtNumericPrecision.create, decimalMarkPreference through FmtDecimalMarkPreference.fromString
 * and operation through FmtNumericOperation.fromString. Null separators, decimal marks and
 * preferences get defaults, so later formatting code does not have to handle null for those
 * fields.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.common;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.lang;
using java.io;
using java.lang;
using Modifiers = IKVM.Attributes.Modifiers;

namespace com.intuit.cg.fs.fps.ml.formatter
{
    [Implements(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtExpression"})]
    [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericValue;Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumeric;>;Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericValue;>;")]
    public sealed partial class FmtNumeric : FmtOperationBase, FmtExpression, cm
    {
        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase$Builder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumeric;Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericValue;>;")]
        public sealed class Builder : FmtOperationBase.Builder
        {
            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [LineNumberTable((ushort) 238)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public FmtBase.Builder __n2662c1e7c048a17f51898627(AttributeSupplier @as)
            {
                // Base-typed entry; it forwards to the typed supplyAttributes so a caller holding
                // FmtBase.Builder also gets the numeric attributes applied.
                return supplyAttributes(@as);
            }

            [LineNumberTable(new byte[] {160, 203, 104, 114, 114, 114, 114 })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder supplyAttributes(AttributeSupplier atts)
            {
                // Base attributes are applied first; the four numeric settings follow in a fixed
                // order, and each goes through its setter so the null defaults apply.
                base.supplyAttributes(atts);
                this.precision(atts.getValue(FmtNumeric.ATTR_PRECISION));
                this.thousandsSeparator(atts.getValue(FmtNumeric.ATTR_THOUSANDS_SEPARATOR));
                this.decimalMark(atts.getValue(FmtNumeric.ATTR_DECIMAL_MARK));
                this.decimalMarkPreference(atts.getValue(FmtNumeric.ATTR_DECIMAL_MARK_PREFERENCE));
                
                return this;
            }

            [LineNumberTable(new byte[] {160, 153, 113})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder precision(FmtNumericPrecision value)
            {
                ((FmtNumeric) this.access()).precision = value;
                return this;
            }

            [LineNumberTable(new byte[] {160, 176, 123})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder decimalMarkPreference(FmtDecimalMarkPreference value)
            {
                ((FmtNumeric) this.access()).decimalMarkPreference = (object) value != null ? value : FmtDecimalMarkPreference.agj;
                return this;
            }

            [LineNumberTable((ushort) 273)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder precision(string value)
            {
                // Parses the text with FmtNumericPrecision.create and stores the result through
                // the typed overload.
                return this.precision(FmtNumericPrecision.create(value));
            }

            [LineNumberTable(new byte[] {160, 164, 123})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder thousandsSeparator(string value)
            {
                ((FmtNumeric) this.access()).thousandsSeparator = value != null ? value : "";
                return this;
            }

            [LineNumberTable(new byte[] {160, 170, 123})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder decimalMark(string value)
            {
                ((FmtNumeric) this.access()).decimalMark = value != null ? value : ".";
                return this;
            }

            [LineNumberTable((ushort) 296)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder decimalMarkPreference(string value)
            {
                // If fromString yields null, the typed overload turns that into agj.
                return this.decimalMarkPreference(FmtDecimalMarkPreference.fromString(value));
            }

            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [LineNumberTable((ushort) 238)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public FmtOperationBase.Builder __n54a4cf2df14d542aa0ad52e2(string str)
            {
                // Base-typed select entry; it routes to the typed select so the chain stays on
                // this Builder.
                return this.select(str);
            }

            [LineNumberTable(new byte[] {160, 140, 104})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder select(string value)
            {
                // The base records the selection; this override only narrows the return type.
                base.select(value);
                return this;
            }

            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [LineNumberTable((ushort) 238)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public FmtOperationBase.Builder __nf5ecffaae23274a25da1507b(string str)
            {
                // Base-typed operation entry; it delegates to the typed string overload so the
                // null default applies.
                return this.operation(str);
            }

            [LineNumberTable(new byte[] {160, 147, 119})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder operation(string value)
            {
                // Null selects aiq; any other text is converted with
                // FmtNumericOperation.fromString before the base stores it.
                base.operation((FmtOperation) (value != null ? (FmtOperation) FmtNumericOperation.fromString(value) : (FmtOperation) FmtNumericOperation.aiq));
                return this;
            }

            /// <summary>
            /// Receives the instance that every setter then changes through access().
            /// </summary>
            [LineNumberTable(new byte[] {160, 128, 105})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected internal Builder(FmtNumeric product)
                : base((FmtOperationBase) product)
            {
            }

            [LineNumberTable(new byte[] {160, 133, 104})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder operation(FmtNumericOperation value)
            {
                // Stores the given operation through the base; null is not replaced here, unlike
                // the string overload.
                base.operation((FmtOperation) value);
                return this;
            }

            [LineNumberTable((ushort) 301)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder forceDecimalMark()
            {
                // Shorthand that sets the preference to agh.
                return this.decimalMarkPreference(FmtDecimalMarkPreference.agh);
            }

            [LineNumberTable((ushort) 306)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder honorDecimalMark()
            {
                // Shorthand for agj, the same value a null preference falls back to.
                return this.decimalMarkPreference(FmtDecimalMarkPreference.agj);
            }

            [LineNumberTable((ushort) 311)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder suppressDecimalMark()
            {
                // Shorthand that sets the preference to agi.
                return this.decimalMarkPreference(FmtDecimalMarkPreference.agi);
            }
        }
    }
}
