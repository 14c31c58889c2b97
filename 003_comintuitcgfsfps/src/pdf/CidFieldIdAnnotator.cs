namespace com.intuit.cg.fs.fps.pdf
{
	using BaseFont = com.belvolio.text.pdf.BaseFont;
	using PdfContentByte = com.belvolio.text.pdf.PdfContentByte;
	using PdfReader = com.belvolio.text.pdf.PdfReader;
	using PdfStamper = com.belvolio.text.pdf.PdfStamper;
	using AbstractFieldInfoVisitor = com.intuit.cg.fs.fps.ml.fieldinfo.AbstractFieldInfoVisitor;
	using FieldInfoField = com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoField;
	using FieldInfoRegion = com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion;
	using FieldInfoRoot = com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRoot;
	using FormTemplate = com.intuit.cg.fs.fps.template.FormTemplate;

	/// <summary>
	/// The blank form with every field marked for content checks: a red outline round each
	/// field region and, inside it, the field id (and its type unless only ids are asked for).
	/// A form without a blank PDF gives an empty document.
	/// </summary>
	public class CidFieldIdAnnotator : java.lang.Object, DocumentGenerator
	{
		private const float LABEL_FONT_SIZE = 6f;
		private readonly FieldInfoRoot fieldInfo;
		private readonly PdfReader reader;
		private readonly bool idOnly;
		/// <summary>
		/// Set only by the FormTemplate constructor, and then every call is delegated. In that case
		/// reader and fieldInfo stay null.
		/// </summary>
		private readonly DocumentGenerator template;

		public CidFieldIdAnnotator(FieldInfoRoot fieldInfo, PdfReader reader, bool idOnly)
		{
			this.fieldInfo = fieldInfo;
			this.reader = reader;
			this.idOnly = idOnly;
		}

		/// <summary>
		/// The annotator of the form's own field info and blank PDF.
		/// </summary>
		public CidFieldIdAnnotator(FormTemplate template, bool idOnly)
		{
			this.template = template.createFieldIdAnnotator(idOnly);
			this.idOnly = idOnly;
		}

		public virtual java.io.ByteArrayOutputStream generate()
		{
			if (template != null)
			{
				return template.generate();
			}
			java.io.ByteArrayOutputStream result = new java.io.ByteArrayOutputStream();
			// Without a reader the result is an empty stream rather than a PDF.
			if (reader != null)
			{
				PdfStamper stamper = new PdfStamper(reader, result);
				// The font is not embedded and is Cp1252-encoded, so labels are limited to that
				// character set.
				BaseFont font = BaseFont.createFont("Helvetica", "Cp1252", false);
				if (fieldInfo != null)
				{
					fieldInfo.accept(new FieldMarker(stamper, font, idOnly));
				}
				// Closing the stamper writes the stamped PDF into result; it must happen before
				// result is returned.
				stamper.close();
			}
			return result;
		}

		private sealed class FieldMarker : AbstractFieldInfoVisitor
		{
			private readonly PdfStamper stamper;
			private readonly BaseFont font;
			private readonly bool idOnly;

			internal FieldMarker(PdfStamper stamper, BaseFont font, bool idOnly)
			{
				this.stamper = stamper;
				this.font = font;
				this.idOnly = idOnly;
			}

			public override bool visitField(FieldInfoField field)
			{
				string label = idOnly ? field.getId() : field.getId() + " (" + field.getType() + ")";
				java.util.Iterator regions = field.getRegions().iterator();
				while (regions.hasNext())
				{
					FieldInfoRegion region = (FieldInfoRegion)regions.next();
					PdfContentByte canvas = stamper.getOverContent(region.getPage());
					// An invalid page number in a region gives no canvas, and that region is
					// skipped.
					if (canvas == null)
					{
						continue;
					}
					// Colours and line width are set inside a saved state, so they don't carry
					// over to the next region.
					canvas.saveState();
					canvas.setColorStroke(java.awt.Color.red);
					canvas.setColorFill(java.awt.Color.red);
					canvas.setLineWidth(0.5f);
					canvas.rectangle(region.getX(), region.getY(), region.getWidth(), region.getHeight());
					canvas.stroke();
					canvas.beginText();
					canvas.setFontAndSize(font, LABEL_FONT_SIZE);
					// The label sits one point in from the region's lower-left corner, inside the
					// outline.
					canvas.setTextMatrix(region.getX() + 1f, region.getY() + 1f);
					canvas.showText(label);
					canvas.endText();
					canvas.restoreState();
				}
				// Every field is marked, not just the first one.
				return keepVisiting();
			}
		}
	}
}
