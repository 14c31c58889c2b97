/*
 * Draws field content for LegacyFormWriter onto a list of Page objects. Each call converts a field
 * template's region to page coordinates with Page.toRegion, then picks the Page by its 1-based
 * page number at list index page minus one. It then draws text, marks, images or barcodes there.
 * Font lookups go through a cache keyed by font name that lasts as long as the writer. Text
 * drawing wraps region transforms in saved graphics state so they do not carry over to later
 * fields. Linear barcodes are handed to ITextBarcode1D, PDF417 to ITextBarcode2D, and QR codes are
 * drawn as images.
 */
namespace com.intuit.cg.fs.fps.pdf
{
	using System.Runtime.CompilerServices;

	using BaseFont = com.belvolio.text.pdf.BaseFont;
	using Barcode = com.belvolio.text.pdf.Barcode;
	using Barcode39 = com.belvolio.text.pdf.Barcode39;
	using BarcodeInter25 = com.belvolio.text.pdf.BarcodeInter25;
	using BarcodePDF417 = com.belvolio.text.pdf.BarcodePDF417;
	using BarcodePostnet = com.belvolio.text.pdf.BarcodePostnet;
	using PdfPCell = com.belvolio.text.pdf.PdfPCell;
	using PdfPTable = com.belvolio.text.pdf.PdfPTable;
	using FormWriter = com.intuit.cg.fs.fps.api.pdf.LegacyFormWriter;
	using BarcodeOptions = com.intuit.cg.fs.fps.api.pdf.BarcodeOptions;
	using Watermark = com.intuit.cg.fs.fps.api.pdf.Watermark;
	using Item = com.intuit.cg.fs.fps.identity.Item;
	using Justification = com.intuit.cg.fs.fps.api.pdf.PdfJustification;
	using Region = com.intuit.cg.fs.fps.render.Region;
	using CheckboxFieldTemplate = com.intuit.cg.fs.fps.template.CheckboxFieldTemplate;
	using CombFieldTemplate = com.intuit.cg.fs.fps.template.CombFieldTemplate;
	using ChainedFieldTemplate = com.intuit.cg.fs.fps.template.ChainedFieldTemplate;
	using FieldTemplate = com.intuit.cg.fs.fps.template.FieldTemplate;
	using MultiLineFieldTemplate = com.intuit.cg.fs.fps.template.MultiLineFieldTemplate;
	using TextFieldTemplate = com.intuit.cg.fs.fps.template.TextFieldTemplate;

	using PdfContentByte = com.belvolio.text.pdf.PdfContentByte;

	public class ITextFormWriter : FormWriter
	{
		/// <summary>
		/// The pages list is indexed by page number minus one, so page 1 is element 0.
		/// </summary>
		internal ITextFormWriter(java.util.List pages)
		{
			usedFonts = new java.util.HashMap();
			this.pages = pages;
		}

