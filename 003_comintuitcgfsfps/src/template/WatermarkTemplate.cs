/*
 * Turns an FpsWatermark configuration into what a PDF renderer needs: the watermark text from the
 * watermark's formatter, font settings with fallback values, a justification, and a page region
 * that is sized and, for some angles, rotated. The constructor reads font and offset settings once
 * and caches them in fields, while anchors and rotation are read again on each getRegionForPage
 * call. A formatting failure is written to the EventJournal and returned as an empty Optional.
 * Equality and hashing compare only the watermark type.
 */
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.formatter;
using java.util;
using java.util.function;
using System;
using System.Linq;

namespace com.intuit.cg.fs.fps.template
{
    public class WatermarkTemplate
    {
        private FpsWatermark watermark;
        /// <summary>
        /// Only FmtInputException is caught: it is journaled through logError and the caller gets
        /// an empty Optional instead of text. Any other exception reaches the caller.
        /// </summary>
        public virtual /* java.util.Optional<string> */Optional format(InputContext inCtx, OutputContext outCtx)
        {
            try
            {
                return Optional.of(watermark.getFormatter().format(inCtx, outCtx).getOrThrow());
            }
            catch (FmtInputException e) 
            {
                logError(e);
                return Optional.empty();
            }
       }
        /// <summary>
        /// Returns the expression "true()" when the watermark has no filter.
        /// </summary>
        public virtual String getFilter()
        {
            return (String)watermark.getFilter().orElse("true()");
        }
        /// <summary>
        /// Passed as both arguments to pageSize.offset before any sizing in getRegionForPage.
        /// </summary>
        private const float MARGIN = 36;
        /// <summary>
        /// Approximation of the square root of two, used to widen the text span for ±45° rotation.
        /// </summary>
        private const float SQRT2 = 1.4142f;

        private String fontName;
        private float fontSize;
        private float fontOpacity;
        private Optional /* <String> */ fontColor;
        private PdfPoint offset;

        /// <summary>
        /// The fallbacks are "Helvetica-Bold", size 60 and opacity 0.28, and the offset falls back
        /// to (0, 0). The color has no fallback and stays an Optional. Name and size go through
        /// map, while opacity and color go through flatMap because their getters return Optionals
        /// themselves.
        /// </summary>
        public WatermarkTemplate(FpsWatermark watermark)
        {
            this.watermark=watermark;
            fontName = (String)watermark.getFont().map(new FontNameGetter()).orElse("Helvetica-Bold");
            fontSize = ((java.lang.Float)watermark.getFont().map(new FontSizeGetter()).orElse(java.lang.Float.valueOf(60f))).floatValue();
            fontOpacity = ((java.lang.Float)watermark.getFont().flatMap(new FontOpacityGetter()).orElse(java.lang.Float.valueOf(0.28f))).floatValue();
            fontColor = watermark.getFont().flatMap(new FontColorGetter());
            offset = PdfPoint.create(((java.lang.Float)watermark.getOffsetHorizontal().orElse(java.lang.Float.valueOf(0f))).floatValue(), ((java.lang.Float)watermark.getOffsetVertical().orElse(java.lang.Float.valueOf(0f))).floatValue());
        }

        public virtual String getFontName()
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

        public virtual /* java.util.Optional<string> */Optional getFontColor()
        {
            return fontColor;
        }

        /// <summary>
        /// A missing anchor gives LEFT, and any value other than CENTER or RIGHT also gives LEFT.
        /// </summary>
        public virtual PdfJustification getJustification()
        {
            FpsAlignmentHorizontal alignment = (FpsAlignmentHorizontal)watermark.getAnchorHorizontal().orElse(FpsAlignmentHorizontal.LEFT);
            if (alignment == FpsAlignmentHorizontal.CENTER)
            {
                return PdfJustification.CENTER;
            }
            if (alignment == FpsAlignmentHorizontal.RIGHT)
            {
                return PdfJustification.RIGHT;
            }
            return PdfJustification.LEFT;
        }

