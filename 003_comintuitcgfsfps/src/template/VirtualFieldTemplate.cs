/*
 * Field template for a field that has print-format settings but no place on a page. Identity,
 * input binding and type come from a PDF info entry; formatting, default value, description,
 * concatenation and overflow come from the paired print-format field. Geometry and page queries
 * return empty, null, zero or false. Rendering only reports whether the value is significant under
 * the field's required setting. getFillAllPattern checks the field first, then its parents, then
 * the type's default pattern, but skips the search when a usable default value exists. The
 * remaining members forward to the FieldTemplate interface's shared default implementations.
 */
using Field = com.intuit.cg.fs.fps.format.Field;
namespace com.intuit.cg.fs.fps.template
{
    using System;
    using com.intuit.cg.fs.fps.ml.pdfinfo;
    using com.intuit.cg.fs.fps.util;
    using com.intuit.cg.fs.fps.ml.form;
    using com.intuit.cg.fs.fps.ml.printformat;
    using com.intuit.cg.fs.fps.ml.formatter;
    using com.intuit.cg.fs.fps.pdf;
    using com.intuit.cg.fs.fps.context;
    using com.intuit.cg.fs.fps.model;
    using com.intuit.cg.fs.fps.ml;
    using com.intuit.cg.fs.fps.statement;
    using com.intuit.cg.fs.fps.api.pdf;
    
    
    /// <summary>
    /// Internal class built from a PDF info entry paired with its print-format field. Both objects
    /// are read in the constructor, so neither may be null.
    /// </summary>
    internal class VirtualFieldTemplate : global::java.lang.Object, global::com.intuit.cg.fs.fps.template.FieldTemplate
    {
        
        /// <summary>
        /// Id of the PDF info entry, returned by getId.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private readonly string identity;
        
        /// <summary>
        /// Format resolved once for this template's type at construction. Justification and font
        /// lookups read it, while getFormatForType asks the print-format field again on each call.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private readonly PfmlFormat fieldFormat;
        
        /// <summary>
        /// Source of the required flag, autofill default, fill-all patterns, description,
        /// concatenater and overflow settings. It is also exposed through getPrintFormat.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private readonly PfmlBaseField pfField;
        
        /// <summary>
        /// Input binding of the info entry, returned by getInputBinding.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private readonly string bind;
        
