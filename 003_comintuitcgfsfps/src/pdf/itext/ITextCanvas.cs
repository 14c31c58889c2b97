namespace com.intuit.cg.fs.fps.pdf.itext
{
	using PdfContentByte = com.belvolio.text.pdf.PdfContentByte;
	using PdfCanvas = com.intuit.cg.fs.fps.api.pdf.PdfCanvas;
	using PdfFont = com.intuit.cg.fs.fps.api.pdf.PdfFont;
	using PdfJustification = com.intuit.cg.fs.fps.api.pdf.PdfJustification;
	using PdfPoint = com.intuit.cg.fs.fps.api.pdf.PdfPoint;
	using PdfRegion = com.intuit.cg.fs.fps.api.pdf.PdfRegion;
	using PdfTemplate = com.intuit.cg.fs.fps.api.pdf.PdfTemplate;
	using PdfColor = com.intuit.cg.fs.fps.pdf.PdfColor;
	using FloatUtil = com.intuit.cg.fs.fps.util.FloatUtil;

	/// <summary>
	/// The iText canvas: draws on a page's content bytes. The current font, size, text colour
	/// and horizontal scaling are cached so unchanged settings are not written again; setting a
	/// graphics state clears the cache.
	/// </summary>
	public class ITextCanvas : java.lang.Object, PdfCanvas, java.lang.AutoCloseable, global::System.IDisposable
	{
		private const float DEFAULT_FONT_SIZE = 10f;
		private const float TRIM_TOLERANCE = 0.01f;
		private const float ROUND_CORNER_CONTROL = 0.4477f;
		private readonly PdfContentByte canvas;
		private PdfFont currentFont;
		private float currentFontSize;
		private java.util.Optional currentFontColor = java.util.Optional.empty();
		private float currentHorizontalScaling = 100f;

		public ITextCanvas(PdfContentByte canvas)
		{
			this.canvas = (PdfContentByte)java.util.Objects.requireNonNull(canvas);
		}

		public virtual void saveState()
		{
			canvas.saveState();
		}

		public virtual void restoreState()
		{
			canvas.restoreState();
		}

		/// <summary>
		/// A size of 0 means the default size of 10.
		/// </summary>
		public virtual void applyFont(PdfFont font, float size)
		{
			float fontSize = FloatUtil.isZero(size) ? DEFAULT_FONT_SIZE : size;
			if (!java.util.Objects.equals(font, currentFont) || !FloatUtil.areEqual(fontSize, currentFontSize))
			{
				currentFont = font;
				currentFontSize = fontSize;
				canvas.setFontAndSize(((ITextFont)font).getActual(), fontSize);
			}
		}

		/// <summary>
		/// Without a colour the text is black.
		/// </summary>
		public virtual void applyFont(PdfFont font, float size, java.util.Optional color)
		{
			applyFont(font, size);
			if (!currentFontColor.equals(color))
			{
				if (color.isPresent())
				{
					canvas.setColorFill(PdfColor.getColor((string)color.get()));
				}
				else
				{
					canvas.setGrayFill(0f);
				}
				currentFontColor = color;
			}
		}

		public virtual void applyFont(PdfFont font, float size, string color)
		{
			PdfCanvas.__DefaultMethods.applyFont(this, font, size, color);
		}

		/// <summary>
		/// The width of the text in the current font, size and horizontal scaling.
		/// </summary>
		public virtual float getEffectiveTextWidth(string text)
		{
			float width = currentFont.getEffectiveWidth(text, currentFontSize);
			return FloatUtil.areEqual(currentHorizontalScaling, 100f) ? width : width * currentHorizontalScaling / 100f;
		}

		public virtual void drawText(float xPosition, float yPosition, string text)
		{
			canvas.beginText();
			if (currentFont != null)
			{
				canvas.setFontAndSize(((ITextFont)currentFont).getActual(), currentFontSize);
			}
			canvas.setTextMatrix(xPosition, yPosition);
			canvas.showText(text);
			canvas.endText();
		}

		public virtual void drawText(PdfRegion region, string text, PdfJustification justification)
		{
			PdfCanvas.__DefaultMethods.drawText(this, region, text, justification);
		}

		public virtual void drawText(PdfRegion region, string text, PdfJustification justification, float textWidth)
		{
			PdfCanvas.__DefaultMethods.drawText(this, region, text, justification, textWidth);
		}

		public virtual void drawScaledText(PdfRegion region, string text, PdfJustification justification, float scale)
		{
			PdfCanvas.__DefaultMethods.drawScaledText(this, region, text, justification, scale);
		}

		public virtual void drawScaledText(float xPosition, float yPosition, string text, float scale)
		{
			PdfCanvas.__DefaultMethods.drawScaledText(this, xPosition, yPosition, text, scale);
		}

		public virtual void applyHorizontalScaling(float horizontalScaling)
		{
			if (!FloatUtil.areEqual(horizontalScaling, currentHorizontalScaling))
			{
				currentHorizontalScaling = horizontalScaling;
				canvas.setHorizontalScaling(horizontalScaling);
			}
		}

		public virtual void saveStateIfTransformed(PdfRegion region)
		{
			PdfCanvas.__DefaultMethods.saveStateIfTransformed(this, region);
		}

		public virtual void restoreStateIfTransformed(PdfRegion region)
		{
			PdfCanvas.__DefaultMethods.restoreStateIfTransformed(this, region);
		}

		/// <summary>
		/// Fills (text and shapes) at the given opacity from here on.
		/// </summary>
		public virtual void applyWatermarkState(float opacity)
		{
			com.belvolio.text.pdf.PdfGState state = new com.belvolio.text.pdf.PdfGState();
			state.setFillOpacity(opacity);
			canvas.setGState(state);
			currentFont = null;
			currentFontSize = 0f;
			currentFontColor = java.util.Optional.empty();
		}

		/// <summary>
		/// Moves the origin to the point for the rest of the drawing (no move for the origin).
		/// </summary>
		public virtual void translateToPoint(PdfPoint point)
		{
			if (!PdfPoint.ORIGIN.equals(point))
			{
				canvas.concatCTM(1f, 0f, 0f, 1f, point.getX(), point.getY());
			}
		}

		public virtual void applyTransform(PdfRegion region)
		{
			java.util.Optional transform = region.getTransform();
			if (transform.isPresent())
			{
				canvas.transform((java.awt.geom.AffineTransform)transform.get());
			}
		}

		/// <summary>
		/// The writer draws clipped to the region; the clip ends with the call.
		/// </summary>
		public virtual void clipTo(PdfRegion region, java.util.function.Consumer writer)
		{
			saveState();
			try
			{
				canvas.rectangle(region.getLeft(), region.getBottom(), region.getWidth(), region.getHeight());
				canvas.clip();
				canvas.newPath();
				writer.accept(this);
			}
			finally
			{
				restoreState();
			}
		}

		public virtual void setColorFill(string nameOrRGB)
		{
			canvas.setColorFill(PdfColor.getColor(nameOrRGB));
		}

		public virtual void fill()
		{
			canvas.fill();
		}

		public virtual void setColorStroke(string nameOrRGB)
		{
			canvas.setColorStroke(PdfColor.getColor(nameOrRGB));
			currentFontColor = java.util.Optional.ofNullable(nameOrRGB);
		}

		public virtual void stroke()
		{
			canvas.stroke();
		}

		public virtual void addRectangle(float x, float y, float width, float height)
		{
			canvas.rectangle(x, y, width, height);
		}

		public virtual void drawLine(float xStart, float yStart, float xEnd, float yEnd, float lineWidth)
		{
			canvas.setLineWidth(lineWidth);
			canvas.moveTo(xStart, yStart);
			canvas.lineTo(xEnd, yEnd);
			canvas.stroke();
		}

		/// <summary>
		/// The outline of the region.
		/// </summary>
		public virtual void drawRectangle(PdfRegion region, float lineWidth)
		{
			canvas.setLineWidth(lineWidth);
			canvas.rectangle(region.getLeft(), region.getBottom(), region.getWidth(), region.getHeight());
			canvas.stroke();
		}

		public virtual void drawRectangleAndFill(PdfRegion region, float lineWidth)
		{
			canvas.setLineWidth(lineWidth);
			canvas.rectangle(region.getLeft(), region.getBottom(), region.getWidth(), region.getHeight());
			canvas.fillStroke();
		}

		/// <summary>
		/// Each corner is a curve whose control points sit ROUND_CORNER_CONTROL of the radius in
		/// from the corner.
		/// </summary>
		public virtual void drawRoundedRectangleAndFill(PdfRegion region, float lineWidth, float radius)
		{
			float x = region.getLeft();
			float y = region.getBottom();
			float w = region.getWidth();
			float h = region.getHeight();
			float c = radius * ROUND_CORNER_CONTROL;
			canvas.setLineWidth(lineWidth);
			canvas.moveTo(x + radius, y);
			canvas.lineTo(x + w - radius, y);
			canvas.curveTo(x + w - c, y, x + w, y + c, x + w, y + radius);
			canvas.lineTo(x + w, y + h - radius);
			canvas.curveTo(x + w, y + h - c, x + w - c, y + h, x + w - radius, y + h);
			canvas.lineTo(x + radius, y + h);
			canvas.curveTo(x + c, y + h, x, y + h - c, x, y + h - radius);
			canvas.lineTo(x, y + radius);
			canvas.curveTo(x, y + c, x + c, y, x + radius, y);
			canvas.fillStroke();
		}

		public virtual void drawdEllipseAndFill(PdfRegion region, float lineWidth)
		{
			canvas.setLineWidth(lineWidth);
			canvas.ellipse(region.getLeft(), region.getBottom(), region.getRight(), region.getTop());
			canvas.fill();
		}

		/// <summary>
		/// The image is scaled to fill the region exactly.
		/// </summary>
		public virtual void drawImage(PdfRegion region, byte[] image)
		{
			drawImage(region, com.belvolio.text.Image.getInstance(image));
		}

		public virtual void drawImage(PdfRegion region, java.awt.Image image)
		{
			drawImage(region, com.belvolio.text.Image.getInstance(image, null));
		}

		private void drawImage(PdfRegion region, com.belvolio.text.Image image)
		{
			image.scaleAbsoluteWidth(region.getWidth());
			image.scaleAbsoluteHeight(region.getHeight());
			image.setAbsolutePosition(region.getLeft(), region.getBottom());
			canvas.addImage(image);
		}

		public virtual void drawX(PdfRegion region, float lineWidth)
		{
			canvas.setLineWidth(lineWidth);
			canvas.moveTo(region.getLeft(), region.getBottom());
			canvas.lineTo(region.getRight(), region.getTop());
			canvas.moveTo(region.getLeft(), region.getTop());
			canvas.lineTo(region.getRight(), region.getBottom());
			canvas.stroke();
		}

		/// <summary>
		/// The horizontal scaling (percent) that makes the text as wide as the region at most,
		/// measured without the current scaling.
		/// </summary>
		public virtual float scaleToFit(PdfRegion region, string text)
		{
			float width = currentFont.getEffectiveWidth(text, currentFontSize);
			return width > region.getWidth() ? 100f * region.getWidth() / width : 100f;
		}

		/// <summary>
		/// Drops characters at the end the justification gives up until the text fits the region
		/// (a width tolerance of 0.01); one character is always kept. A first cut estimates the
		/// count from the average character width.
		/// </summary>
		public virtual string trimToFit(PdfRegion region, string text, PdfJustification justification)
		{
			string result = text;
			float textWidth = getEffectiveTextWidth(text);
			float width = region.getWidth();
			if (textWidth > width + TRIM_TOLERANCE && result.Length > 1)
			{
				int keep = (int)(result.Length * width / textWidth) + 1;
				if (keep < result.Length && keep > 1)
				{
					result = justification.trim(result, result.Length - keep);
					textWidth = getEffectiveTextWidth(result);
				}
				while (textWidth > width + TRIM_TOLERANCE && result.Length > 1)
				{
					result = justification.trim(result, 1);
					textWidth = getEffectiveTextWidth(result);
				}
			}
			return result;
		}

		public virtual void drawTemplate(PdfTemplate template, float x, float y)
		{
			canvas.addTemplate(((ITextTemplate)template).getActual(), x, y);
		}

		/// <summary>
		/// The content bytes belong to the page, which writes them; nothing is left to flush.
		/// </summary>
		public virtual void close()
		{
		}

		void global::System.IDisposable.Dispose()
		{
			close();
		}
	}
}
