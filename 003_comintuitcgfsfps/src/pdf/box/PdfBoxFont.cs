/*
 * Wraps a PDFBox font to answer the layout questions in PdfFont: text width, ascent and descent at
 * a given point size. Each metric is read in glyph-space units and scaled by fontSize / 1000.
 * Typical ascent and descent come from the font descriptor, while the max variants use the font's
 * bounding box. Calls that can throw go through PdfThrowing, using the ThrowingFunction and
 * ThrowingSupplier adapters at the end of the class.
 */
using java.lang;
using java.util;
using java.util.function;
using org.apache.fontbox.util;
using org.apache.pdfbox.pdmodel.font;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
namespace com.intuit.cg.fs.fps.pdf.box {

    public class PdfBoxFont : PdfFont {

        /// <summary>
        /// Font metrics are stated per 1000 units of the em, so a 500-unit advance at 12 pt becomes
        /// 12 * 500 / 1000 = 6 points.
        /// </summary>
        private const float POINTS_DIVISOR = 1000f;

        private PDFont actual;

        internal PdfBoxFont(PDFont actual) {
            this.actual = actual;
        }
        
        internal virtual PDFont getActual() {
            return actual;
        }

        public virtual string getName() {
            return actual.getName();
        }

        public virtual float getEffectiveWidth(string text, float fontSize) {
            PDFont font = actual;
            // Fails fast with NullPointerException when no font is wrapped, before the width
            // adapter is built.
            Objects.requireNonNull(font);
            Float b = (Float) PdfThrowing.function(new StringWidthFunction(font)).apply(text);
            return fontSize * b.floatValue() / POINTS_DIVISOR;
        }

        public virtual float getAscent(float fontSize) {
            return fontSize * actual.getFontDescriptor().getAscent() / POINTS_DIVISOR;
        }

        public virtual float getMaxAscent(float fontSize) {
            PDFont font = actual;
            Objects.requireNonNull(font);
            BoundingBox b = (BoundingBox) PdfThrowing.supplier(new BoundingBoxSupplier(font)).get();
            return fontSize * b.getUpperRightY() / POINTS_DIVISOR;
        }

        public virtual float getDescent(float fontSize) {
            // Descriptors give descent as a negative number; Abs turns it into a positive distance
            // below the baseline, so -200 at 10 pt gives 2.
            return fontSize * global::System.Math.Abs(actual.getFontDescriptor().getDescent()) / POINTS_DIVISOR;
        }

        public virtual float getMaxDescent(float fontSize) {
            PDFont font = actual;
            Objects.requireNonNull(font);
            BoundingBox b = (BoundingBox) PdfThrowing.supplier(new BoundingBoxSupplier(font)).get();
            // The bounding box's lower-left Y lies below the baseline, so -250 at 10 pt yields
            // 2.5.
            return fontSize * global::System.Math.Abs(b.getLowerLeftY()) / POINTS_DIVISOR;
        }

        private sealed class StringWidthFunction : ThrowingFunction {

            private readonly PDFont font;

            internal StringWidthFunction(PDFont font) {
                this.font = font;
            }

            /// <summary>
            /// getStringWidth can throw IOException, which is why the call sits in applyThrows
            /// rather than in apply.
            /// </summary>
            public object applyThrows(object b) {
                return Float.valueOf(font.getStringWidth((string) b));
            }

            public object apply(object b) {
                return ThrowingFunction.__DefaultMethods.apply(this, b);
            }

            public object applyOrRethrowAs(object b, Function c) {
                return ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, b, c);
            }

            public object applyOrDefault(object b, Supplier c) {
                return ThrowingFunction.__DefaultMethods.applyOrDefault(this, b, c);
            }

            public Function compose(Function b) {
                return Function.__DefaultMethods.compose(this, b);
            }

            public Function andThen(Function b) {
                return Function.__DefaultMethods.andThen(this, b);
            }
        }

        private sealed class BoundingBoxSupplier : ThrowingSupplier {

            private readonly PDFont font;

            internal BoundingBoxSupplier(PDFont font) {
                this.font = font;
            }

            public object getThrows() {
                return ((PDFontLike) font).getBoundingBox();
            }

            public object get() {
                return ThrowingSupplier.__DefaultMethods.get(this);
            }

            public object getOrRethrowAs(Function b) {
                return ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, b);
            }

            public object getOrDefault(object b) {
                return ThrowingSupplier.__DefaultMethods.getOrDefault(this, b);
            }

            public object getOrDefault(Supplier b) {
                return ThrowingSupplier.__DefaultMethods.getOrDefault(this, b);
            }
        }

    }
}
