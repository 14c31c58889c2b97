/*
 * Declares the PDF drawing surface: graphics-state save and restore, font and color setup, and
 * text, shapes, images and templates placed by region or by coordinates. The nested
 * __DefaultMethods class holds shared bodies that reduce the shorter calls to fuller ones. Text
 * without a width is measured by getEffectiveTextWidth, a color string is wrapped in an Optional,
 * and scaled text is drawn between two applyHorizontalScaling calls. These bodies work only
 * through the canvas passed in, so they hold no state of their own.
 */
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
using java.awt;
namespace com.intuit.cg.fs.fps.api.pdf
{
	public interface PdfCanvas : java.lang.AutoCloseable
	{
		void saveState();
		void restoreState();
		void applyFont(com.intuit.cg.fs.fps.api.pdf.PdfFont pf, float f, java.util.Optional o);
		float getEffectiveTextWidth(string str);
		void drawText(com.intuit.cg.fs.fps.api.pdf.PdfRegion region, string text, com.intuit.cg.fs.fps.api.pdf.PdfJustification justification, float textWidth);
		void drawText(float f1, float f2, string str);
		void applyHorizontalScaling(float f);
		void drawText(com.intuit.cg.fs.fps.api.pdf.PdfRegion region, string text, com.intuit.cg.fs.fps.api.pdf.PdfJustification justification);
		void saveStateIfTransformed(com.intuit.cg.fs.fps.api.pdf.PdfRegion region);
		void restoreStateIfTransformed(com.intuit.cg.fs.fps.api.pdf.PdfRegion region);
		void applyWatermarkState(float f);
		void translateToPoint(com.intuit.cg.fs.fps.api.pdf.PdfPoint pp);
		void applyTransform(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr);
		void applyFont(com.intuit.cg.fs.fps.api.pdf.PdfFont pf, float f);
		void applyFont(com.intuit.cg.fs.fps.api.pdf.PdfFont font, float size, string color);
		void clipTo(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, java.util.function.Consumer c);
		void setColorFill(string str);
		void fill();
		void setColorStroke(string str);
		void stroke();
		void addRectangle(float f1, float f2, float f3, float f4);
		void drawLine(float f1, float f2, float f3, float f4, float f5);
		void drawRectangle(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, float f);
		void drawRectangleAndFill(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, float f);
		void drawRoundedRectangleAndFill(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, float f1, float f2);
		void drawdEllipseAndFill(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, float f);
		void drawImage(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, byte[] barr);
		void drawImage(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, java.awt.Image i);
		void drawX(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, float f);
		void drawScaledText(com.intuit.cg.fs.fps.api.pdf.PdfRegion region, string text, com.intuit.cg.fs.fps.api.pdf.PdfJustification justification, float scale);
		void drawScaledText(float xPosition, float yPosition, string text, float scale);
		float scaleToFit(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, string str);
		string trimToFit(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, string str, com.intuit.cg.fs.fps.api.pdf.PdfJustification pj);
		void drawTemplate(com.intuit.cg.fs.fps.api.pdf.PdfTemplate pt, float f1, float f2);
		/// <summary>
		/// Hides the inherited AutoCloseable close with this interface's own declaration.
		/// </summary>
		new void close();

		// The shared bodies of the calls every canvas makes the same way; the implementations call
		// them directly.
		public static class __DefaultMethods
		{
			/// <summary>
			/// Saves the state only for a region with a transform.
			/// </summary>
			public static void saveStateIfTransformed(PdfCanvas canvas, PdfRegion region)
			{
				// Both conditional helpers test the same condition, so calling them with the same
				// region around one drawing keeps saveState and restoreState paired; a region
				// without a transform is neither saved nor restored.
				if (region.getTransform().isPresent())
				{
					canvas.saveState();
				}
			}

			public static void restoreStateIfTransformed(PdfCanvas canvas, PdfRegion region)
			{
				if (region.getTransform().isPresent())
				{
					canvas.restoreState();
				}
			}

			public static void applyFont(PdfCanvas canvas, PdfFont font, float size, string color)
			{
				// ofNullable turns a null color into an empty Optional, so this overload accepts
				// null.
				canvas.applyFont(font, size, java.util.Optional.ofNullable(color));
			}

			public static void drawText(PdfCanvas canvas, PdfRegion region, string text, PdfJustification justification)
			{
				// The canvas measures the text itself, then the five-argument overload places it.
				drawText(canvas, region, text, justification, canvas.getEffectiveTextWidth(text));
			}

			/// <summary>
			/// Places the text on the region's bottom line, across the region's width as the
			/// justification says.
			/// </summary>
			public static void drawText(PdfCanvas canvas, PdfRegion region, string text, PdfJustification justification, float textWidth)
			{
				// The x is the left edge plus the offset getPosition picks within the span from 0
				// to the region width; for left 50 and an offset of 60, the text starts at 110.
				// The y is always the region's bottom.
				canvas.drawText(region.getLeft() + justification.getPosition(0f, region.getWidth(), textWidth), region.getBottom(), text);
			}

			/// <summary>
			/// Draws the text with the given horizontal scaling (percent), then goes back to 100.
			/// </summary>
			public static void drawScaledText(PdfCanvas canvas, PdfRegion region, string text, PdfJustification justification, float scale)
			{
				// Scaling is set before measuring, so whatever effect it has on
				// getEffectiveTextWidth goes into the placement.
				canvas.applyHorizontalScaling(scale);
				drawText(canvas, region, text, justification, canvas.getEffectiveTextWidth(text));
				// The reset is to 100, not to an earlier value, so any scaling set before the call
				// is gone afterwards.
				canvas.applyHorizontalScaling(100f);
			}

			public static void drawScaledText(PdfCanvas canvas, float xPosition, float yPosition, string text, float scale)
			{
				canvas.applyHorizontalScaling(scale);
				canvas.drawText(xPosition, yPosition, text);
				canvas.applyHorizontalScaling(100f);
			}
		}
	}
}
