/*
 * Describes a form field that holds several stacked text lines inside one PDF region. Non-empty
 * text is rendered through the page writer's multi-line routine, using the template's own
 * justification. The constructor reads an optional overflow setting from the print-format field
 * and keeps its statement location, which isOverflow reports on. getLines splits the region into
 * equal-height line regions by piping line numbers through small function objects. These reverse
 * the number, turn it into a line origin, build a region one line high, and then shift it by the
 * template's offsets.
 */
using Field = com.intuit.cg.fs.fps.format.Field;
using System.Runtime.CompilerServices;
using java.awt.geom;
using java.util;
using java.util.function;
using java.util.stream;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.pdfinfo;
using com.intuit.cg.fs.fps.ml.printformat;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.statement;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.template {
    public class MultiLineFieldTemplate : PhysicalFieldTemplate {

        /// <summary>
        /// This holds the location from the print-format field's overflow setting, or null when
        /// there is none, and isOverflow tests exactly this.
        /// </summary>
        internal StatementLocation overflowLocation;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int getLineCount() {
            // The line count comes from the field region, which falls back to its default when
            // none is set.
            return getFieldRegion().getLineCountOrDefault();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MultiLineFieldTemplate(PdfInfoField field, PdfInfoRegion region, PfmlBaseField pfField, float rotation) : base(field, region, pfField, rotation) {
            // getOverflow yields an Optional whose overflow is mapped to its location, and an
            // absent overflow leaves the field null.
            overflowLocation = (StatementLocation)pfField.getOverflow().map(new OverflowLocationFunction()).orElse(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool renderField(PageWriter pageWriter, Field field, InputContext inCtx, OutputContext fieldOutCtx, FpsAlignmentHorizontal justification) {
            bool rendered = false;
            string formattedValue = field.getFormattedValue(inCtx, fieldOutCtx);
            // Empty formatted text skips the writer and reports false, and non-empty text is
            // aligned by getJustification rather than by the argument.
            if (!StringUtil.isEmpty(formattedValue)) {
                rendered = pageWriter.addMultiLineText(this, formattedValue, getJustification());
            }
            return rendered;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool renderValue(PageWriter pageWriter, string value) {
            bool rendered = false;
            // Empty values are not written and yield false.
            if (!StringUtil.isEmpty(value)) {
                rendered = pageWriter.addMultiLineText(this, value, getJustification());
            }
            return rendered;
        }

        public virtual bool isOverflow() {
            return overflowLocation != null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PdfRegion[] getLines() {
            int lineCount = getLineCount();
            PdfRegion region = getRegion();
            float lineHeight = ((float)(region.getHeight()) / lineCount);
            float width = region.getWidth();
            PdfPoint origin = region.getOrigin();
            float rotation = region.getRotation();
            AffineTransform transform = (AffineTransform)region.getTransform().orElse(null);
            // Line numbers 1..lineCount are reversed to lineCount-1..0. With 3 lines of height 10,
            // the origins are offset by 20, 10 and 0 in y, so the first element lies farthest from
            // the region origin. Each origin becomes a full-width, one-line region, which is then
            // shifted by the template's offsets. A line count of 0 yields an empty array.
            return (PdfRegion[])IntStream.rangeClosed(1, lineCount).map(new ReverseLineNumberOperator(lineCount)).mapToObj(new LineOriginFunction(origin, lineHeight)).map(new LineRegionFunction(width, lineHeight, rotation, transform)).map(new OffsetRegionFunction(this)).toArray(new RegionArrayFunction());
        }

        private sealed class OverflowLocationFunction : Function {
            internal OverflowLocationFunction() {
            }

            public object apply(object overflow) {
                return ((PfmlOverflow)overflow).getLocation();
            }

            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        /// <summary>
        /// Maps line n to lineCount - n, so the numbering runs from the far line down to 0.
        /// </summary>
        private sealed class ReverseLineNumberOperator : IntUnaryOperator {
            private readonly int lineCount;

            internal ReverseLineNumberOperator(int lineCount) {
                this.lineCount = lineCount;
            }

            public int applyAsInt(int line) {
                return lineCount - line;
            }

            public IntUnaryOperator compose(IntUnaryOperator before) {
                return IntUnaryOperator.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            public IntUnaryOperator andThen(IntUnaryOperator after) {
                return IntUnaryOperator.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        /// <summary>
        /// Moves the region origin vertically by lineNumber line heights and leaves x unchanged.
        /// </summary>
        private sealed class LineOriginFunction : IntFunction {
            private readonly PdfPoint origin;
            private readonly float lineHeight;

            internal LineOriginFunction(PdfPoint origin, float lineHeight) {
                this.origin = origin;
                this.lineHeight = lineHeight;
            }

            public object apply(int lineNumber) {
                return origin.offset(0f, lineNumber * lineHeight);
            }
        }

        /// <summary>
        /// Builds one line's region from an origin, sharing the parent region's width, rotation and
        /// transform, which may be null.
        /// </summary>
        private sealed class LineRegionFunction : Function {
            private readonly float width;
            private readonly float lineHeight;
            private readonly float rotation;
            private readonly AffineTransform transform;

            internal LineRegionFunction(float width, float lineHeight, float rotation, AffineTransform transform) {
                this.width = width;
                this.lineHeight = lineHeight;
                this.rotation = rotation;
                this.transform = transform;
            }

            public object apply(object point) {
                return PdfRegion.create((PdfPoint)point, width, lineHeight, rotation, transform);
            }

            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        /// <summary>
        /// Shifts each line region by the owning template's horizontal and vertical offsets, which
        /// are read when the function is applied.
        /// </summary>
        private sealed class OffsetRegionFunction : Function {
            private readonly MultiLineFieldTemplate template;

            internal OffsetRegionFunction(MultiLineFieldTemplate template) {
                this.template = template;
            }

            public object apply(object region) {
                return ((PdfRegion)region).offset(template.getHorizontalOffset(), template.getVerticalOffset());
            }

            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        /// <summary>
        /// Supplies the array to toArray, so the stream yields a typed PdfRegion array of the
        /// requested size.
        /// </summary>
        private sealed class RegionArrayFunction : IntFunction {
            internal RegionArrayFunction() {
            }

            public object apply(int size) {
                return new PdfRegion[size];
            }
        }
    }

}
