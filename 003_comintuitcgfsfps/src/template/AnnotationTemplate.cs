/*
 * Turns one watermark definition into the settings and geometry needed to stamp it beside a form
 * field on a PDF page. The constructor copies font settings out of the watermark once, filling
 * defaults where it has none, and builds an offset point, while the other methods read the
 * watermark's anchors on each call. Horizontal and vertical anchors are mapped through the nested
 * SwitchMap tables to small case numbers, and getRegionForFieldAndPage combines the private
 * position, width and height helpers into one region. format produces the text through the
 * watermark's formatter, journalling an error and returning null on bad input, and
 * appendFilterAndFixup rewrites the watermark's filter expression relative to a field binding.
 */
namespace com.intuit.cg.fs.fps.template
{
    using global::System;
    using global::System.Runtime;
    using global::System.Runtime.CompilerServices;
    using global::IKVM.Attributes;
    using global::IKVM.Runtime;
    using global::com.intuit.cg.fs.fps.api.pdf;
    using global::com.intuit.cg.fs.fps.context;
    using global::com.intuit.cg.fs.fps.journal;
    using global::com.intuit.cg.fs.fps.ml;
    
    
    /// <summary>
    /// Holds one FpsWatermark plus font settings resolved at construction; no shown method changes
    /// any field after the constructor has run.
    /// </summary>
    public class AnnotationTemplate : global::java.lang.Object
    {
        
        /// <summary>
        /// Anchor used when the watermark gives no horizontal anchor; the static constructor sets
        /// it to CENTER, which has no entry in SwitchMap.horizontal and so takes each switch's
        /// default branch.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)))]
        private static global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal DEFAULT_H_ANCHOR;
        
