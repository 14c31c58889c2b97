/*
 * Wraps one PDF form field as a leaf in a tree of PdfElement nodes. Layout and appearance data
 * come from the wrapped PdfField, and identity data from a PdfFieldId built from the field's
 * physical id and an alias map. Both are set once in the constructor, and every getter passes
 * straight through to one of them. Field types are returned as strings, and when none is present a
 * legacy name is chosen from whether the field is a checkbox. Visitors reach the element through
 * accept, and addField joins it with another field into a multi-field element.
 */
namespace com.intuit.cg.fs.fps.pdf
{
#line 1 "PdfFieldElement.java"
    using com.intuit.cg.fs.fps.api.pdf;
    using com.intuit.cg.fs.fps.ml.form;
    using com.intuit.cg.fs.fps.util;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using java.lang;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Leaf node with no children: counting children, looking them up and sorting do nothing, and
    /// getFields yields only this element.
    /// </summary>
    public sealed class PdfFieldElement : java.lang.Object, PdfElement
    {
        
        /// <summary>
        /// Legacy type name given to untyped fields that are not checkboxes.
        /// </summary>
        private const string LEGACY_TEXT = "Text";
        
        /// <summary>
        /// Legacy type name for untyped checkboxes; isLegacyBooleanFieldTypeOrDefault also uses it
        /// as the fallback, so an absent type counts as Boolean there.
        /// </summary>
        private const string LEGACY_BOOLEAN = "Boolean";
        
        internal const int FULL_ROTATION = 360;
        
        private const int PRECISION = 10;
        
        /// <summary>
        /// Source of page, region, font, flag and value data; assigned only in the constructor.
        /// </summary>
        private PdfField pdfField;
        
