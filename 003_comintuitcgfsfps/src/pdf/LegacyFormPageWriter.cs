using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.template;
using WatermarkModel = com.intuit.cg.fs.fps.model.WatermarkModel;
using PfmlStyle = com.intuit.cg.fs.fps.ml.printformat.PfmlStyle;

namespace com.intuit.cg.fs.fps.pdf
{
	/// <summary>
	/// The page writer of a form written through a DocWriter: the field templates draw through it
	/// onto the form's renderer, whose LegacyFormWriter calls draw the PDF (PdfFormRenderer) or
	/// take the values (FormValueRenderer, or both with FormValueAndPdfRenderer).
	/// </summary>
	public sealed class LegacyFormPageWriter : java.lang.Object, PageWriter
	{
		private readonly LegacyFormWriter writer;

		public LegacyFormPageWriter(LegacyFormWriter writer)
		{
			this.writer = writer;
		}

		public bool addCombText(CombFieldTemplate fieldTemplate, string text, PdfJustification justification) => writer.addCombText(fieldTemplate, text, justification);

		public bool addMultiLineText(MultiLineFieldTemplate fieldTemplate, string text, PdfJustification justification) => writer.addMultiLineText(fieldTemplate, text, justification);

		public bool addChainedText(ChainedFieldTemplate fieldTemplate, string text, int maxScaleFactor, PdfJustification justification) => writer.addChainedText(fieldTemplate, text, maxScaleFactor);

		public bool addCheckmark(CheckboxFieldTemplate fieldTemplate) => writer.addCheckmark(fieldTemplate, true, fieldTemplate.getJustification());

		public bool addCheckEllipse(CheckboxFieldTemplate fieldTemplate) => writer.addCheckEllipse(fieldTemplate, true, fieldTemplate.getJustification());

		public bool addCheckRectangle(CheckboxFieldTemplate fieldTemplate) => writer.addCheckRectangle(fieldTemplate, true, fieldTemplate.getJustification());

		public bool addText(FieldTemplate fieldTemplate, string text, PdfJustification justification) => writer.addText(fieldTemplate, text, justification);

		/// <summary>The legacy calls scale text to its region themselves.</summary>
		public bool addScaledText(FieldTemplate fieldTemplate, string text, float scale, PdfJustification justification) => writer.addText(fieldTemplate, text, justification);

		public bool addBarcode25(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options) => writer.addBarcode25(fieldTemplate, code, toOptions(options));

		public bool addBarcode39(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options) => writer.addBarcode39(fieldTemplate, code, toOptions(options));

		public bool addBarcode417(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options) => writer.addBarcode417(fieldTemplate, code, toOptions(options));

		public bool addBarcodeQR(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options) => writer.addBarcodeQR(fieldTemplate, code, toOptions(options));

		/// <summary>The legacy calls have no DataMatrix: the code is placed as the image zxing makes of it.</summary>
		public bool addBarcodeDM(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options) => writer.addImage(fieldTemplate, com.intuit.cg.fs.fps.barcode.zxing.ZxingBarcodeFactory.INSTANCE.encodeBarcodeDM(code, options));

		public bool drawWatermark(FieldTemplate field, string watermarkText)
		{
			writer.drawWatermark(field, watermarkText);
			return true;
		}

		public bool addImage(TextFieldTemplate fieldTemplate, byte[] imageBytes) => writer.addImage(fieldTemplate, imageBytes);

		public bool drawBox(FieldTemplate field, float lineWidth)
		{
			writer.drawBox(field, lineWidth);
			return true;
		}

		public bool drawUnderline(FieldTemplate field, float lineWidth, float lineExtension)
		{
			writer.drawUnderline(field, lineWidth, lineExtension);
			return true;
		}

		public bool applyStyle(FieldTemplate field, PfmlStyle style) => PageWriter.__DefaultMethods.applyStyle(this, field, style);

		/// <summary>No legacy call draws a watermark model; the renderer draws the form's watermark when it closes.</summary>
		public bool drawWatermark(WatermarkModel watermark) => false;

		public bool drawLegacyWatermark(PdfWatermark watermark)
		{
			writer.drawWatermark(watermark);
			return true;
		}

		/// <summary>The barcode settings of the print format, over the defaults where it names none.</summary>
		private static BarcodeOptions toOptions(FpsBarcode barcode)
		{
			BarcodeOptions options = new BarcodeOptions();
			options.setCodeColumns(((java.lang.Integer)barcode.getColumns().orElse(java.lang.Integer.valueOf(options.getCodeColumns()))).intValue());
			options.setMinimumErrorLevel(((java.lang.Integer)barcode.getMinErrorLevel().orElse(java.lang.Integer.valueOf(options.getMinimumErrorLevel()))).intValue());
			options.setX(((java.lang.Float)barcode.getX().orElse(java.lang.Float.valueOf(options.getX()))).floatValue());
			return options.setN(((java.lang.Float)barcode.getN().orElse(java.lang.Float.valueOf(options.getN()))).floatValue());
		}
	}
}