        [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)))]
        private static global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical DEFAULT_V_ANCHOR;
        
        /// <summary>
        /// Source watermark; anchors, filter, scale, type, formatter and XML form are read from it
        /// on demand rather than copied into fields.
        /// </summary>
        private global::com.intuit.cg.fs.fps.ml.FpsWatermark annotation;
        
        private string fontName;
        
        private float fontSize;
        
        private float fontOpacity;
        
        /// <summary>
        /// Always holds a value once constructed, because the constructor wraps the resolved
        /// colour, falling back to "red", in Optional.of.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/Optional<Ljava/lang/String;>;")]
        private global::java.util.Optional fontColor;
        
        /// <summary>
        /// Horizontal and vertical shift, each defaulting to 0; applied to the anchored origin
        /// through PdfPoint.offset and, for LEFT and RIGHT anchors, also taken out of the width.
        /// </summary>
        private global::com.intuit.cg.fs.fps.api.pdf.PdfPoint offset;
        
        public virtual string getFontName()
        {
            return fontName;
        }
        
        public virtual float getFontSize()
        {
            return fontSize;
        }
        
        public virtual float getFontOpacity()
        {
            return fontOpacity;
        }
        
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
        public virtual global::java.util.Optional getFontColor()
        {
            return fontColor;
        }
        
        /// <summary>
        /// Asks the watermark's formatter for the text and unwraps the result with getOrThrow; an
        /// FmtInputException becomes an ERROR journal event and a null return, so callers must be
        /// ready for null text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                62, 
                159, 
                14, 
                129, 
                103})]
        public virtual string format(global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx)
        {
            try
            {
                return ((string)(object)annotation.getFormatter().format(inCtx, outCtx).getOrThrow());
            }
            catch (global::com.intuit.cg.fs.fps.ml.formatter.FmtInputException error)
            {
                this.logError(error);
                return null;
            }
        }
        
        /// <summary>
        /// A LEFT anchor (case 1) places the region left of the field, so its text is
        /// right-justified toward the field; RIGHT (case 2) is left-justified; CENTER or any
        /// unmapped anchor is centred. The case numbers must stay in step with getPositionX and
        /// getWidth.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                160, 
                72, 
                191, 
                23, 
                134, 
                134})]
        public virtual global::com.intuit.cg.fs.fps.api.pdf.PdfJustification getJustification()
        {
            // A missing anchor becomes DEFAULT_H_ANCHOR; its ordinal indexes SwitchMap.horizontal,
            // giving 1 for LEFT, 2 for RIGHT and 0 for anything else.
            int b = global::com.intuit.cg.fs.fps.template.AnnotationTemplate.SwitchMap.horizontal[((global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal)(object)annotation.getAnchorHorizontal().orElse((object)DEFAULT_H_ANCHOR)).ordinal()];
            switch (b)
            {
                case 1: 
                    return global::com.intuit.cg.fs.fps.api.pdf.PdfJustification.RIGHT;
                case 2: 
                    return global::com.intuit.cg.fs.fps.api.pdf.PdfJustification.LEFT;
                default: 
                    return global::com.intuit.cg.fs.fps.api.pdf.PdfJustification.CENTER;
            }
        }
        
        /// <summary>
        /// The anchor picks the origin, PdfPoint.offset applies the configured offset, and the
        /// matching helpers give width and height. Example with CENTER horizontal and BOTTOM
        /// vertical anchors, field left 50, bottom 100, width 200 and height 20: the origin before
        /// the offset is (50, 80) and the size is 200 by 20.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                82, 
                105, 
                105, 
                115, 
                105, 
                138})]
        public virtual global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getRegionForFieldAndPage(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion fieldRegion, global::com.intuit.cg.fs.fps.api.pdf.PdfRegion pageSize)
        {
            float b = this.getPositionX(fieldRegion, pageSize);
            float c = this.getPositionY(fieldRegion, pageSize);
            global::com.intuit.cg.fs.fps.api.pdf.PdfPoint d = global::com.intuit.cg.fs.fps.api.pdf.PdfPoint.create(b, c).offset(offset);
            float e = this.getWidth(fieldRegion, pageSize);
            float f = this.getHeight(fieldRegion, pageSize);
            return new global::com.intuit.cg.fs.fps.api.pdf.PdfRegion(d, e, f);
        }
        
        /// <summary>
        /// Passes the watermark's optional scale straight through; unlike the font settings, no
        /// default is filled in here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Float;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(199)))]
        public virtual global::java.util.Optional getScale()
        {
            return annotation.getScale();
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(53)))]
        public virtual string getType()
        {
            return ((string)(object)annotation.getType());
        }
        
        /// <summary>
        /// Name falls back to "Helvetica-Bold", size to 16 and opacity to 1.0 when no font is
        /// given. Name and size go through map because the font returns them directly, while
        /// opacity and colour go through flatMap because the font returns them as Optionals.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 
                182, 
                104, 
                103, 
                127, 
                11, 
                127, 
                21, 
                127, 
                21, 
                127, 
                16, 
                98, 
                127, 
                0, 
                30, 
                170})]
        public AnnotationTemplate(global::com.intuit.cg.fs.fps.ml.FpsWatermark pfmlWatermark) : 
                base()
        {
            annotation = pfmlWatermark;
            fontName = ((string)(object)pfmlWatermark.getFont().map((global::java.util.function.Function)(object)new global::com.intuit.cg.fs.fps.template.AnnotationTemplate.FontNameFunction()).orElse((object)"Helvetica-Bold"));
            fontSize = ((float)((global::java.lang.Float)(object)pfmlWatermark.getFont().map((global::java.util.function.Function)(object)new global::com.intuit.cg.fs.fps.template.AnnotationTemplate.FontSizeFunction()).orElse((object)global::java.lang.Float.valueOf(16.0F))).floatValue() );
            fontOpacity = ((float)((global::java.lang.Float)(object)pfmlWatermark.getFont().flatMap((global::java.util.function.Function)(object)new global::com.intuit.cg.fs.fps.template.AnnotationTemplate.FontOpacityFunction()).orElse((object)global::java.lang.Float.valueOf(1.0F))).floatValue() );
            // Colour defaults to "red" and is rewrapped with Optional.of, so getFontColor never
            // returns an empty Optional.
            fontColor = global::java.util.Optional.of((object)((string)(object)pfmlWatermark.getFont().flatMap((global::java.util.function.Function)(object)new global::com.intuit.cg.fs.fps.template.AnnotationTemplate.FontColorFunction()).orElse((object)"red")));
            // Each offset component defaults to 0 when the watermark omits it, so a watermark with
            // neither gets the point (0, 0).
            offset = global::com.intuit.cg.fs.fps.api.pdf.PdfPoint.create(((float)((global::java.lang.Float)(object)pfmlWatermark.getOffsetHorizontal().orElse((object)global::java.lang.Float.valueOf(0.0F))).floatValue() ), ((float)((global::java.lang.Float)(object)pfmlWatermark.getOffsetVertical().orElse((object)global::java.lang.Float.valueOf(0.0F))).floatValue() ));
        }
        
        /// <summary>
        /// The expression "true()" is used as the filter when the watermark has none;
        /// appendFilterAndFixup builds on whichever value this returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(58)))]
        public virtual string getFilter()
        {
            return ((string)(object)annotation.getFilter().orElse((object)"true()"));
        }
        
        /// <summary>
        /// Wraps the exception message in an ERROR-severity DomainEvent marked inResponse and
        /// loggable and adds it to the static EventJournal; nothing is rethrown, which lets format
        /// carry on and return null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                73, 
                127, 
                1, 
                108, 
                113, 
                104})]
        private void logError(global::java.lang.Exception b)
        {
            string c = new global::java.lang.StringBuilder().append("Could not determine watermark text: ").append(b.getMessage()).toString();
            global::com.intuit.cg.fs.fps.journal.DomainEvent d = new global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator(global::com.intuit.cg.fs.fps.journal.Event.Severity.ERROR, c).inResponse(true).loggable(true).generate();
            global::com.intuit.cg.fs.fps.journal.EventJournal.addEvent(d);
        }
        
        /// <summary>
        /// Origin x before the offset: LEFT starts at the page's left edge, 0; RIGHT starts at the
        /// field's right edge; CENTER or an unmapped anchor starts at the field's left edge, so the
        /// region lines up with the field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                94, 
                191, 
                23, 
                134, 
                137})]
        private float getPositionX(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion b, global::com.intuit.cg.fs.fps.api.pdf.PdfRegion c)
        {
            int d = global::com.intuit.cg.fs.fps.template.AnnotationTemplate.SwitchMap.horizontal[((global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal)(object)annotation.getAnchorHorizontal().orElse((object)DEFAULT_H_ANCHOR)).ordinal()];
            switch (d)
            {
                case 1: 
                    return 0.0F;
                case 2: 
                    return b.getRight();
                default: 
                    return b.getLeft();
            }
        }
        
        /// <summary>
        /// Origin y before the offset: TOP uses the field's top, BOTTOM moves one field height
        /// below the field's bottom, and the default keeps the field's bottom.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                106, 
                191, 
                23, 
                137, 
                145})]
        private float getPositionY(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion b, global::com.intuit.cg.fs.fps.api.pdf.PdfRegion c)
        {
            int d = global::com.intuit.cg.fs.fps.template.AnnotationTemplate.SwitchMap.vertical[((global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical)(object)annotation.getAnchorVertical().orElse((object)DEFAULT_V_ANCHOR)).ordinal()];
            switch (d)
            {
                case 1: 
                    return b.getTop();
                case 2: 
                    // Example: bottom 100 and field height 20 give 80, since getHeight always
                    // returns the field's height.
                    return (float)(b.getBottom() - this.getHeight(b, c));
                default: 
                    return b.getBottom();
            }
        }
        
        /// <summary>
        /// Width matching getPositionX: CENTER or an unmapped anchor keeps the field width, while
        /// LEFT and RIGHT stretch between the field and a page edge less the horizontal offset.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                123, 
                191, 
                23, 
                148, 
                156})]
        private float getWidth(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion b, global::com.intuit.cg.fs.fps.api.pdf.PdfRegion c)
        {
            int d = global::com.intuit.cg.fs.fps.template.AnnotationTemplate.SwitchMap.horizontal[((global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal)(object)annotation.getAnchorHorizontal().orElse((object)DEFAULT_H_ANCHOR)).ordinal()];
            switch (d)
            {
                case 1: 
                    // LEFT width runs from the shifted start at the horizontal offset to the
                    // field's left edge, e.g. left 50 and offset 5 give 45.
                    return (float)(b.getLeft() - offset.getX());
                case 2: 
                    // RIGHT width is the page width minus the field's right edge plus the offset,
                    // e.g. page width 612, right 400 and offset 10 give 612 - 410 = 202.
                    return (float)(c.getWidth() - (float)(b.getRight() + offset.getX()));
                default: 
                    return b.getWidth();
            }
        }
        
        /// <summary>
        /// The field's height is used for every anchor; getPositionY depends on it to place a
        /// BOTTOM-anchored region.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(169)))]
        private float getHeight(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion b, global::com.intuit.cg.fs.fps.api.pdf.PdfRegion c)
        {
            return b.getHeight();
        }
        
        /// <summary>
        /// A filter starting with "/" is kept as it is; any other is appended to fieldBinding after
        /// a "/". Example: binding "a/b" with filter "../c[x='b']" becomes "a/b/../c[x='b']", and
        /// the rewrite below turns it into "a/c[x=name()]".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                13, 
                103, 
                255, 
                18, 
                70, 
                108, 
                209, 
                149, 
                127, 
                47, 
                223, 
                57, 
                127, 
                8, 
                159, 
                58})]
        public virtual string appendFilterAndFixup(global::com.intuit.cg.fs.fps.context.InputContext inCtx, string fieldBinding)
        {
            string b = this.getFilter();
            string c = global::java.lang.String.instancehelper_startsWith(b, "/") ? b : new global::java.lang.StringBuilder().append(((string)(object)fieldBinding)).append("/").append(((string)(object)b)).toString();
            // The leaf name is the text after the last "/" in fieldBinding, or the whole binding
            // when it has no "/", e.g. "a/b" gives "b".
            int d = global::java.lang.String.instancehelper_lastIndexOf(fieldBinding, "/");
            string e = d != -1 ? global::java.lang.String.instancehelper_substring(fieldBinding, d + 1) : fieldBinding;
            // Only filters that begin by stepping up to the parent are rewritten: the
            // leaf-then-parent step is cut out and every quoted copy of the leaf name becomes
            // name(). A filter starting with "/" never enters this branch.
            if (global::java.lang.String.instancehelper_startsWith(this.getFilter(), "../"))
            {
                c = global::java.lang.String.instancehelper_replace(c, ((string)(object)new global::java.lang.StringBuilder().append(((string)(object)e)).append("/../").toString()), "");
                c = global::java.lang.String.instancehelper_replace(c, ((string)(object)new global::java.lang.StringBuilder().append("'").append(((string)(object)e)).append("'").toString()), "name()");
            }
            // Every path() in the expression becomes a quoted literal of the context's absolute
            // path joined to the binding, e.g. absolute path "/r" and binding "a/b" give '/r/a/b'.
            string j = new global::java.lang.StringBuilder().append(((string)(object)inCtx.getAbsolutePath())).append("/").append(((string)(object)fieldBinding)).toString();
            c = global::java.lang.String.instancehelper_replace(c, "path()", "'" + ((string)(object)j) + "'");
            return c;
        }
        
        /// <summary>
        /// Returns the watermark's XML form rather than this object's resolved settings, so
        /// defaults filled in by the constructor do not appear in it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(205)))]
        public override string ToString()
        {
            return ((string)(object)annotation.toXml());
        }
        
        /// <summary>
        /// Both default anchors are CENTER, which SwitchMap leaves at 0, so a watermark without
        /// anchors takes the default branch of every switch: field left edge, field width and field
        /// bottom.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 
                171, 
                106})]
        static AnnotationTemplate()
        {
            DEFAULT_H_ANCHOR = global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.CENTER;
            DEFAULT_V_ANCHOR = global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.CENTER;
        }
        
        /// <summary>
        /// Lookup tables from enum ordinal to the case numbers the switches above use; each array
        /// is sized to its enum's value count so every ordinal is a valid index.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)))]
        [global::IKVM.Attributes.InnerClassAttribute(null, ((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)))]
        [global::IKVM.Attributes.EnclosingMethodAttribute(null, null, null)]
        internal static class SwitchMap
        {
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)))]
            internal static int[] horizontal;
            
            [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)))]
            internal static int[] vertical;
            
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                    106, 
                    255, 
                    67, 
                    52})]
            static SwitchMap()
            {
                // Slots left unset stay 0 and send a switch to its default branch; each assignment
                // is wrapped so that a constant absent at run time, raising NoSuchFieldError, only
                // leaves its slot at 0.
                vertical = new int[global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.values().Length];
                try
                {
                    vertical[global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.TOP.ordinal()] = 1;
                }
                catch (global::java.lang.NoSuchFieldError)
                {
                }
                try
                {
                    vertical[global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.BOTTOM.ordinal()] = 2;
                }
                catch (global::java.lang.NoSuchFieldError)
                {
                }
                // Same scheme for the horizontal table: LEFT maps to 1, RIGHT to 2, and CENTER or
                // any other value stays 0.
                horizontal = new int[global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.values().Length];
                try
                {
                    horizontal[global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.LEFT.ordinal()] = 1;
                }
                catch (global::java.lang.NoSuchFieldError)
                {
                }
                try
                {
                    horizontal[global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.RIGHT.ordinal()] = 2;
                }
                catch (global::java.lang.NoSuchFieldError)
                {
                }
            }
        }

        /// <summary>
        /// Used with Optional.map to read the font's name; a null name makes map yield an empty
        /// Optional, which the constructor replaces with "Helvetica-Bold".
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FontNameFunction : java.util.function.Function
        {
            
            internal FontNameFunction()
            {
            }
            
            public object apply(object b)
            {
                return ((global::com.intuit.cg.fs.fps.ml.FpsFont)b).getName();
            }
            
            /// <summary>
            /// compose and andThen pass this instance and the other function to helpers on
            /// java.util.function.Function; across the four font functions only apply differs.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function b)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, b);
            }
            
            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function b)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, b);
            }
        }

        /// <summary>
        /// Boxes the font's float size into a java.lang.Float so it can pass through Optional.map
        /// and be unboxed again by the constructor.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FontSizeFunction : java.util.function.Function
        {
            
            internal FontSizeFunction()
            {
            }
            
            public object apply(object b)
            {
                return global::java.lang.Float.valueOf(((global::com.intuit.cg.fs.fps.ml.FpsFont)b).getSize());
            }
            
            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function b)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, b);
            }
            
            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function b)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, b);
            }
        }

        /// <summary>
        /// Used with flatMap, so apply must return an Optional; the font's opacity getter supplies
        /// it, and an empty result makes the constructor fall back to 1.0.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FontOpacityFunction : java.util.function.Function
        {
            
            internal FontOpacityFunction()
            {
            }

            public object apply(object b)
            {
                return ((global::com.intuit.cg.fs.fps.ml.FpsFont)b).getOpacity();
            }
            
            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function b)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, b);
            }
            
            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function b)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, b);
            }
        }

        /// <summary>
        /// Also used with flatMap: the colour getter's Optional is passed on unchanged, and an
        /// empty one makes the constructor fall back to "red".
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class FontColorFunction : java.util.function.Function
        {
            
            internal FontColorFunction()
            {
            }
            
            public object apply(object b)
            {
                return ((global::com.intuit.cg.fs.fps.ml.FpsFont)b).getColor();
            }
            
            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function b)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, b);
            }
            
            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function b)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, b);
            }
        }
    }
}
