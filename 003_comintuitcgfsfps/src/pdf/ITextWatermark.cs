/*
 * Draws up to three lines of large, translucent watermark text on a PDF page, with an optional
 * small reason string after the middle line. writeTo sets the shared 25% fill-opacity state and
 * the 60-point font once. It then calls drawWatermark for the top, middle and bottom positions,
 * all centered on the same x. The font and graphic state are built once in the static constructor
 * and shared by every instance.
 */
using System;
using com.intuit.cg.fs.fps.api.pdf;
using com.belvolio.text.pdf;
using com.belvolio.text;
using java.io;
using com.intuit.services.fs.common.exception;
using java.lang;

namespace com.intuit.cg.fs.fps.pdf
{
    public class ITextWatermark : java.lang.Object
    {
        private Watermark actual;
        private static PdfGState GRAPHIC_STATE;
        private static BaseFont FONT;

        private const float FONT_SIZE = 60;
        private const float REASON_FONT_SIZE = 8;
        private const float OPACITY = 0.25f;
        private const float CENTER = 306;
        private const float TOP = 625;
        private const float MIDDLE = 350;
        private const float BOTTOM = 75;
        private const float WIDTH = 540;
        private const int DEFAULT_SCALE = 100;
        
        static ITextWatermark()
        {
            try
            {
                FONT = BaseFont.createFont("Helvetica", "Cp1252", true);
            }
            catch (DocumentException e)
            {
                // Font loading failures are rethrown wrapped, so type initialization fails instead
                // of drawing without a font.
                throw new com.intuit.services.fs.common.exception.SystemException((System.Exception)e);
            }
            catch (IOException e)
            {
                throw new com.intuit.services.fs.common.exception.SystemException((System.Exception)e);
            }
            GRAPHIC_STATE = createGraphicState();
        }

        private static void drawWatermark(PdfContentByte content, string text, string reason, float x, float y)
        {
            if (text != null)
            {
	            // Width is measured with the font and size already set on the content, so the
	            // caller must set them first, as writeTo does.
	            float width = content.getEffectiveStringWidth(text, false);
                float w = width;
	            content.saveState();
	            try
                {
		            /* Scale down to within width, if need be */
		            if (width > WIDTH) {
			            // Text wider than WIDTH is squeezed horizontally. An 810-point line gives
			            // 100*540/810, about 66.7% scaling, and is then treated as 540 wide for
			            // centering.
			            float horizontalScaling = DEFAULT_SCALE * WIDTH / width;
			            content.setHorizontalScaling(horizontalScaling);
			            w = WIDTH;
		            }
		
		            content.beginText();
		            // Subtracting half the width centers the line on x. With w = 540 and x = 306,
		            // the text starts at 36.
		            content.moveText(x - w / 2, y);
		            content.showText(text);
		            if (reason != null && reason.Length > 0) {
			            // The reason follows the main text on the same line in a smaller font.
			            // restoreState below puts back the 60-point font and normal scaling for
			            // the next call.
			            content.setFontAndSize(FONT, REASON_FONT_SIZE);
                        content.showText(reason);
		            }
		            content.endText();
	            } finally {
		            content.restoreState();
	            }
            }
        }

        private static PdfGState createGraphicState()
        {
            PdfGState state = new PdfGState();
            state.setFillOpacity(OPACITY);
            return state;
        }

        public ITextWatermark(Watermark watermark)
        {
            this.actual = watermark;
        }
        public virtual void writeTo(Page page)
        {
            if (actual.isDrawable())
            {
                PdfContentByte overContent = page.getCanvas();
                overContent.saveState();
                try
                {
                    overContent.setGState(GRAPHIC_STATE);
                    overContent.setFontAndSize(FONT, FONT_SIZE);
                    drawWatermark(overContent, actual.getTopText(), null, CENTER, TOP);
                    drawWatermark(overContent, actual.getMiddleText(), actual.getReasonText(), CENTER, MIDDLE);
                    drawWatermark(overContent, actual.getBottomText(), null, CENTER, BOTTOM);
                }
                finally
                {
                    overContent.restoreState();
                }
            }
        }
    }
}
