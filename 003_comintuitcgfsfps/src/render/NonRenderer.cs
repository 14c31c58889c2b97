/*
 * Supplies a renderer that produces nothing. It extends LegacyPdfFormWriter with the form but
 * overrides every content operation shown to do nothing. Add methods report false, draw and
 * table-overflow calls are ignored, statements are discarded and read back as an empty container,
 * getPages gives null and close reports zero. Callers can run the full rendering sequence against
 * it and get no output.
 */
using System;
using System.Runtime.CompilerServices;

using Console = System.Console;

namespace com.intuit.cg.fs.fps.render
{
	
	public class NonRenderer:com.intuit.cg.fs.fps.pdf.LegacyPdfFormWriter
	{
		/// <summary>
		/// Only passes the form to the base writer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 159, (byte) 183, (byte) 105})]
		public NonRenderer(com.intuit.cg.fs.fps.model.LegacyFormModel form):base(form)
		{
		}
		
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/intuit/cg/fs/fps/pdf/Page;>;")]
		public  override global::java.util.List getPages()
		{
			// Null rather than an empty list, so callers must check for null before iterating
			// pages.
			return null;
		}
		
		
		/// <summary>
		/// Each add method returns false, so a caller checking the result sees every field as not
		/// placed.
		/// </summary>
		public  override bool addText(com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate, System.String text, com.intuit.cg.fs.fps.api.pdf.PdfJustification justification)
		{
			return false;
		}
		
		public  override bool addCombText(com.intuit.cg.fs.fps.template.CombFieldTemplate fieldTemplate, System.String text, com.intuit.cg.fs.fps.api.pdf.PdfJustification justification)
		{
			return false;
		}
		
		public  override bool addChainedText(com.intuit.cg.fs.fps.template.ChainedFieldTemplate fieldTemplate, System.String text, int maxScaleFactor)
		{
			return false;
		}
		
		public  override bool addMultiLineText(com.intuit.cg.fs.fps.template.MultiLineFieldTemplate fieldTemplate, System.String text, com.intuit.cg.fs.fps.api.pdf.PdfJustification justification)
		{
			return false;
		}
		
		public  override bool addCheckmark(com.intuit.cg.fs.fps.template.CheckboxFieldTemplate fieldTemplate, bool check, com.intuit.cg.fs.fps.api.pdf.PdfJustification justification)
		{
			return false;
		}
		
		public  override bool addCheckEllipse(com.intuit.cg.fs.fps.template.CheckboxFieldTemplate fieldTemplate, bool check, com.intuit.cg.fs.fps.api.pdf.PdfJustification justification)
		{
			return false;
		}
		
		public  override bool addCheckRectangle(com.intuit.cg.fs.fps.template.CheckboxFieldTemplate fieldTemplate, bool check, com.intuit.cg.fs.fps.api.pdf.PdfJustification justification)
		{
			return false;
		}
		
		/// <summary>
		/// Both image overloads, raw bytes and image object, are refused the same way.
		/// </summary>
		public  override bool addImage(com.intuit.cg.fs.fps.template.TextFieldTemplate fieldTemplate, byte[] imageBytes)
		{
			return false;
		}
		
		public  override bool addImage(com.intuit.cg.fs.fps.template.TextFieldTemplate fieldTemplate, global::java.awt.Image image)
		{
			return false;
		}
		
		/// <summary>
		/// Barcode methods ignore the code and the options and return false for every symbology.
		/// </summary>
		public  override bool addBarcodeQR(com.intuit.cg.fs.fps.template.TextFieldTemplate fieldTemplate, System.String code, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions options)
		{
			return false;
		}

		public  override bool addBarcode25(com.intuit.cg.fs.fps.template.TextFieldTemplate fieldTemplate, System.String code, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions options)
		{
			return false;
		}

		public override bool addBarcode39(com.intuit.cg.fs.fps.template.TextFieldTemplate fieldTemplate, System.String code, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions options)
		{
			return false;
		}

		public override bool addBarcode417(com.intuit.cg.fs.fps.template.TextFieldTemplate fieldTemplate, System.String code, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions options)
		{
			return false;
		}
		
		public  override bool addBarcodePostnet(com.intuit.cg.fs.fps.template.TextFieldTemplate fieldTemplate, System.String code, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions options)
		{
			return false;
		}
		
		
		
		/// <summary>
		/// Drawing calls do nothing, whatever the line width or extension.
		/// </summary>
		public  override void  drawBox(com.intuit.cg.fs.fps.template.FieldTemplate field, float lineWidth)
		{
		}
		
		public override void drawUnderline(com.intuit.cg.fs.fps.template.FieldTemplate field, float lineWidth, float lineExtension)
		{
		}
		
		public override void drawWatermark(com.intuit.cg.fs.fps.api.pdf.Watermark watermark)
		{
		}
		
		public override void drawWatermark(com.intuit.cg.fs.fps.template.FieldTemplate field, System.String watermarkText)
		{
		}
		
		/// <summary>
		/// Table overflow is ignored, so no overflow statement is recorded.
		/// </summary>
		public override void tableOverflowed(com.intuit.cg.fs.fps.model.LegacyFormModel form, com.intuit.cg.fs.fps.model.LegacyTableModel table, com.intuit.cg.fs.fps.statement.TableOverflowStatement statement)
		{
		}
		
		
		
		/// <summary>
		/// Discards the statement instead of adding it to the base list.
		/// </summary>
		public  override void  addStatement(com.intuit.cg.fs.fps.statement.Statement statement)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/statement/StatementLocation;)Lcom/intuit/cg/fs/fps/ml/common/Contai" + "ner<Lcom/intuit/cg/fs/fps/statement/Statement;>;")]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort) 171)]
		public  override com.intuit.cg.fs.fps.ml.common.Container getStatements(com.intuit.cg.fs.fps.statement.StatementLocation location)
		{
			// Returns a fresh empty container for any location, including null, which matches
			// addStatement keeping nothing.
			return com.intuit.cg.fs.fps.ml.common.Container.emptyList();
		}
		
		public  override int close()
		{
			// Reports zero as its count.
			return 0;
		}
	}
}
