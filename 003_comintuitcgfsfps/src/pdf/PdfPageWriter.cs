/*
 * Draws form content onto a PDF canvas: text, scaled text, comb and multi-line text, images,
 * barcodes, checkbox marks, boxes, underlines, watermarks and annotations. Each field method gets
 * the field's region and font, wraps the canvas transform in a save/restore pair, and reports
 * whether anything was drawn. Fonts are cached by font name in `usedFonts` for the life of the
 * writer. Messages about text that was cut short build up in `truncations`. When the writer was
 * built from a page, `closePageAndAddToDocument` should be called once drawing is done, because it
 * closes that page.
 */
using java.lang;
using java.util;
using java.util.function;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.barcode;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.printformat;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.template;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.pdf
{
	[Implements(new string[] { "com.intuit.cg.fs.fps.pdf.PageWriter" })]
	public sealed class PdfPageWriter : Object, PageWriter
	{
		// Placed between the field id and the exception message when a barcode fails, giving a
		// warning such as "box12: Could not render barcode; reason: bad data".
		private const string COULD_NOT_RENDER_BARCODE_REASON = ": Could not render barcode; reason: ";

		// Passed to `PdfChain` as the maximum scale factor for multi-line fields whose values may
		// scale; fields that may not scale pass 0 instead.
		private const int SCALE_FACTOR_MAX = 3;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private PdfCanvas canvas;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private PrintOptions printOptions;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private PdfPage page;

		// Page bounds used to place watermark and annotation regions; this is the crop box when
		// built from a page, or the caller's region otherwise.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private PdfRegion pageSize;

		// Holds one message per field whose text was trimmed to fit; `addTruncation` stores back
		// the container that `add` returns.
		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Ljava/lang/String;>;")]
		private Container truncations;

		// Font cache keyed by font name. Only the first field to ask for a given name decides how
		// that font is resolved.
		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/api/pdf/PdfFont;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Map usedFonts;

		// Empty on purpose, so font-resolution warnings for annotations are dropped.
		private static void ignoreAnnotationFontWarning(string message)
		{
		}

		// Boxes the capped fit scale so `AnnotationScaleSupplier` can hand it to
		// `Optional.orElseGet`.
		private Float scaleAnnotationToFit(PdfRegion region, AnnotationModel annotation)
		{
			return Float.valueOf(scaleToFit(region, annotation.getText()));
		}

		private static void ignoreWatermarkFontWarning(string message)
		{
		}

		// Adapter for a field-to-value map entry, so a whole map can be drawn by iterating its
		// entries; the field draws itself back through this writer.
		[Signature("(Ljava/util/Map$Entry<Lcom/intuit/cg/fs/fps/template/FieldTemplate;Ljava/lang/String;>;)V")]
		public void renderValue(Map.Entry entry)
		{
			((FieldTemplate)entry.getKey()).renderValue(this, (string)entry.getValue());
		}

		private Float scaleWatermarkToFit(PdfRegion region, WatermarkModel watermark)
		{
			return Float.valueOf(scaleToFit(region, watermark.getText()));
		}

		// Does nothing when the writer was built from a bare canvas, because `page` is null then.
		public void closePageAndAddToDocument()
		{
			if (this.page != null)
			{
				this.page.close();
			}
		}

		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Ljava/lang/String;>;")]
		public Container getTruncations()
		{
			return this.truncations;
		}

		// Map-entry adapter like `renderValue`, passing field and style on to `applyStyle`.
		[Signature("(Ljava/util/Map$Entry<Lcom/intuit/cg/fs/fps/template/FieldTemplate;Lcom/intuit/cg/fs/fps/ml/printformat/PfmlStyle;>;)V")]
		public void renderStyle(Map.Entry entry)
		{
			applyStyle((FieldTemplate)entry.getKey(), (PfmlStyle)entry.getValue());
		}

		public PdfCanvas getCanvas()
		{
			return this.canvas;
		}

		// Takes the canvas and crop box from the page and keeps the page so it can be closed
		// later.
		[LineNumberTable(new byte[] {
			2,
			232,
			61,
			235,
			104,
			235,
			28,
			103,
			108,
			108,
			167,
			127,
			5
		})]
		public PdfPageWriter(PdfPage page, PrintOptions printOptions)
		{
			this.truncations = Containers.list();
			this.usedFonts = new HashMap();
			this.page = page;
			this.pageSize = page.getCropBox();
			this.canvas = page.getCanvas();
			this.printOptions = printOptions;
			Optional fontColor = printOptions.getFontColor();
			// Fails fast with NullPointerException on a null canvas, even when no font colour is
			// set.
			Objects.requireNonNull(this.canvas);
			// A configured font colour becomes the canvas fill colour before any field is drawn.
			fontColor.ifPresent(new FontColorConsumer(this.canvas));
		}

		// Builds a writer for a canvas with no page. The caller supplies the page bounds and stays
		// responsible for finishing the page.
		public PdfPageWriter(PdfCanvas canvas, PdfRegion pageSize, PrintOptions printOptions)
		{
			this.truncations = Containers.list();
			this.usedFonts = new HashMap();
			this.page = null;
			this.pageSize = pageSize;
			this.canvas = canvas;
			this.printOptions = printOptions;
			Optional fontColor = printOptions.getFontColor();
			Objects.requireNonNull(canvas);
			fontColor.ifPresent(new FontColorConsumer(canvas));
		}

		public void translateToPoint(PdfPoint point)
		{
			this.canvas.translateToPoint(point);
		}

		// Returns false, drawing nothing, for empty text or a field with no offset region. If the
		// field allows scaling, the text is shrunk to fit; otherwise it is trimmed, and any
		// trimming is recorded as a truncation.
		public bool addText(FieldTemplate fieldTemplate, string text, PdfJustification justification)
		{
			bool rendered = false;
			if (!StringUtil.isEmpty(text))
			{
				PdfRegion region = fieldTemplate.getOffsetRegion();
				if (region != null)
				{
					PdfFont font = getFontForField(fieldTemplate.getId(), fieldTemplate.getFontName());
					this.canvas.applyFont(font, fieldTemplate.getFontSize());
					// Save and restore sit in try/finally so the transform for this region never
					// leaks into later fields, even when drawing throws.
					this.canvas.saveStateIfTransformed(region);
					try
					{
						this.canvas.applyTransform(region);
						if (fieldTemplate.valuesMayScale())
						{
							float scale = this.canvas.scaleToFit(region, text);
							this.canvas.drawScaledText(region, text, justification, scale);
						}
						else
						{
							// The canvas trims the text to the region width, using the
							// justification to decide what is kept.
							string fitted = this.canvas.trimToFit(region, text, justification);
							this.canvas.drawText(region, fitted, justification);
							// Example: if 8 of 12 characters fit, the message reads "8 of 12
							// characters rendered for field <id>".
							if (fitted.Length < text.Length)
							{
								addTruncation(String.format("%d of %d characters rendered for field %s", new object[] { Integer.valueOf(fitted.Length), Integer.valueOf(text.Length), fieldTemplate.getId() }));
							}
						}
					}
					finally
					{
						this.canvas.restoreStateIfTransformed(region);
					}
					rendered = true;
				}
			}
			return rendered;
		}

		// Same checks as `addText`, but draws with a scale the caller supplies and never trims or
		// records a truncation. `addChainedText` uses this so every linked field shares one scale.
		public bool addScaledText(FieldTemplate fieldTemplate, string text, float scale, PdfJustification justification)
		{
			bool rendered = false;
			if (!StringUtil.isEmpty(text))
			{
				PdfRegion region = fieldTemplate.getOffsetRegion();
				if (region != null)
				{
					PdfFont font = getFontForField(fieldTemplate.getId(), fieldTemplate.getFontName());
					this.canvas.applyFont(font, fieldTemplate.getFontSize());
					this.canvas.saveStateIfTransformed(region);
					try
					{
						this.canvas.applyTransform(region);
						this.canvas.drawScaledText(region, text, justification, scale);
					}
					finally
					{
						this.canvas.restoreStateIfTransformed(region);
					}
					rendered = true;
				}
			}
			return rendered;
		}

		// Draws one character per comb box, centred. It uses the whole field region rather than
		// the offset region, and skips the null-region check.
		public bool addCombText(CombFieldTemplate fieldTemplate, string text, PdfJustification justification)
		{
			bool rendered = false;
			if (!StringUtil.isEmpty(text))
			{
				PdfRegion region = fieldTemplate.getRegion();
				PdfFont font = getFontForField(fieldTemplate.getId(), fieldTemplate.getFontName());
				this.canvas.applyFont(font, fieldTemplate.getFontSize());
				this.canvas.saveStateIfTransformed(region);
				try
				{
					this.canvas.applyTransform(region);
					// A missing max length counts as 0, so the loop below draws nothing.
					int maxLength = ((Integer)fieldTemplate.getMaxLength().orElse(Integer.valueOf(0))).intValue();
					int textLength = text.Length;
					// The justification picks the first comb and the first character, which allows
					// padding on the left or skipping leading characters.
					int combIndex = justification.getStartCombIndex(maxLength, textLength);
					int charIndex = justification.getStartCharIndex(maxLength, textLength);
					PdfRegion[] combs = fieldTemplate.getCombs();
					// Stops at whichever runs out first. Example: starting at 0 and 0 with max
					// length 5 and text "ABCDEFG", A to E fill combs 0 to 4 and F and G are
					// dropped without a truncation record.
					while (charIndex < textLength && combIndex < maxLength)
					{
						this.canvas.drawText(combs[combIndex], text.Substring(charIndex, 1), PdfJustification.CENTER);
						charIndex++;
						combIndex++;
					}
				}
				finally
				{
					this.canvas.restoreStateIfTransformed(region);
				}
				rendered = true;
			}
			return rendered;
		}

		// Uses `PdfChain` to split the text across the template's lines by each line's width, then
		// draws every chunk left-justified at one shared scale.
		public bool addMultiLineText(MultiLineFieldTemplate fieldTemplate, string text, PdfJustification justification)
		{
			bool rendered = false;
			if (!StringUtil.isEmpty(text))
			{
				PdfRegion[] lines = fieldTemplate.getLines();
				float[] widths = new float[lines.Length];
				for (int i = 0; i < lines.Length; i++)
				{
					widths[i] = lines[i].getWidth();
				}
				PdfFont font = getFontForField(fieldTemplate.getId(), fieldTemplate.getFontName());
				// A scale factor of 0 is passed when the field's values may not scale.
				int maxScaleFactor = fieldTemplate.valuesMayScale() ? SCALE_FACTOR_MAX : 0;
				// `initialize` is called before each `PdfChain` is built, here and in
				// `addChainedText`.
				PdfChain.initialize();
				PdfChain chain = new PdfChain(PdfUtil.checkUrlInjection(text), widths, font, fieldTemplate.getFontSize(), maxScaleFactor);
				float scale = chain.getScale();
				// Nothing is drawn only when the chain reports overflow and the field is marked as
				// an overflow field; otherwise the text is drawn even if part of it does not fit.
				if (!chain.getOverflow().isPresent() || !fieldTemplate.isOverflow())
				{
					this.canvas.applyFont(font, fieldTemplate.getFontSize());
					// Chunks beyond the last line are not drawn. Empty chunks are skipped and do
					// not count toward the result.
					for (int i = 0; i < lines.Length && i < chain.getChunkCount(); i++)
					{
						string chunk = chain.getChunk(i);
						if (chunk.Length != 0)
						{
							PdfRegion line = lines[i];
							this.canvas.saveStateIfTransformed(line);
							try
							{
								this.canvas.applyTransform(line);
								this.canvas.drawScaledText(line, chunk, PdfJustification.LEFT, scale);
							}
							finally
							{
								this.canvas.restoreStateIfTransformed(line);
							}
							rendered = true;
						}
					}
				}
			}
			return rendered;
		}

		public bool addImage(TextFieldTemplate fieldTemplate, byte[] imageBytes)
		{
			return addImage(fieldTemplate.getRegion(), imageBytes);
		}

		// Each barcode method gets the shared factory, fails fast if it is null, and passes
		// `renderBarcode` a renderer bound to one symbology.
		public bool addBarcodeQR(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options)
		{
			BarcodeFactory factory = BarcodeFactoryProvider.getFactory();
			Objects.requireNonNull(factory);
			return renderBarcode(fieldTemplate, code, options, new QrBarcodeRenderer(factory));
		}

		public bool addBarcode25(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options)
		{
			BarcodeFactory factory = BarcodeFactoryProvider.getFactory();
			Objects.requireNonNull(factory);
			return renderBarcode(fieldTemplate, code, options, new Barcode25Renderer(factory));
		}

		public bool addBarcode39(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options)
		{
			BarcodeFactory factory = BarcodeFactoryProvider.getFactory();
			Objects.requireNonNull(factory);
			return renderBarcode(fieldTemplate, code, options, new Barcode39Renderer(factory));
		}

		public bool addBarcode417(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options)
		{
			BarcodeFactory factory = BarcodeFactoryProvider.getFactory();
			Objects.requireNonNull(factory);
			return renderBarcode(fieldTemplate, code, options, new Barcode417Renderer(factory));
		}

		public bool addBarcodeDM(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options)
		{
			BarcodeFactory factory = BarcodeFactoryProvider.getFactory();
			Objects.requireNonNull(factory);
			return renderBarcode(fieldTemplate, code, options, new DataMatrixBarcodeRenderer(factory));
		}

		// Shrinks or shifts the field region by the optional padding (default 0) and draws an X
		// with the optional line width (default 1). The two checkbox methods below use the same
		// defaults.
		public bool addCheckmark(CheckboxFieldTemplate fieldTemplate)
		{
			FpsCheckbox checkbox = fieldTemplate.getCheckbox();
			PdfRegion region = fieldTemplate.getRegion().offset(((Float)checkbox.getPaddingHorizontal().orElse(Float.valueOf(0f))).floatValue(), ((Float)checkbox.getPaddingVertical().orElse(Float.valueOf(0f))).floatValue());
			this.canvas.drawX(region, ((Float)checkbox.getLineWidth().orElse(Float.valueOf(1f))).floatValue());
			return true;
		}

		public bool addCheckEllipse(CheckboxFieldTemplate fieldTemplate)
		{
			FpsCheckbox checkbox = fieldTemplate.getCheckbox();
			PdfRegion region = fieldTemplate.getRegion().offset(((Float)checkbox.getPaddingHorizontal().orElse(Float.valueOf(0f))).floatValue(), ((Float)checkbox.getPaddingVertical().orElse(Float.valueOf(0f))).floatValue());
			this.canvas.drawdEllipseAndFill(region, ((Float)checkbox.getLineWidth().orElse(Float.valueOf(1f))).floatValue());
			return true;
		}

		public bool addCheckRectangle(CheckboxFieldTemplate fieldTemplate)
		{
			FpsCheckbox checkbox = fieldTemplate.getCheckbox();
			PdfRegion region = fieldTemplate.getRegion().offset(((Float)checkbox.getPaddingHorizontal().orElse(Float.valueOf(0f))).floatValue(), ((Float)checkbox.getPaddingVertical().orElse(Float.valueOf(0f))).floatValue());
			this.canvas.drawRectangleAndFill(region, ((Float)checkbox.getLineWidth().orElse(Float.valueOf(1f))).floatValue());
			return true;
		}

		public bool drawBox(FieldTemplate field, float lineWidth)
		{
			this.canvas.drawRectangle(field.getRegion(), lineWidth);
			return true;
		}

		// Draws a line along the bottom edge, stretched by the extension on both sides. Example:
		// left 100, right 200, extension 5 gives a line from 95 to 205.
		public bool drawUnderline(FieldTemplate field, float lineWidth, float lineExtension)
		{
			PdfRegion region = field.getRegion();
			float left = region.getLeft() - lineExtension;
			float right = region.getRight() + lineExtension;
			float bottom = region.getBottom();
			this.canvas.drawLine(left, bottom, right, bottom, lineWidth);
			return true;
		}

		public bool drawWatermark(FieldTemplate field, string watermarkText)
		{
			return PdfWatermark.drawFieldWatermark(this.canvas, field.getRegion(), watermarkText);
		}

		// Draws only when a watermark is given and reports that it can be drawn.
		public bool drawLegacyWatermark(PdfWatermark watermark)
		{
			if (watermark != null && watermark.isDrawable())
			{
				watermark.writeTo(this.canvas);
				return true;
			}
			return false;
		}

		// Wrapped in a full saveState/restoreState rather than the "if transformed" pair, because
		// opacity, font and colour all change here. The font is resolved without the print
		// options' override handler, and its warnings are dropped.
		public bool drawWatermark(WatermarkModel watermark)
		{
			this.canvas.saveState();
			try
			{
				this.canvas.applyWatermarkState(watermark.getFontOpacity());
				PdfFont font = PdfFactoryProvider.getFactory().resolveFont(watermark.getFontName(), PdfFontStyle.NORMAL, FontOverrideHandler.identity(), new WatermarkFontWarningConsumer());
				this.canvas.applyFont(font, watermark.getFontSize(), watermark.getFontColor());
				PdfRegion region = watermark.getRegionForPage(this.pageSize);
				// The model's own scale wins. The fitted scale, capped at 100, is worked out only
				// when the model has none.
				float scale = ((Float)watermark.getScale().orElseGet(new WatermarkScaleSupplier(this, region, watermark))).floatValue();
				this.canvas.applyTransform(region);
				this.canvas.drawScaledText(region, watermark.getText(), watermark.getJustification(), scale);
			}
			finally
			{
				this.canvas.restoreState();
			}
			return false;
		}

		// Cache lookup by font name. On a miss, `FieldFontResolver` resolves the font using this
		// field's id. Example: if fields A and B both use the same font name, only A's id reaches
		// the factory.
		private PdfFont getFontForField(string fieldId, string fontName)
		{
			return (PdfFont)this.usedFonts.computeIfAbsent(fontName, new FieldFontResolver(this, fieldId));
		}

		public void addTruncation(string message)
		{
			this.truncations = this.truncations.add(message);
		}

		public bool applyStyle(FieldTemplate fieldTemplate, PfmlStyle style)
		{
			return PageWriter.__DefaultMethods.applyStyle(this, fieldTemplate, style);
		}

		// Returns false for an empty code without trying to draw it. If the renderer returns false
		// or throws `BarcodeCreationException`, the code is drawn as plain text through `addText`
		// in the field's justification. A thrown exception also logs a warning event first.
		private bool renderBarcode(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options, BarcodeRenderer renderer)
		{
			bool rendered = false;
			if (!StringUtil.isEmpty(code))
			{
				try
				{
					rendered = renderer.render(this.canvas, fieldTemplate.getRegion(), code, options);
				}
				catch (BarcodeCreationException ex)
				{
					string message = fieldTemplate.getId() + COULD_NOT_RENDER_BARCODE_REASON + ex.getMessage();
					EventJournal.addEvent(new DomainEvent.Generator(Event.Severity.WARNING, message).loggable(true).inResponse(true).generate());
				}
				if (!rendered)
				{
					rendered = addText(fieldTemplate, PdfUtil.checkUrlInjection(code), fieldTemplate.getJustification());
				}
			}
			return rendered;
		}

		// Returns false for a null or empty byte array. The transform is wrapped in the same
		// save/restore pair as the text methods.
		protected internal bool addImage(PdfRegion region, byte[] imageBytes)
		{
			bool rendered = false;
			if (imageBytes != null && imageBytes.Length > 0)
			{
				this.canvas.saveStateIfTransformed(region);
				try
				{
					this.canvas.applyTransform(region);
					this.canvas.drawImage(region, imageBytes);
					rendered = true;
				}
				finally
				{
					this.canvas.restoreStateIfTransformed(region);
				}
			}
			return rendered;
		}

		// Caps the canvas's fit scale at 100. Example: a fitted 250 becomes 100, and 80 stays 80.
		private float scaleToFit(PdfRegion region, string text)
		{
			float scale = this.canvas.scaleToFit(region, text);
			if (scale > 100f)
			{
				scale = 100f;
			}
			return scale;
		}

		// Resolves through the factory with the print options' font override handler, unlike
		// watermark and annotation fonts.
		private PdfFont resolveFontForField(string fieldId, string fontName)
		{
			return PdfFactoryProvider.getFactory().getFontForField(fieldId, fontName, PdfFontStyle.NORMAL, this.printOptions.getFontOverrideHandler());
		}

		// Splits the text across linked fields using each child field's offset-region width, with
		// the caller's maximum scale factor. It then draws each chunk through `addScaledText` at
		// the single scale the chain returns.
		public bool addChainedText(ChainedFieldTemplate fieldTemplate, string text, int maxScaleFactor, PdfJustification justification)
		{
			bool rendered = false;
			if (!StringUtil.isEmpty(text))
			{
				int fieldCount = fieldTemplate.getFieldCount();
				float[] widths = new float[fieldCount];
				for (int i = 0; i < fieldCount; i++)
				{
					widths[i] = fieldTemplate.getFieldTemplate(i).getOffsetRegion().getWidth();
				}
				PdfFont font = getFontForField(fieldTemplate.getId(), fieldTemplate.getFontName());
				PdfChain.initialize();
				PdfChain chain = new PdfChain(text, widths, font, fieldTemplate.getFontSize(), maxScaleFactor);
				float scale = chain.getScale();
				// Fields past the chunk count stay empty. The result is true if at least one child
				// field drew its chunk.
				for (int i = 0; i < fieldCount && i < chain.getChunkCount(); i++)
				{
					string chunk = chain.getChunk(i);
					FieldTemplate field = fieldTemplate.getFieldTemplate(i);
					if (addScaledText(field, chunk, scale, justification))
					{
						rendered = true;
					}
				}
			}
			return rendered;
		}

		// Same sequence as `drawWatermark(WatermarkModel)`, applied to an annotation model,
		// including the watermark opacity state and the scale capped at 100.
		public bool drawAnnotation(AnnotationModel annotation)
		{
			this.canvas.saveState();
			try
			{
				this.canvas.applyWatermarkState(annotation.getFontOpacity());
				PdfFont font = PdfFactoryProvider.getFactory().resolveFont(annotation.getFontName(), PdfFontStyle.NORMAL, FontOverrideHandler.identity(), new AnnotationFontWarningConsumer());
				this.canvas.applyFont(font, annotation.getFontSize(), annotation.getFontColor());
				PdfRegion region = annotation.getRegionForPage(this.pageSize);
				float scale = ((Float)annotation.getScale().orElseGet(new AnnotationScaleSupplier(this, region, annotation))).floatValue();
				this.canvas.applyTransform(region);
				this.canvas.drawScaledText(region, annotation.getText(), annotation.getJustification(), scale);
			}
			finally
			{
				this.canvas.restoreState();
			}
			return false;
		}

		// Sets the canvas fill colour from a present font-colour value, which must be a string.
		private sealed class FontColorConsumer : Consumer
		{
			private readonly PdfCanvas canvas;

			internal FontColorConsumer(PdfCanvas canvas)
			{
				this.canvas = canvas;
			}

			public void accept(object color)
			{
				this.canvas.setColorFill((string)color);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Cache-miss function for `usedFonts`: it captures the writer and the field id that first
		// asked for a font name.
		private sealed class FieldFontResolver : Function
		{
			private readonly PdfPageWriter writer;

			private readonly string fieldId;

			internal FieldFontResolver(PdfPageWriter writer, string fieldId)
			{
				this.writer = writer;
				this.fieldId = fieldId;
			}

			public object apply(object fontName)
			{
				return this.writer.resolveFontForField(this.fieldId, (string)fontName);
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

		// Sends annotation font warnings to the empty `ignoreAnnotationFontWarning`.
		private sealed class AnnotationFontWarningConsumer : Consumer
		{
			internal AnnotationFontWarningConsumer()
			{
			}

			public void accept(object message)
			{
				PdfPageWriter.ignoreAnnotationFontWarning((string)message);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Supplies the annotation's fitted scale only when the model gives none.
		private sealed class AnnotationScaleSupplier : Supplier
		{
			private readonly PdfPageWriter writer;

			private readonly PdfRegion region;

			private readonly AnnotationModel annotation;

			internal AnnotationScaleSupplier(PdfPageWriter writer, PdfRegion region, AnnotationModel annotation)
			{
				this.writer = writer;
				this.region = region;
				this.annotation = annotation;
			}

			public object get()
			{
				return this.writer.scaleAnnotationToFit(this.region, this.annotation);
			}
		}

		// Sends watermark font warnings to the empty `ignoreWatermarkFontWarning`.
		private sealed class WatermarkFontWarningConsumer : Consumer
		{
			internal WatermarkFontWarningConsumer()
			{
			}

			public void accept(object message)
			{
				PdfPageWriter.ignoreWatermarkFontWarning((string)message);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Supplies the watermark's fitted scale only when the model gives none.
		private sealed class WatermarkScaleSupplier : Supplier
		{
			private readonly PdfPageWriter writer;

			private readonly PdfRegion region;

			private readonly WatermarkModel watermark;

			internal WatermarkScaleSupplier(PdfPageWriter writer, PdfRegion region, WatermarkModel watermark)
			{
				this.writer = writer;
				this.region = region;
				this.watermark = watermark;
			}

			public object get()
			{
				return this.writer.scaleWatermarkToFit(this.region, this.watermark);
			}
		}

		// Each renderer below forwards to one `BarcodeFactory` method for its symbology.
		private sealed class QrBarcodeRenderer : BarcodeRenderer
		{
			private readonly BarcodeFactory factory;

			internal QrBarcodeRenderer(BarcodeFactory factory)
			{
				this.factory = factory;
			}

			public bool render(PdfCanvas pc, PdfRegion pr, string str, FpsBarcode fb)
			{
				return this.factory.renderBarcodeQR(pc, pr, str, fb);
			}
		}

		private sealed class Barcode25Renderer : BarcodeRenderer
		{
			private readonly BarcodeFactory factory;

			internal Barcode25Renderer(BarcodeFactory factory)
			{
				this.factory = factory;
			}

			public bool render(PdfCanvas pc, PdfRegion pr, string str, FpsBarcode fb)
			{
				return this.factory.renderBarcode25(pc, pr, str, fb);
			}
		}

		private sealed class Barcode39Renderer : BarcodeRenderer
		{
			private readonly BarcodeFactory factory;

			internal Barcode39Renderer(BarcodeFactory factory)
			{
				this.factory = factory;
			}

			public bool render(PdfCanvas pc, PdfRegion pr, string str, FpsBarcode fb)
			{
				return this.factory.renderBarcode39(pc, pr, str, fb);
			}
		}

		private sealed class DataMatrixBarcodeRenderer : BarcodeRenderer
		{
			private readonly BarcodeFactory factory;

			internal DataMatrixBarcodeRenderer(BarcodeFactory factory)
			{
				this.factory = factory;
			}

			public bool render(PdfCanvas pc, PdfRegion pr, string str, FpsBarcode fb)
			{
				return this.factory.renderBarcodeDM(pc, pr, str, fb);
			}
		}

		private sealed class Barcode417Renderer : BarcodeRenderer
		{
			private readonly BarcodeFactory factory;

			internal Barcode417Renderer(BarcodeFactory factory)
			{
				this.factory = factory;
			}

			public bool render(PdfCanvas pc, PdfRegion pr, string str, FpsBarcode fb)
			{
				return this.factory.renderBarcode417(pc, pr, str, fb);
			}
		}

		// Strategy used by `renderBarcode`. Throwing `BarcodeCreationException` switches the field
		// to the plain-text fallback.
		public interface BarcodeRenderer
		{
			[Throws(new string[] { "com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException" })]
			bool render(PdfCanvas pc, PdfRegion pr, string str, FpsBarcode fb);
		}
	}
}