        /// <summary>
        /// Parsed identity of the field (ids, table and super-table rows, form index, split flags,
        /// type), built from pdfField's physical id at construction.
        /// </summary>
        private PdfFieldId pdfFieldId;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(174)]
        public int getPage()
        {
            return pdfField.getPage();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(138)]
        public string getDefaultValue()
        {
            return pdfField.getDefaultValue();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(66)]
        public string getSuperTableId()
        {
            return pdfFieldId.getSuperTableId();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(56)]
        public string getTableId()
        {
            return pdfFieldId.getTableId();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(71)]
        public int getSuperTableRowNumber()
        {
            return pdfFieldId.getSuperTableRowNumber();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(45)]
        public string getId()
        {
            return pdfFieldId.getFieldId();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(61)]
        public int getTableRowNumber()
        {
            return pdfFieldId.getTableRowNumber();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(180)]
        public PdfRegion getRegion()
        {
            return pdfField.getRegion();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(88)]
        public string getFieldTypeOrDefault()
        {
            // The supplier runs only when the id carries no type, giving "Boolean" for checkboxes
            // and "Text" otherwise; a typed field returns its FmlFieldType name.
            return ((string)getFieldType().orElseGet(new LegacyTypeDefaultSupplier(this)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(51)]
        public int getFormIndex()
        {
            return pdfFieldId.getFormIndex();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(271)]
        public bool accept(PdfVisitor visitor)
        {
            return visitor.visitField(this);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
        [LineNumberTable(82)]
        public java.util.Optional getFieldType()
        {
            // Empty when the id has no type; otherwise FieldTypeToString turns the FmlFieldType
            // into its ToString text.
            return pdfFieldId.getFieldType().map(new FieldTypeToString());
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(118)]
        public bool isCheckbox()
        {
            return pdfField.isCheckbox();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(205)]
        private bool isLegacyBooleanFieldTypeOrDefault()
        {
            // A missing type is replaced by "Boolean", so any untyped field counts as Boolean
            // here, whether or not it is a checkbox. This differs from getFieldTypeOrDefault. Only
            // a present type other than "Boolean" gives false.
            return LEGACY_BOOLEAN.Equals(getFieldType().orElse(LEGACY_BOOLEAN));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(215)]
        private static string falseIfZero(string value)
        {
            // Maps exactly "0" to "false"; any other input, null included, is returned unchanged.
            return (!"0".Equals(value)) ? value : "false";
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(103)]
        public bool isSplitMinus()
        {
            return pdfFieldId.isSplitMinus();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(123)]
        private string legacyTypeDefault()
        {
            // Only called lazily through LegacyTypeDefaultSupplier, once getFieldType has come
            // back empty.
            return (!isCheckbox()) ? LEGACY_TEXT : LEGACY_BOOLEAN;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(210)]
        private static string trueIfOneAndFalseIfZero(string value)
        {
            // For example, "1" gives "true", "0" gives "false" through falseIfZero, and "Yes" or
            // null comes back as is.
            return (!"1".Equals(value)) ? falseIfZero(value) : "true";
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/intuit/cg/fs/fps/api/pdf/PdfField;Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/form/Fm" +
            "lFieldType;>;)V")]
        [LineNumberTable(new byte[] {
                    159, 178, 104, 103, 119
                })]
        public PdfFieldElement(PdfField pdfField, java.util.Map aliases)
        {
            this.pdfField = pdfField;
            // The alias map goes only to PdfFieldId, which resolves table placement, split flags
            // and field type from the physical id.
            pdfFieldId = new PdfFieldId(pdfField.getPhysicalId(), aliases);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(76)]
        public bool hasFieldType()
        {
            // True only when the id resolved to an FmlFieldType; the legacy defaults do not count.
            return pdfFieldId.getFieldType().isPresent();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(93)]
        public string getTypeAlias()
        {
            return pdfFieldId.getTypeAlias();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(98)]
        public bool isTableField()
        {
            return pdfFieldId.isTableField();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(108)]
        public bool isSplitPennies()
        {
            return pdfFieldId.isSplitPennies();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(113)]
        public string getPhysicalId()
        {
            return pdfField.getPhysicalId();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(128)]
        public string getFontName()
        {
            return pdfField.getFontName();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(133)]
        public float getFontSize()
        {
            return pdfField.getFontSize();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(143)]
        public bool isReadOnly()
        {
            return pdfField.isReadOnly();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(148)]
        public bool isHidden()
        {
            return pdfField.isHidden();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(153)]
        public bool isComb()
        {
            return pdfField.isComb();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(158)]
        public int getMaxLen()
        {
            return pdfField.getMaxLen();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(163)]
        public bool isMultiLine()
        {
            // A line count of 0 or 1 means single-line; only counts above 1 are multi-line.
            return pdfField.getLineCount() > 1;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(168)]
        public int getLineCount()
        {
            return pdfField.getLineCount();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(185)]
        public string getOnValue()
        {
            return pdfField.getOnValue();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(190)]
        public string getToolTip()
        {
            return pdfField.getToolTip();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(195)]
        public float getRotation()
        {
            return pdfField.getRotation();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/function/UnaryOperator<Ljava/lang/String;>;")]
        [LineNumberTable(200)]
        public java.util.function.UnaryOperator getLegacyOnValueConverter()
        {
            // For Boolean or untyped fields this gives a converter that turns on-values "1" and
            // "0" into "true" and "false". For every other present type it gives the identity
            // operator, which leaves on-values untouched.
            return (isLegacyBooleanFieldTypeOrDefault()) ? new LegacyBooleanConverter() : ((java.util.function.UnaryOperator)(java.util.function.UnaryOperator.identity()));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                    160, 107, 168, 234, 69
                })]
        public PdfElement addField(PdfFieldElement field)
        {
            // A split-minus field goes first in the merged element and this field second;
            // otherwise this field leads.
            if (field.isSplitMinus())
            {
                return new PdfMultiFieldElement(field, this);
            }
            return new PdfMultiFieldElement(this, field);
        }
        
        /// <summary>
        /// A leaf has no children, so the count is fixed at zero and contains always reports false.
        /// </summary>
        public int getChildCount()
        {
            return 0;
        }
        
        public bool contains(string childId)
        {
            return false;
        }
        
        /// <summary>
        /// There is nothing to order in a leaf, so the comparator is ignored.
        /// </summary>
        [Signature("(Ljava/util/Comparator<Lcom/intuit/cg/fs/fps/pdf/PdfElement;>;)V")]
        public void sort(java.util.Comparator comparator)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/pdf/PdfFieldEleme" +
            "nt;>;")]
        [LineNumberTable(255)]
        public Container getFields()
        {
            // A one-item container holding only this element, so the same getFields call also
            // works on a single field.
            return Containers.singletonList(this);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(265)]
        internal static float round(float value)
        {
            // Rounds to one decimal by scaling by 10, rounding half up to an int with Java
            // Math.round, and scaling back. For example, 12.34 becomes 123.4, then 123, then 12.3,
            // and -0.25 becomes -2.5, then -2, then -0.2. Scaled values beyond the int range clamp
            // to the int limits.
            return java.lang.Math.round(value * 10f) / 10f;
        }
        
        [CompilerGenerated]
        [SpecialName]
        private sealed class FieldTypeToString : java.util.function.Function
        {
            
            internal FieldTypeToString()
            {
            }
            
            public object apply(object value)
            {
                return ((FmlFieldType)value).ToString();
            }
            
            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function before)
            {
                // compose and andThen keep the Function interface's standard composition behavior
                // by delegating to its shared helpers.
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
        
        [CompilerGenerated]
        [SpecialName]
        private sealed class LegacyTypeDefaultSupplier : java.util.function.Supplier
        {
            
            private readonly PdfFieldElement element;
            
            internal LegacyTypeDefaultSupplier(PdfFieldElement element)
            {
                this.element = element;
            }
            
            public object get()
            {
                return element.legacyTypeDefault();
            }
        }
        
        [CompilerGenerated]
        [SpecialName]
        private sealed class LegacyBooleanConverter : java.util.function.UnaryOperator
        {
            
            internal LegacyBooleanConverter()
            {
            }
            
            public object apply(object value)
            {
                // Delegates to trueIfOneAndFalseIfZero, so only "1" and "0" are rewritten.
                return PdfFieldElement.trueIfOneAndFalseIfZero(((string)(value)));
            }
            
            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
    }
}
