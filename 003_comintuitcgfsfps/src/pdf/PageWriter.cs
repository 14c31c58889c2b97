/*
 * Declares the drawing operations a PDF page writer offers for form fields. These place text in
 * comb, multi-line, chained, scaled and plain layouts with a justification, and draw checkbox
 * marks, five barcode kinds, images, watermarks, boxes and underlines. Every operation reports a
 * bool. A nested static class supplies a default applyStyle that turns a style id into a call to
 * drawBox or drawUnderline.
 */
using com.intuit.cg.fs.fps.api.pdf;
using BarcodeFieldTemplate = com.intuit.cg.fs.fps.template.BarcodeFieldTemplate;
using ChainedFieldTemplate = com.intuit.cg.fs.fps.template.ChainedFieldTemplate;
using CheckboxFieldTemplate = com.intuit.cg.fs.fps.template.CheckboxFieldTemplate;
using CombFieldTemplate = com.intuit.cg.fs.fps.template.CombFieldTemplate;
using FieldTemplate = com.intuit.cg.fs.fps.template.FieldTemplate;
using MultiLineFieldTemplate = com.intuit.cg.fs.fps.template.MultiLineFieldTemplate;
using TextFieldTemplate = com.intuit.cg.fs.fps.template.TextFieldTemplate;
using WatermarkModel = com.intuit.cg.fs.fps.model.WatermarkModel;
using FpsBarcode = com.intuit.cg.fs.fps.ml.FpsBarcode;
using PfmlStyle = com.intuit.cg.fs.fps.ml.printformat.PfmlStyle;

namespace com.intuit.cg.fs.fps.pdf
{
	public interface PageWriter
	{
		bool addCombText(CombFieldTemplate fieldTemplate, string text, PdfJustification justification);
		bool addMultiLineText(MultiLineFieldTemplate fieldTemplate,
				string text, PdfJustification justification);

		bool addChainedText(ChainedFieldTemplate fieldTemplate, string text,
				int maxScaleFactor, PdfJustification justification);

		bool addCheckmark(CheckboxFieldTemplate fieldTemplate);

		bool addCheckEllipse(CheckboxFieldTemplate fieldTemplate);

		bool addCheckRectangle(CheckboxFieldTemplate fieldTemplate);
		bool addText(FieldTemplate fieldTemplate, string text, PdfJustification justification);

		bool addBarcode25(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options);

		bool addBarcode39(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options);

		bool addBarcode417(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options);

		bool addBarcodeQR(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options);

		bool addBarcodeDM(BarcodeFieldTemplate fieldTemplate, string code, FpsBarcode options);

		/// <summary>
		/// There are two drawWatermark overloads, one for a field and its text and one for a
		/// WatermarkModel, while drawLegacyWatermark takes a PdfWatermark instead.
		/// </summary>
		bool drawWatermark(FieldTemplate field,
				string watermarkText);

		bool addImage(TextFieldTemplate fieldTemplate, byte[] imageBytes);

		bool drawBox(FieldTemplate field, float lineWidth);

		bool drawUnderline(FieldTemplate field, float lineWidth, float lineExtension);

		bool addScaledText(FieldTemplate fieldTemplate, string text, float scale, PdfJustification justification);

		bool applyStyle(FieldTemplate field, PfmlStyle style);

		bool drawWatermark(WatermarkModel watermark);

		bool drawLegacyWatermark(PdfWatermark watermark);

		/// <summary>
		/// Holds the body of applyStyle as a static method that takes the writer as self, so it
		/// works through whatever drawBox and drawUnderline that writer has.
		/// </summary>
		public static class __DefaultMethods
		{
			/// <summary>
			/// A "box" style draws a box round the field and an "underline" style a line under it,
			/// both 0.5 thick (as the formatters' BoxStyle and UnderlineStyle do); other styles draw
			/// nothing.
			/// </summary>
			public static bool applyStyle(PageWriter self, FieldTemplate field, PfmlStyle style)
			{
				// A null style gives a null id, which matches neither name, so nothing is drawn
				// and false is returned.
				string name = style != null ? style.getId() : null;
				if ("box".Equals(name))
				{
					// The box reuses the underline's thickness constant, so changing that constant
					// changes both styles.
					return self.drawBox(field, com.intuit.cg.fs.fps.format.UnderlineStyle.DEFAULT_LINE_THICKNESS);
				}
				if ("underline".Equals(name))
				{
					return self.drawUnderline(field, com.intuit.cg.fs.fps.format.UnderlineStyle.DEFAULT_LINE_THICKNESS, 0f);
				}
				// The id comparison is case-sensitive, so an id of "Box" also ends here with
				// false.
				return false;
			}
		}
	}
}