		/// <summary>
		/// Copies the X, N and ink-spreading settings from the options. When isShowText is true,
		/// the field's font name is looked up and set on the barcode; otherwise a null font is set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void applyBarcodeOptions(Barcode barcode, BarcodeOptions options, TextFieldTemplate fieldTemplate)
		{
			barcode.setX(options.getX());
			barcode.setN(options.getN());
			barcode.setInkSpreading(options.getInkSpreading());

			string text = null;

			if (options.isShowText())
			{
				text = fieldTemplate.getFontName();
			}

			applyFontToBarcode(barcode, fieldTemplate.getFullId(), text, fieldTemplate.getFontSize());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void applyFontToBarcode(Barcode barcode, Item.FullId id, string fontName, float fontSize)
		{
			BaseFont baseFont = null;
			if (fontName != null)
			{
				baseFont = getBaseFont(id, fontName);
			}
			barcode.setFont(baseFont);
		}

		/// <summary>
		/// On a cache miss, FontManager receives the id of whichever field first asked for that
		/// font name. A null result is stored but still counts as a miss on the next call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private BaseFont getBaseFont(Item.FullId id, string fontName)
		{
			BaseFont @base = (BaseFont) usedFonts.get(fontName);
			if (@base == null)
			{
				@base = FontManager.getBaseFont(id, fontName);
				usedFonts.put(fontName, @base);
			}
			return @base;
		}

		/// <summary>
		/// Maps each font name to the BaseFont FontManager returned for it.
		/// </summary>
		private readonly java.util.Map usedFonts;
		private readonly java.util.List pages;
		/// <summary>
		/// Upper bound on the widening steps in addMultiLineText; because the loop checks after
		/// incrementing, the count can reach 4.
		/// </summary>
		private const int SCALE_FACTOR_MAX = 3;
		/// <summary>
		/// Step size, in percent, of the horizontal squeeze in addMultiLineText.
		/// </summary>
		private const int SCALE_INCREMENT_PERCENT = 10;

		/// <summary>
		/// Builds a one-column table with no border or padding, whose fixed leading gives every
		/// line exactly one slot of leadingHeight. Its total height then shows whether the text
		/// fits.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PdfPTable buildTableStamp(com.belvolio.text.Phrase phrase, float leadingHeight, float totalWidth)
		{
			PdfPCell hCell = new PdfPCell(phrase);
			hCell.setBorder(0);
			hCell.setLeading(leadingHeight, 0);
			hCell.setPadding(0);
			float[] columnWidths = new float[] {totalWidth};
			PdfPTable htable = new PdfPTable(columnWidths);
			htable.setTotalWidth(totalWidth);
			htable.addCell(hCell);
			return htable;
		}

		/// <summary>
		/// A null code returns false without drawing anything; otherwise the result is whatever
		/// ITextBarcode1D.render reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addBarcode25(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			bool rendered = false;

			if (code != null)
			{
				BarcodeInter25 barcode = new BarcodeInter25();
				barcode.setCode(code);
				applyBarcodeOptions(barcode, options, fieldTemplate);
				ITextBarcode1D iTextBarcode = new ITextBarcode1D(barcode);
				int textPage = Page.toRegion(fieldTemplate, fieldTemplate.getRegion()).getPage();

				PdfContentByte contentByte = ((Page) pages.get(textPage - 1)).getCanvas();

				rendered = iTextBarcode.render(contentByte, fieldTemplate);
			}

			return rendered;
		}

		/// <summary>
		/// Same steps as addBarcode25 with a Code 39 barcode.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addBarcode39(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			bool rendered = false;

			if (code != null)
			{
				Barcode39 barcode = new Barcode39();
				barcode.setCode(code);
				applyBarcodeOptions(barcode, options, fieldTemplate);
				ITextBarcode1D iTextBarcode = new ITextBarcode1D(barcode);
				int textPage = Page.toRegion(fieldTemplate, fieldTemplate.getRegion()).getPage();

				PdfContentByte contentByte = ((Page) pages.get(textPage - 1)).getCanvas();

				rendered = iTextBarcode.render(contentByte, fieldTemplate);
			}

			return rendered;
		}

		/// <summary>
		/// Same steps as addBarcode25 with a POSTNET barcode.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addBarcodePostnet(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			bool rendered = false;

			if (code != null)
			{
				BarcodePostnet barcode = new BarcodePostnet();
				barcode.setCode(code);
				applyBarcodeOptions(barcode, options, fieldTemplate);
				ITextBarcode1D iTextBarcode = new ITextBarcode1D(barcode);
				int textPage = Page.toRegion(fieldTemplate, fieldTemplate.getRegion()).getPage();

				PdfContentByte contentByte = ((Page) pages.get(textPage - 1)).getCanvas();

				rendered = iTextBarcode.render(contentByte, fieldTemplate);
			}