        /// <summary>
        /// Field type name from the info entry. It selects the format and the fill-all pattern, and
        /// is parsed as FmlFieldType for the fallback pattern.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private readonly string type;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                6,
                104,
                108,
                103,
                108,
                108,
                114})]
        internal VirtualFieldTemplate(PdfInfoField info, PfmlBaseField field)
        {
            this.identity = info.getId();
            this.pfField = field;
            this.bind = info.getBind();
            this.type = info.getType();
            // The type must already be set here, since the format lookup for fieldFormat uses it.
            this.fieldFormat = field.getFormatForType(type);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(109)]
        public virtual bool isValueSignificant(string value)
        {
            // Delegates to the physical template's text rule with this field's required setting,
            // so virtual and physical fields judge values the same way.
            return PhysicalFieldTemplate.isTextValueSignificant(this.pfField.getRequired(), value);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                160,
                163,
                103,
                173,
                139,
                118,
                103,
                137,
                162})]
        private string defaultInsteadOfFillAll()
        {
            // Returns the default value that should take the place of a fill-all pattern, or null
            // when there is none. getFillAllPattern searches further only on null.
            string defaultValue = this.getDefaultValue();
            PfmlFormat format = this.getFormatForType(this.getType());
            // For a special format, a default equal to the precision's zero value counts as no
            // default. A format without a precision is treated as V2.
            if (format.isSpecial() && defaultValue != null)
            {
                FmtNumericPrecision precision = (FmtNumericPrecision)format.getPrecision().orElse(FmtNumericPrecision.V2);
                string zeroValue = precision.getZeroValue();
                // The comparison is exact string equality, so a zero written differently from the
                // precision's zero value is still kept as a default.
                if (java.lang.String.instancehelper_equals(defaultValue, zeroValue))
                {
                    defaultValue = null;
                }
            }
            
            return defaultValue;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(181)]
        public virtual string getDefaultValue()
        {
            // The print-format field's autofill text is the default. A null here is treated as no
            // default by defaultInsteadOfFillAll.
            return this.pfField.getAutoFill();
        }
        
        public virtual string getType()
        {
            return type;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(97)]
        public virtual PfmlFormat getFormatForType(string type)
        {
            // Looked up on every call, unlike fieldFormat, and for whatever type is passed, not
            // only this template's own.
            return this.pfField.getFormatForType(type);
        }
        
        public virtual string getId()
        {
            return this.identity;
        }
        
        public virtual string getInputBinding()
        {
            return this.bind;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/printformat/PfmlAddendField;" +
            ">;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(79)]
        public virtual com.intuit.cg.fs.fps.util.Container getAddendFields()
        {
            // A virtual field has no addends, so an empty container list is returned.
            return com.intuit.cg.fs.fps.util.Containers.list();
        }
        
        public virtual PfmlBaseField getPrintFormat()
        {
            return this.pfField;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(103)]
        public virtual PdfJustification getJustification()
        {
            // When the format has no horizontal alignment, LEFT is used. Otherwise PdfUtil maps
            // the alignment through JustificationMapper.
            return (PdfJustification)this.fieldFormat.getAlignmentHorizontal().map(new JustificationMapper()).orElse(PdfJustification.LEFT);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(115)]
        public virtual global::java.util.Optional getMaxLength()
        {
            // No length limit applies to a virtual field.
            return java.util.Optional.empty();
        }
        
        /// <summary>
        /// Width, regions, page number and page membership here all report no physical placement:
        /// zero, null or false.
        /// </summary>
        public virtual float getWidth()
        {
            return 0f;
        }
        
        public virtual PdfRegion getPhysicalRegion()
        {
            return null;
        }
        
        public virtual PdfRegion getRegion()
        {
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(139)]
        public virtual string getFontName()
        {
            // Null when the format names no font.
            return (string)this.fieldFormat.getFontName().orElse(null);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(145)]
        public virtual float getFontSize()
        {
            // 0 when the format sets no font size; otherwise the boxed Float is unwrapped.
            return ((java.lang.Float)this.fieldFormat.getFontSize().orElse(java.lang.Float.valueOf(0f))).floatValue();
        }
        
        public virtual bool valuesMayScale()
        {
            return false;
        }
        
        /// <summary>
        /// Reports false regardless of the print-format field's required flag, which only affects
        /// the significance check.
        /// </summary>
        public virtual bool isRequired()
        {
            return false;
        }
        
        public virtual bool isOnPage(int page)
        {
            return false;
        }
        
        public virtual int getPageNumber()
        {
            return 0;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Lcom/intuit/cg/fs/fps/util/Container<Ljava/lang/Integer;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(175)]
        public virtual com.intuit.cg.fs.fps.util.Container getAllPhysicalPageNumbers()
        {
            // No physical pages, in line with getPageNumber returning 0.
            return com.intuit.cg.fs.fps.util.Containers.list();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(187)]
        public virtual bool shouldFormatDefaultValue()
        {
            // Whether default values get formatted is decided by the print-format field's setting.
            return this.pfField.isFormatDefaultValues();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(193)]
        public virtual string getDescription()
        {
            return this.pfField.getDescription();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(199)]
        public virtual Concatenater getConcatenater()
        {
            // A new concatenater is created from the print-format field's setting on each call.
            return Concatenater.create(this.pfField.getConcatenater());
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(205)]
        public virtual StatementLocation getOverflowLocation()
        {
            // Null when the field has no overflow. Otherwise this is the overflow's location,
            // which is also null if the mapper yields null, because an empty Optional results.
            return (StatementLocation)this.pfField.getOverflow().map(new OverflowLocationMapper()).orElse(null);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/printformat/PfmlStyle;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(211)]
        public virtual global::java.util.Optional getStyle()
        {
            // No style is kept, so this is always empty.
            return java.util.Optional.empty();
        }
        
        /// <summary>
        /// Ignored: styles are not stored, so getStyle stays empty.
        /// </summary>
        public virtual void addStyle(FormFieldAccess access, PfmlStyle style)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                160,
                109,
                103})]
        public virtual bool renderField(PageWriter writer, Field field, InputContext inCtx, OutputContext outCtx, FpsAlignmentHorizontal alignment)
        {
            // Nothing is written to the page, and the writer, contexts and alignment go unused.
            // The result only says whether the field's value is significant.
            string value = field.getValue();
            return this.isValueSignificant(value);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(231)]
        public virtual bool renderValue(PageWriter writer, string value)
        {
            // The same significance check for a bare value; nothing is drawn.
            return this.isValueSignificant(value);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Map<Lcom/intuit/cg/fs/fps/template/FieldTemplate;Lcom/intuit/cg/fs/fps/ml/pdfi" +
            "nfo/PdfInfoRegion;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(237)]
        public virtual global::java.util.Map getPdfInfoRegions()
        {
            // No PDF info regions belong to a virtual field.
            return java.util.Collections.emptyMap();
        }
        
        public virtual bool addValue(FormFieldAccess access, string value)
        {
            // Values are never stored through the access; false reports that nothing was added.
            return false;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                160,
                136,
                114,
                166,
                103,
                163,
                108,
                134,
                109,
                137,
                163,
                108,
                205})]
        public virtual string getFillAllPattern()
        {
            // The first non-null pattern wins, in this order: this field's own pattern for the
            // type; then, if there is no usable default, each ancestor from the nearest parent
            // upward; then the type's default pattern.
            string pattern = this.pfField.getFillAllPatternThisLevelOnly(this.type);
            if (pattern == null)
            {
                // A usable default takes priority over inherited and type-level patterns, so null
                // is returned even though the field has no pattern of its own. For example, an
                // autofill that differs from the zero value ends the search here.
                string defaultInstead = this.defaultInsteadOfFillAll();
                if (defaultInstead == null)
                {
                    global::com.intuit.cg.fs.fps.ml.printformat.PfmlItem item = this.pfField.getParent();
                    // Stops at the first ancestor that has a pattern for this type, or after the
                    // root, whose parent is null.
                    while (item != null && pattern == null)
                    {
                        pattern = item.getFillAllPatternThisLevelOnly(this.type);
                        item = item.getParent();
                    }
                    
                    if (pattern == null)
                    {
                        // If FmlFieldType does not recognise the type name, this yields null, and
                        // the whole result is null.
                        FmlFieldType fieldType = FmlFieldType.fromString(this.type);
                        pattern = fieldType != null ? fieldType.getDefaultFillAllPattern() : null;
                    }
                    
                }
                
            }
            
            return pattern;
        }
        
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/model/FormFieldAccess;Lcom/intuit/cg/fs/fps/context/InputCont" +
            "ext;Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/template/Annota" +
            "tionTemplate;>;)V")]
        public virtual void checkAnnotations(FormFieldAccess access, InputContext inCtx, com.intuit.cg.fs.fps.util.Container annotations)
        {
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual FieldTemplate getAnchor()
        {
            // This member and those below forward to the FieldTemplate interface's default
            // implementations. They pass this template as the receiver, so any calls they make on
            // it reach the overrides in this class.
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.getAnchor(this);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual bool isAutoFillable()
        {
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.isAutoFillable(this);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual FmtResult getFormattedAutoFill(OutputContext outCtx)
        {
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.getFormattedAutoFill(this, outCtx);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual ExplanationTemplate getExplanationTemplate()
        {
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.getExplanationTemplate(this);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual PdfRegion getOffsetRegion()
        {
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.getOffsetRegion(this);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual void process(FormFieldAccess access, TableModel table, InputContext inCtx, FieldContainerOutputContext outCtx)
        {
            com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.process(this, access, table, inCtx, outCtx);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual Field processElement(FmlElement element, InputContext inCtx, FieldContainerOutputContext outCtx, LegacyFormModel model)
        {
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.processElement(this, element, inCtx, outCtx, model);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual Field createLegacyField(FmlField field)
        {
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.createLegacyField(this, field);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual string getValueOrDefault(InputContext inCtx)
        {
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.getValueOrDefault(this, inCtx);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual PfmlFormat getFormat()
        {
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.getFormat(this);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual FmtResult format(string value, InputContext inCtx, OutputContext outCtx)
        {
            // Formatting uses the interface default; this method body does not read fieldFormat
            // itself.
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.format(this, value, inCtx, outCtx);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual void saveValue(string value, InputContext inCtx, OutputContext outCtx, FormFieldAccess access)
        {
            com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.saveValue(this, value, inCtx, outCtx, access);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual bool isSignature()
        {
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.isSignature(this);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual global::java.util.stream.Stream asSignature()
        {
            return com.intuit.cg.fs.fps.template.FieldTemplate.__DefaultMethods.asSignature(this);
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class JustificationMapper : java.util.function.Function
        {
            
            internal JustificationMapper()
            {
            }
            
            public object apply(object alignment)
            {
                return PdfUtil.justification((com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal)alignment);
            }
            
            /// <summary>
            /// Composition goes to the Function interface's shared default helpers.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName()]
            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class OverflowLocationMapper : java.util.function.Function
        {
            
            internal OverflowLocationMapper()
            {
            }
            
            public object apply(object overflow)
            {
                return ((PfmlOverflow)overflow).getLocation();
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
    }
}