        /// <summary>
        /// Worked example: a margined region 540 wide and 720 high at rotation 45 gives targetWidth
        /// min(540, 720) × 1.4142 ≈ 763.7. Then x = left + (540 − 763.7) / 2 = left − 111.8, so the
        /// box overhangs both sides equally.
        /// </summary>
        public virtual PdfRegion getRegionForPage(PdfRegion pageSize)
        {
            PdfRegion margined = pageSize.offset(MARGIN, MARGIN);
            FpsAlignmentVertical verticalAlignment = (FpsAlignmentVertical)watermark.getAnchorVertical().orElse(FpsAlignmentVertical.TOP);
            int rotation = ((java.lang.Integer)watermark.getRotation().orElse(java.lang.Integer.valueOf(0))).intValue();
            // Only ±45 and ±90 get a rotation transform; any other angle yields an unrotated
            // region.
            bool rotate = rotation == 45 || rotation == -45 || rotation == 90 || rotation == -90;
            float targetWidth = getMaxTextWidthForRotation(margined, rotation);

            // The box is one line tall, the font size.
            float maxHeight = fontSize;

            // x always centers the box horizontally, whatever the horizontal anchor. Text
            // alignment inside the box comes from getJustification.
            float x = margined.getLeft() + ((margined.getWidth() - targetWidth) / 2f);
            // A missing vertical anchor counts as TOP. The leftover height is scaled by that
            // anchor's multiplier.
            float y = margined.getBottom() + ((margined.getHeight() - fontSize) * verticalAlignment.getMultiplier());
            PdfPoint pagePosition = PdfPoint.create(x, y);

            if (rotate) {
                // The pivot is the center of the margined region, moved by the same user offset
                // that is added to the box position.
                PdfPoint watermarkCenter = new PdfPoint(margined.getLeft() + (margined.getWidth() / 2f),
                        margined.getBottom() + (margined.getHeight() / 2f)).offset(offset);

                global::java.awt.geom.AffineTransform rotation2D = watermarkCenter.createRotationTransform(rotation);

                // The rotated region carries both the angle and the transform built around the
                // shifted center.
                return PdfRegion.create(pagePosition.offset(offset), targetWidth, maxHeight, rotation, rotation2D);
            }

            // Angles other than ±45 and ±90 reach here, still using the width from
            // getMaxTextWidthForRotation, which for them is the unchanged region width.
            return new PdfRegion(pagePosition.offset(offset), targetWidth, maxHeight);

        }

        public virtual /* java.util.Optional<float> */Optional getScale()
        {
            return watermark.getScale();
        }

        public virtual String getType()
        {
            return watermark.getType();
        }

        /// <summary>
        /// Failures are logged at INFO severity, marked as in-response and loggable, with the
        /// exception message after a fixed prefix.
        /// </summary>
        private void logError(java.lang.Exception e) {
            String message = "Could not determine watermark text: " + java.lang.Throwable.instancehelper_getMessage(e);
            global::com.intuit.cg.fs.fps.journal.DomainEvent domainEvent = (new com.intuit.cg.fs.fps.journal.DomainEvent.Generator(global::com.intuit.cg.fs.fps.journal.Event.Severity.INFO, message))
                    .inResponse(true).loggable(true).generate();
            EventJournal.addEvent(domainEvent);
        }
     
        /// <summary>
        /// For ±90 the text runs along the region's height. Any other angle keeps the region width.
        /// </summary>
        private float getMaxTextWidthForRotation(PdfRegion region, int rotation) {
            float targetWidth = region.getWidth();

            if (rotation == 45 || rotation == -45) {
                // Since we're rotating 45°, that means the space allocated to the given width is impacted by the height...
                targetWidth = (float)(Math.Min(region.getWidth(), region.getHeight()) * SQRT2);
            }
            else if (rotation == 90 || rotation == -90) {
                targetWidth = region.getHeight();
            }
            return targetWidth;
        }

        /// <summary>
        /// Builds a 45° watermark with font size 96 and the color "red", so getRegionForPage
        /// applies the SQRT2 widening and a rotation transform. Settings not given here go through
        /// the Optional fallbacks in the constructor and getRegionForPage.
        /// </summary>
        public static WatermarkTemplate createCustomClient(String customClientText)
        {
            FpsFont font = (FpsFont)FpsFont.builder().size(96f).color("red").build();

            FpsWatermark watermark = FpsWatermark.builder()
                .type("CustomClient")
                    .font(font)
                    .rotation(45)
                    .textContent(customClientText)
                    .build();

            return new WatermarkTemplate(watermark);
        }

        /// <summary>
        /// Hashes only the type, which keeps it consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return java.lang.String.instancehelper_hashCode(getType());
        }

        /// <summary>
        /// Two templates of the same concrete class are equal when their types match, even if font,
        /// text or rotation differ.
        /// </summary>
        public override bool Equals(object o)
        {
            if ((object)this == o) 
                return true;
            if (o == null || GetType() != o.GetType())
                return false;
            WatermarkTemplate that = (WatermarkTemplate)o;
            return global::java.util.Objects.equals(getType(), that.getType());
        }


        public override String ToString()
        {
            return watermark.ToString();
        }

        /// <summary>
        /// Function adapter that the constructor passes to Optional.map. compose and andThen
        /// delegate to the interface's default-method helpers, as in the other getters below.
        /// </summary>
        private sealed class FontNameGetter : Function
        {
            public object apply(object font)
            {
                return ((FpsFont)font).getName();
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

        private sealed class FontSizeGetter : Function
        {
            public object apply(object font)
            {
                // Boxes the size as java.lang.Float so the constructor's cast and floatValue call
                // work on the mapped result.
                return java.lang.Float.valueOf(((FpsFont)font).getSize());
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
        /// Returns getOpacity's value directly, because the constructor passes this adapter to
        /// flatMap and flatMap needs an Optional back.
        /// </summary>
        private sealed class FontOpacityGetter : Function
        {
            public object apply(object font)
            {
                return ((FpsFont)font).getOpacity();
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
        /// Also used with flatMap, so its result becomes the cached fontColor Optional as it is.
        /// </summary>
        private sealed class FontColorGetter : Function
        {
            public object apply(object font)
            {
                return ((FpsFont)font).getColor();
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