			return rendered;
		}

		/// <summary>
		/// FIXED_COLUMNS keeps the column count from the options, and USE_ERROR_LEVEL makes the
		/// library apply the set error level. Together they let ITextBarcode2D make the symbol
		/// taller by raising the level. The text becomes bytes through Encoding.Default.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addBarcode417(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			bool rendered = false;

			if (code != null)
			{
				BarcodePDF417 barcode = new BarcodePDF417();
				barcode.setOptions(BarcodePDF417.FIXED_COLUMNS | BarcodePDF417.USE_ERROR_LEVEL);
				barcode.setCodeColumns(options.getCodeColumns());
				barcode.setText(System.Text.Encoding.Default.GetBytes(code));
				barcode.setErrorLevel(options.getMinimumErrorLevel());

				ITextBarcode2D iTextBarcode = new ITextBarcode2D(barcode);
				int textPage = Page.toRegion(fieldTemplate, fieldTemplate.getRegion()).getPage();

				PdfContentByte contentByte = ((Page) pages.get(textPage - 1)).getCanvas();

				rendered = iTextBarcode.render(contentByte, fieldTemplate);
			}

			return rendered;
		}

		/// <summary>
		/// Draws only when check is true, but returns true in both cases.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addCheckmark(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
		{
			if (check)
			{
				Region region = Page.toRegion(fieldTemplate, fieldTemplate.getRegion());
				Page page = (Page) pages.get(region.getPage() - 1);
				page.drawCheckmark(region);
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addCheckRectangle(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
		{
			if (check)
			{
				Region region = Page.toRegion(fieldTemplate, fieldTemplate.getRegion());
				Page page = (Page) pages.get(region.getPage() - 1);
				page.drawCheckRectangle(region);
			}
			return true;
		}

		/// <summary>
		/// Places one character per comb, centred. The justification chooses both the first comb
		/// and the first character, and the loop ends when either the text or the combs run out.
		/// For example, starting at 0 and 0 with maxLen 5 and seven characters, only the first five
		/// are drawn. Null or empty text returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addCombText(CombFieldTemplate fieldTemplate, string text, Justification justification)
		{
			bool textAdded = false;
			if (text != null && text.Length > 0)
			{
				Region region = Page.toRegion(fieldTemplate, fieldTemplate.getRegion());
				Page page = (Page) pages.get(region.getPage() - 1);

				BaseFont baseFont = getBaseFont(fieldTemplate.getFullId(), fieldTemplate.getFontName());
				page.applyFont(baseFont, fieldTemplate.getFontSize());

				string val = text;

				// State is saved only if the region needs a transform; the finally block restores
				// it even when drawing throws.
				page.saveStateIfTransformed(region);
				try
				{
					page.applyTransform(region);
					int combLength = fieldTemplate.getMaxLen();
					int textLength = val.Length;

					int combStartIndex = justification.getStartCombIndex(combLength, textLength);
					int textStartIndex = justification.getStartCharIndex(combLength, textLength);

					for (; textStartIndex < textLength && combStartIndex < combLength; textStartIndex++, combStartIndex++)
					{
						Region combRegion = region.getCombs(combLength, 0f, 0f)[combStartIndex];
						string s = val.Substring(textStartIndex, (textStartIndex + 1) - (textStartIndex));
						page.drawText(combRegion, s, Justification.CENTER);
					}
				}
				finally
				{
					page.restoreStateIfTransformed(region);
				}

				textAdded = true;
			}
			return textAdded;
		}

		/// <summary>
		/// The leading is the region height divided by the line count; for example, a height of 60
		/// and 4 lines give 15 per line.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addMultiLineText(MultiLineFieldTemplate fieldTemplate, string text, Justification justification)
		{
			bool textAdded = false;
			if (text != null && text.Length > 0)
			{
				Region region = Page.toRegion(fieldTemplate, fieldTemplate.getRegion());
				Page page = (Page) pages.get(region.getPage() - 1);
				Region offsetRegion = Page.toRegion(fieldTemplate, fieldTemplate.getOffsetRegion());

				// The graphics state is saved unconditionally here, because clipTo and horizontal
				// scaling may change it as well as the transform.
				page.saveState();
				try
				{
					page.applyTransform(offsetRegion); // Region coordinates are now oriented as input

					float leadingHeight = region.getHeight()/fieldTemplate.getLineCount();

					BaseFont baseFont = getBaseFont(fieldTemplate.getFullId(), fieldTemplate.getFontName());
					com.belvolio.text.Phrase phrase = new com.belvolio.text.Phrase(text, new com.belvolio.text.Font(baseFont, fieldTemplate.getFontSize()));
					PdfPTable htable = buildTableStamp(phrase, leadingHeight, offsetRegion.getWidth());

					if (htable.getTotalHeight() > region.getHeight())
					{
						// Each step widens the table and squeezes the text by the same ratio. For
						// example, at step 1 a width w becomes w·10/9 drawn at 90%, and at step 2
						// it becomes w·10/8 drawn at 80%. So a width of 180 becomes 200 at 90%,
						// which spans the original 180. Wider rows wrap into fewer lines, lowering
						// the total height.
						bool valuesMayScale = fieldTemplate.valuesMayScale();
						if (valuesMayScale)
						{
							int scaleCount = 0;
							do
							{
								scaleCount++;
								float horzScaleWidth = (float)(offsetRegion.getWidth() + (float)(scaleCount * offsetRegion.getWidth())/(SCALE_INCREMENT_PERCENT - scaleCount));
								htable = buildTableStamp(phrase, leadingHeight, horzScaleWidth);

							} while (htable.getTotalHeight() > region.getHeight() && scaleCount <= SCALE_FACTOR_MAX);

							page.applyHorizontalScaling(100 - SCALE_INCREMENT_PERCENT*scaleCount);

						}
						// If the text is still too tall, an overflow field draws nothing and
						// returns false; any other field is clipped to the region and drawn cut
						// off.
						if (htable.getTotalHeight() > region.getHeight())
						{
							if (fieldTemplate.isOverflow())
							{
								htable = null;
							}
							else
							{
								page.clipTo(region);
							}
						}
					}

					if (htable != null)
					{
						// The table's top edge is placed at the offset origin plus the region
						// height.
						page.drawTable(htable, offsetRegion.getOrigin().getX(), offsetRegion.getOrigin().getY() + region.getHeight());
						textAdded = true;
					}
				}
				finally
				{
					page.restoreState();
				}
			}
			return textAdded;
		}

		/// <summary>
		/// The caller supplies the scale, and the offset region is used instead of the field's base
		/// region.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addScaledText(FieldTemplate fieldTemplate, string text, Justification justification, float scale)
		{
			bool textAdded = false;
			if (text != null && text.Length > 0)
			{
				Region region = Page.toRegion(fieldTemplate, fieldTemplate.getOffsetRegion());
				Page page = (Page) pages.get(region.getPage() - 1);

				BaseFont baseFont = getBaseFont(fieldTemplate.getFullId(), fieldTemplate.getFontName());
				page.applyFont(baseFont, fieldTemplate.getFontSize());

				string val = text;

				page.saveStateIfTransformed(region);
				try
				{
					page.applyTransform(region);

					page.drawScaledText(region, val, justification, scale);
				}
				finally
				{
					page.restoreStateIfTransformed(region);
				}

				textAdded = true;
			}
			return textAdded;
		}

		/// <summary>
		/// PdfChain splits the text into chunks using each region's width as passed in. Every chunk
		/// is then drawn at the chain's single scale factor, with chunk i going to region i.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addChainedText(FieldTemplate fieldTemplate, string text, Region[] regions, int maxScaleFactor)
		{
			bool textAdded = false;
			if (text != null && text.Length > 0)
			{
				float[] tops = new float[regions.Length];

				for (int i = 0; i < regions.Length; i++)
				{
					tops[i] = regions[i].getWidth();
				}

				BaseFont baseFont = getBaseFont(fieldTemplate.getFullId(), fieldTemplate.getFontName());

				PdfChain pdfChain = new PdfChain(text, tops, new com.intuit.cg.fs.fps.pdf.itext.ITextFont(baseFont), fieldTemplate.getFontSize(), maxScaleFactor);
				float chainScaleFactor = pdfChain.getScale();

				for (int i = 0; i < regions.Length && i < pdfChain.getChunkCount(); ++i)
				{
					Region region = regions[i];
					Page page = (Page) pages.get(region.getPage() - 1);

					page.applyFont(baseFont, fieldTemplate.getFontSize());

					// Regions beyond the text's chunks, and empty chunks, are skipped; text is only
					// reported as added if some chunk was drawn.
					string val = pdfChain.getChunk(i);

					if (val != null && val.Length > 0)
					{
						page.saveStateIfTransformed(region);
						try
						{
							page.applyTransform(region); // Region coordinates are now oriented as input

							page.drawScaledText(region, val, Justification.LEFT, chainScaleFactor);
						}
						finally
						{
							page.restoreStateIfTransformed(region);
						}

						textAdded = true;
					}
				}
			}
			return textAdded;
		}

		/// <summary>
		/// Null or empty text, a null region or a null pages list returns false. Text starting with
		/// the case-sensitive prefix "See " is scaled to fit like fields that allow scaling; other
		/// text is trimmed to fit instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addText(FieldTemplate fieldTemplate, string text, Justification justification)
		{
			bool textAdded = false;
			if (text != null && text.Length > 0)
			{
				Region region = Page.toRegion(fieldTemplate, fieldTemplate.getOffsetRegion());
				if (region == null || pages == null)
				{
					return false;
				}
				Page page = (Page) pages.get(region.getPage() - 1);

				BaseFont baseFont = getBaseFont(fieldTemplate.getFullId(), fieldTemplate.getFontName());
				page.applyFont(baseFont, fieldTemplate.getFontSize());

				string val = text;

				page.saveStateIfTransformed(region);
				try
				{
					page.applyTransform(region);  // Region coordinates are now oriented as input

					if (fieldTemplate.valuesMayScale() || text.StartsWith("See ", System.StringComparison.Ordinal))
					{
						float scale = page.scaleToFit(region, val);
						page.drawScaledText(region, val, justification, scale);
					}
					else
					{
						val = page.trimToFit(region, val, justification);
						page.drawText(region, val, justification);
					}
				}
				finally
				{
					page.restoreStateIfTransformed(region);
				}

				textAdded = true;
			}
			return textAdded;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void drawBox(Region region, float lineWidth)
		{
			Page page = (Page) pages.get(region.getPage() - 1);
			page.drawBorder(region, lineWidth);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void drawUnderline(Region region, float lineWidth, float lineExtension)
		{
			Page page = (Page) pages.get(region.getPage() - 1);
			page.drawUnderline(region, lineWidth, lineExtension);
		}

		/// <summary>
		/// A single ITextWatermark is written to every page, in list order; a null or non-drawable
		/// watermark draws nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void drawWatermark(Watermark watermark)
		{
			if (watermark != null && watermark.isDrawable())
			{
				ITextWatermark iTextWatermark = new ITextWatermark(watermark);
				for (java.util.Iterator iter = pages.iterator(); iter.hasNext();)
				{
					Page page = (Page) iter.next();
					iTextWatermark.writeTo(page);
				}
			}
		}
	
		// The LegacyFormWriter calls that take the field where the calls above take its regions.

		public virtual bool addChainedText(ChainedFieldTemplate fieldTemplate, string text, int maxScaleFactor)
		{
			// Collects one region per chained field in container order, so the first chained field
			// receives the first chunk.
			com.intuit.cg.fs.fps.ml.common.Container fields = fieldTemplate.getFields();
			Region[] regions = new Region[fields.size()];
			for (int i = 0; i < regions.Length; i++)
			{
				FieldTemplate chained = (FieldTemplate) fields.get(i);
				regions[i] = Page.toRegion(chained, chained.getRegion());
			}
			return addChainedText((FieldTemplate) fieldTemplate, text, regions, maxScaleFactor);
		}

		/// <summary>
		/// Like addCheckmark, this returns true whether or not anything is drawn.
		/// </summary>
		public virtual bool addCheckEllipse(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
		{
			if (check)
			{
				Region region = Page.toRegion(fieldTemplate, fieldTemplate.getRegion());
				((Page) pages.get(region.getPage() - 1)).drawCheckEllipse(region);
			}
			return true;
		}

		public virtual bool addImage(TextFieldTemplate fieldTemplate, java.awt.Image image)
		{
			// A null image returns false; otherwise the image is converted to the library's Image
			// before drawing.
			return image != null && addImage(fieldTemplate, com.belvolio.text.Image.getInstance(image, null));
		}

		public virtual bool addImage(TextFieldTemplate fieldTemplate, byte[] imageBytes)
		{
			// Null or empty bytes return false before any image is created.
			return imageBytes != null && imageBytes.Length > 0 && addImage(fieldTemplate, com.belvolio.text.Image.getInstance(imageBytes));
		}

		/// <summary>
		/// Draws the image into the field's region and returns true.
		/// </summary>
		private bool addImage(TextFieldTemplate fieldTemplate, com.belvolio.text.Image image)
		{
			Region region = Page.toRegion(fieldTemplate, fieldTemplate.getRegion());
			((Page) pages.get(region.getPage() - 1)).drawImage(region, image);
			return true;
		}

		/// <summary>
		/// The QR code is made by the zxing encoder and placed as an image over the region.
		/// </summary>
		public virtual bool addBarcodeQR(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			// A null code returns false without encoding anything.
			if (code == null)
			{
				return false;
			}
			Region region = Page.toRegion(fieldTemplate, fieldTemplate.getRegion());
			// A square matrix is requested with the region's longer side; for example, a region
			// 120 by 40 gives 120 by 120. The encode call is given an empty hints map.
			int size = (int) System.Math.Max(region.getWidth(), region.getHeight());
			com.google.zxing.common.BitMatrix matrix = new com.google.zxing.qrcode.QRCodeWriter().encode(code, com.google.zxing.BarcodeFormat.QR_CODE, size, size, new java.util.HashMap());
			return addImage(fieldTemplate, (java.awt.Image) com.google.zxing.client.j2se.MatrixToImageWriter.toBufferedImage(matrix));
		}

		/// <summary>
		/// Converts the field to its page region and draws the box through the Region overload.
		/// </summary>
		public virtual void drawBox(FieldTemplate field, float lineWidth)
		{
			drawBox(Page.toRegion(field, field.getRegion()), lineWidth);
		}

		/// <summary>
		/// Converts the field to its page region and draws the underline through the Region
		/// overload.
		/// </summary>
		public virtual void drawUnderline(FieldTemplate field, float lineWidth, float lineExtension)
		{
			drawUnderline(Page.toRegion(field, field.getRegion()), lineWidth, lineExtension);
		}

		/// <summary>
		/// The text is drawn as a watermark inside the field's region.
		/// </summary>
		public virtual void drawWatermark(FieldTemplate field, string watermarkText)
		{
			// Null or empty text draws nothing. The font is always Helvetica at the field's size,
			// centred, and scaled to fit the region.
			if (watermarkText != null && watermarkText.Length > 0)
			{
				Region region = Page.toRegion(field, field.getRegion());
				Page page = (Page) pages.get(region.getPage() - 1);
				page.applyFont(getBaseFont(field.getFullId(), "Helvetica"), field.getFontSize());
				page.drawScaledText(region, watermarkText, Justification.CENTER, page.scaleToFit(region, watermarkText));
			}
		}
	}

}
