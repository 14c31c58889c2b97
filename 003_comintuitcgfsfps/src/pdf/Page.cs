namespace com.intuit.cg.fs.fps.pdf
{
	using BaseFont = com.belvolio.text.pdf.BaseFont;
	using PdfContentByte = com.belvolio.text.pdf.PdfContentByte;
	using PdfCopy = com.belvolio.text.pdf.PdfCopy;
	using PdfImportedPage = com.belvolio.text.pdf.PdfImportedPage;
	using PdfPTable = com.belvolio.text.pdf.PdfPTable;
	using Justification = com.intuit.cg.fs.fps.api.pdf.PdfJustification;
	using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
	using Region = com.intuit.cg.fs.fps.render.Region;
	using LegacyFormModel = com.intuit.cg.fs.fps.model.LegacyFormModel;
	using LegacyPageModel = com.intuit.cg.fs.fps.model.LegacyPageModel;
	using PageModel = com.intuit.cg.fs.fps.model.PageModel;
	using TableOverflowPageStatement = com.intuit.cg.fs.fps.statement.TableOverflowPageStatement;

	/// <summary>
	/// One page of a form imported from its blank PDF into the output copy. Values are drawn on
	/// the page stamp's over content; appendTo adds the stamped page (and the overflow statements
	/// of the page) to the output. Regions are in page points; text sits Region.H_OFFSET from the
	/// side and Region.V_OFFSET above the bottom of its region.
	/// </summary>
	public class Page : java.lang.Object
	{
		private readonly LegacyFormModel form;
		private readonly PdfCopy pdfWriter;
		private readonly PdfImportedPage importedPage;
		private readonly PdfCopy.PageStamp pageStamp;
		private readonly int pageNumber;
		private readonly PrintOptions printOptions;
		private readonly PageModel model;
		private PdfContentByte canvas;
		private BaseFont font;
		private float fontSize;

		public Page(LegacyFormModel form, PdfCopy pdfWriter, PdfImportedPage importedPage, PdfCopy.PageStamp pageStamp, int pageNumber, PrintOptions printOptions)
		{
			this.form = form;
			this.pdfWriter = pdfWriter;
			this.importedPage = importedPage;
			this.pageStamp = pageStamp;
			this.pageNumber = pageNumber;
			this.printOptions = printOptions;
			this.model = form.getPage(pageNumber);
			this.fontSize = 10f;
		}

		/// <summary>
		/// The field's region with the field's page number (the region of the legacy drawing
		/// calls).
		/// </summary>
		public static Region toRegion(com.intuit.cg.fs.fps.template.FieldTemplate field, com.intuit.cg.fs.fps.api.pdf.PdfRegion region)
		{
			return Region.create(field.getPageNumber(), region.getLeft(), region.getBottom(), region.getWidth(), region.getHeight(), (java.awt.geom.AffineTransform)region.getTransform().orElse(null));
		}

		public virtual LegacyFormModel getForm()
		{
			return form;
		}

		public virtual PageModel getModel()
		{
			return model;
		}

		public virtual int getPageNumber()
		{
			return pageNumber;
		}

		/// <summary>
		/// This page plus the pages of its overflow statements.
		/// </summary>
		public virtual int getPageCount()
		{
			LegacyPageModel legacyModel = model as LegacyPageModel;
			return legacyModel != null ? legacyModel.getPageCount() : 1;
		}

		public virtual bool hasCopyNumber()
		{
			return model.getCopyNumber() > 0;
		}

		/// <summary>
		/// Every page of the form's writable range prints.
		/// </summary>
		public virtual bool isIncluded()
		{
			return true;
		}

		/// <summary>
		/// The over content of the page; a font colour from the print options becomes its fill
		/// colour.
		/// </summary>
		public virtual PdfContentByte getCanvas()
		{
			if (canvas == null)
			{
				canvas = pageStamp.getOverContent();
				if (printOptions.getFontColor().isPresent())
				{
					canvas.setColorFill(java.awt.Color.decode((string)printOptions.getFontColor().get()));
				}
			}
			return canvas;
		}

		public virtual void saveState()
		{
			getCanvas().saveState();
		}

		public virtual void restoreState()
		{
			getCanvas().restoreState();
		}

		public virtual void saveStateIfTransformed(Region region)
		{
			if (region.hasTransform())
			{
				saveState();
			}
		}

		public virtual void restoreStateIfTransformed(Region region)
		{
			if (region.hasTransform())
			{
				restoreState();
			}
		}

		public virtual void applyTransform(Region region)
		{
			if (region.hasTransform())
			{
				getCanvas().transform(region.getTransform());
			}
		}

		public virtual void applyFont(BaseFont baseFont, float size)
		{
			this.font = baseFont;
			// A field with no font size in its print format gets the default size, as ITextCanvas does.
			this.fontSize = size > 0f ? size : 10f;
			getCanvas().setFontAndSize(baseFont, this.fontSize);
		}

		public virtual void applyHorizontalScaling(float scale)
		{
			getCanvas().setHorizontalScaling(scale);
		}

		public virtual void clipTo(Region region)
		{
			PdfContentByte cb = getCanvas();
			cb.rectangle(region.getLeft(), region.getBottom(), region.getWidth(), region.getHeight());
			cb.clip();
			cb.newPath();
		}

		private float textWidth(string text)
		{
			return font != null ? font.getWidthPoint(text, fontSize) : 0f;
		}

		private float availableWidth(Region region)
		{
			return region.getWidth() - 2 * Region.H_OFFSET;
		}

		/// <summary>
		/// The horizontal scaling (percent, at most 100) that makes the text fit its region.
		/// </summary>
		public virtual float scaleToFit(Region region, string text)
		{
			float width = textWidth(text);
			float available = availableWidth(region);
			return width > available && width > 0f ? 100f * available / width : 100f;
		}

		/// <summary>
		/// Cuts characters off the text until it fits the region: from the end, or from the start
		/// for right-justified text.
		/// </summary>
		public virtual string trimToFit(Region region, string text, Justification justification)
		{
			string result = text;
			float available = availableWidth(region);
			while (result.Length > 0 && textWidth(result) > available)
			{
				result = justification == Justification.RIGHT ? result.Substring(1) : result.Substring(0, result.Length - 1);
			}
			return result;
		}

		public virtual void drawText(Region region, string text, Justification justification)
		{
			drawScaledText(region, text, justification, 100f);
		}

		public virtual void drawScaledText(Region region, string text, Justification justification, float scale)
		{
			PdfContentByte cb = getCanvas();
			float width = textWidth(text) * scale / 100f;
			float x = region.getLeft() + Region.H_OFFSET;
			if (justification == Justification.RIGHT)
			{
				x = region.getRight() - Region.H_OFFSET - width;
			}
			else if (justification == Justification.CENTER)
			{
				x = region.getLeft() + (region.getWidth() - width) / 2f;
			}
			cb.beginText();
			if (font != null)
			{
				cb.setFontAndSize(font, fontSize);
			}
			cb.setHorizontalScaling(scale);
			cb.setTextMatrix(x, region.getBottom() + Region.V_OFFSET);
			cb.showText(text);
			cb.setHorizontalScaling(100f);
			cb.endText();
		}

		public virtual void drawBorder(Region region, float lineWidth)
		{
			PdfContentByte cb = getCanvas();
			cb.setLineWidth(lineWidth);
			cb.rectangle(region.getLeft(), region.getBottom(), region.getWidth(), region.getHeight());
			cb.stroke();
		}

		public virtual void drawUnderline(Region region, float lineWidth, float lineExtension)
		{
			PdfContentByte cb = getCanvas();
			cb.setLineWidth(lineWidth);
			cb.moveTo(region.getLeft() - lineExtension, region.getBottom());
			cb.lineTo(region.getRight() + lineExtension, region.getBottom());
			cb.stroke();
		}

		/// <summary>
		/// A check mark drawn inside the region, a quarter of its size in from the corners.
		/// </summary>
		public virtual void drawCheckmark(Region region)
		{
			PdfContentByte cb = getCanvas();
			float w = region.getWidth();
			float h = region.getHeight();
			cb.setLineWidth(System.Math.Max(1f, System.Math.Min(w, h) / 8f));
			cb.moveTo(region.getLeft() + w / 4f, region.getBottom() + h / 2f);
			cb.lineTo(region.getLeft() + w / 2f, region.getBottom() + h / 4f);
			cb.lineTo(region.getRight() - w / 4f, region.getTop() - h / 4f);
			cb.stroke();
		}

		/// <summary>
		/// A filled square in the middle of the region.
		/// </summary>
		public virtual void drawCheckRectangle(Region region)
		{
			PdfContentByte cb = getCanvas();
			float w = region.getWidth();
			float h = region.getHeight();
			cb.rectangle(region.getLeft() + w / 4f, region.getBottom() + h / 4f, w / 2f, h / 2f);
			cb.fill();
		}

		/// <summary>
		/// A filled ellipse in the middle of the region.
		/// </summary>
		public virtual void drawCheckEllipse(Region region)
		{
			PdfContentByte cb = getCanvas();
			float w = region.getWidth();
			float h = region.getHeight();
			cb.ellipse(region.getLeft() + w / 4f, region.getBottom() + h / 4f, region.getRight() - w / 4f, region.getTop() - h / 4f);
			cb.fill();
		}

		/// <summary>
		/// Writes the table with its top left corner at (x, y).
		/// </summary>
		public virtual void drawTable(PdfPTable table, float x, float y)
		{
			table.writeSelectedRows(0, -1, x, y, getCanvas());
		}

		public virtual void drawImage(Region region, com.belvolio.text.Image image)
		{
			image.scaleAbsoluteWidth(region.getWidth());
			image.scaleAbsoluteHeight(region.getHeight());
			image.setAbsolutePosition(region.getLeft(), region.getBottom());
			getCanvas().addImage(image);
		}

		/// <summary>
		/// Adds the stamped page to the output and then the overflow statements of the page.
		/// With addCopy the page gets a bookmark naming its copy. Returns the pages written.
		/// </summary>
		public virtual int appendTo(LegacyFormModel form, bool addCopy, FormEvents docWriter, int nextPageNumber)
		{
			if (addCopy && hasCopyNumber())
			{
				docWriter.addFormEvent(form.getId() + "_" + pageNumber, "Copy " + model.getCopyNumber());
			}
			pageStamp.alterContents();
			pdfWriter.addPage(importedPage);
			int written = 1;
			LegacyPageModel legacyModel = model as LegacyPageModel;
			if (legacyModel != null)
			{
				java.util.Iterator statements = legacyModel.getStatements().iterator();
				while (statements.hasNext())
				{
					TableOverflowPageStatement statement = (TableOverflowPageStatement)statements.next();
					written += statement.writeTo(((LegacyPdfDocWriter)docWriter).getPdfDoc(), nextPageNumber + written, (LegacyPdfDocWriter)docWriter);
				}
			}
			return written;
		}
	}
}
