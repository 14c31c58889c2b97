/*
 * Renders a stamp into its own PDF held in an in-memory byte buffer, separate from the parent
 * form's output. The constructor copies the parent's print options and runs initialize, which
 * picks one of two setups: with a stamp template, it opens an appender document and builds a
 * TableOverflowStampFormModel that renders into it; without one, it creates a document with a
 * single blank page. In use, fillAllFields fills the stamp form and records whether anything
 * significant was written, appendTotalsToStamp draws table totals on the shared canvas, close
 * finishes the form and the document, and getPdf returns the buffered bytes.
 */
namespace com.intuit.cg.fs.fps.model
{
	using FmlForm = com.intuit.cg.fs.fps.ml.form.FmlForm;
	using Field = com.intuit.cg.fs.fps.format.Field;
	using Optional = java.util.Optional;
	using ByteArrayOutputStream = java.io.ByteArrayOutputStream;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using IKVM.Attributes;

	/// <summary>
	/// StampModel is the governing object for a cloned, independent FormModel.
	/// </summary>
	public class StampModel : java.lang.Object
	{
		/// <summary>
		/// Fixed width of the "Total" label region: the letter page width reduced by 72, computed
		/// once in the static constructor.
		/// </summary>
		private static float STAMPED_STATEMENT_WIDTH;

		static StampModel()
		{
			STAMPED_STATEMENT_WIDTH = com.intuit.cg.fs.fps.api.pdf.PdfRegion.LETTER.getWidth() - 72;
		}
		private FmlForm formElement;
		private LegacyFormModel parentForm;
		private com.intuit.cg.fs.fps.template.FormTemplate stampTemplate;
		private int formCopyNumber;
		private com.intuit.cg.fs.fps.api.PrintOptions printOptions;

		private LegacyFormModel form;
		/// <summary>
		/// The PDF write point, for absolutely positioned data.
		/// </summary>
		private com.intuit.cg.fs.fps.api.pdf.PdfCanvas canvas;

		private com.intuit.cg.fs.fps.api.pdf.PdfDocument pdfDocument;
		private ByteArrayOutputStream stagingArea;
		private bool significantData;

		/// <summary>
		/// We want to bring up the page components like in <seealso cref="PdfPageWriter"/> </summary>
		internal virtual void initialize()
		{
			// A fresh buffer on each call; getPdf reads whatever the document has written into it.
			stagingArea = new ByteArrayOutputStream();

			if (stampTemplate != null)
			{
				// The stamp form's renderer writes into this document, so the document has to be
				// opened before createOverflowRowStamp runs.
				pdfDocument = com.intuit.cg.fs.fps.api.pdf.PdfFactoryProvider.getFactory().appender(stagingArea).open();
				form = createOverflowRowStamp();

				// convenience
				canvas = ((com.intuit.cg.fs.fps.pdf.PdfPageWriter)form.getPageWriters().get(0)).getCanvas();
			}
			else
			{
				// Without a template there is no stamp form, so form stays null and drawing goes
				// to a blank page that this code adds itself.
				pdfDocument = com.intuit.cg.fs.fps.api.pdf.PdfFactoryProvider.getFactory().creator(stagingArea).open();

				canvas = pdfDocument.addPage().getCanvas();
			}
		}

		private LegacyFormModel createOverflowRowStamp()
		{
			LegacyFormsetModel formset = parentForm.getLegacyFormsetModel();
			// The stamp form shares the parent's input context, formset and copy number, and keeps
			// the parent for later lookups.
			TableOverflowStampFormModel result = new TableOverflowStampFormModel(stampTemplate, parentForm.getInputContext(), printOptions, formset, formCopyNumber, parentForm.getPrintListForm(), formElement, parentForm);

			com.intuit.cg.fs.fps.pdf.LegacyPdfFormWriter renderer = com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter.createRenderer(result, pdfDocument);
			result.setRenderer(renderer);
			// The stamp uses the parent's writer, which close later passes back to form.close.
			result.setWriter(parentForm.getWriter());
			return result;
		}

		public virtual bool hasSignificantData()
		{
			return significantData;
		}

		public StampModel(com.intuit.cg.fs.fps.template.FormTemplate stampTemplate, LegacyFormModel parentForm, FmlForm formElement, int formCopyNumber)
		{
			this.formElement = formElement;
			this.parentForm = parentForm;
			this.stampTemplate = stampTemplate;
			this.formCopyNumber = formCopyNumber;
			printOptions = parentForm.getPrintOptions();
			initialize();
		}

		public virtual com.intuit.cg.fs.fps.template.FormTemplate getStampTemplate()
		{
			return stampTemplate;
		}

		public virtual float getHeight()
		{
			// With no stamp template the height is 0, so totals are drawn at their template
			// positions without any downward shift.
			return stampTemplate == null ? 0 : stampTemplate.getPageHeight();
		}

		internal virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getPhysicalRegion(string tableId, string rowId)
		{
			// A row id selects a column of the table template, and that column's field template at
			// index 1 supplies the region.
			return stampTemplate.getTableTemplate(tableId).getColumnTemplate(rowId).getFieldTemplate(1).getPhysicalRegion();
		}

		private static void writeText(com.intuit.cg.fs.fps.api.pdf.PdfCanvas @out, string text, com.intuit.cg.fs.fps.api.pdf.PdfFont font, float fontSize, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, com.intuit.cg.fs.fps.api.pdf.PdfJustification justification)
		{

			// The font is set before saveState, so it is still in effect after restoreState.
			@out.applyFont(font, fontSize);
			@out.saveState();
			try
			{
				// When scaleToFit returns 100 the text is drawn unscaled with drawText; any other
				// value goes to drawScaledText.
				float scale = @out.scaleToFit(region, text);

				if (!(com.intuit.cg.fs.fps.util.FloatUtil.areEqual(scale, 100f)))
				{
					@out.drawScaledText(region, text, justification, scale);
				}
				else
				{
					@out.drawText(region, text, justification);
				}
			}
			finally
			{
				// Runs in finally, so the canvas state is restored even if drawing throws.
				@out.restoreState();
			}
		}

		/// <summary>
		/// Answers a byte array containing PDF bytes.
		/// </summary>
		public virtual Optional getPdf()
		{
			return Optional.of(stagingArea.toByteArray());
		}

		/// <summary>
		/// Iterate over all pages, all regions ... and fill in the values.
		/// <p>
		/// Signals that we have significant data with the hasSignificantData() method.
		/// </summary>
		public virtual bool fillAllFields()
		{
			// Returns false whenever there is no stamp form, that is, when the model was built
			// without a template.
			significantData = form != null && form.fillAllFields(formElement);
			return hasSignificantData();
		}

		/// <summary>
		/// Appends the table totals TableTotalField [Collection] to the Stamp.  Converts table field ids [row ids, because
		/// TableTotalField [Collection] derives them from the table definition], into a physical location and draws
		/// string out on the indicated region.
		/// </summary>
		public virtual void appendTotalsToStamp(java.util.Collection totalFields, string tableId)
		{
			float stampHeight = getHeight();
			// Totals are drawn only when a stamp form exists and has page models; the form is cast
			// to PdfFormModel to read them.
			if (form != null && !((PdfFormModel)form).getPageModels().isEmpty())
			{
				int count = 0;
				com.intuit.cg.fs.fps.api.pdf.PdfFactory factory = com.intuit.cg.fs.fps.api.pdf.PdfFactoryProvider.getFactory();
				com.intuit.cg.fs.fps.api.pdf.PdfFont valueFont = factory.getFontForField("TableOverflowLabel", "Helvetica", com.intuit.cg.fs.fps.api.pdf.PdfFontStyle.NORMAL, printOptions.getFontOverrideHandler());
				com.intuit.cg.fs.fps.api.pdf.PdfFont fieldFont = factory.getFontForField("TableOverflowData", "Courier", com.intuit.cg.fs.fps.api.pdf.PdfFontStyle.NORMAL, printOptions.getFontOverrideHandler());
				java.util.Iterator iterator = totalFields.iterator();
				while (iterator.hasNext())
				{
					TableTotalField totalField = (TableTotalField)iterator.next();
					Field field = totalField.getField();
					if (field != null)
					{
						string totalString = field.getFormattedValue(com.intuit.cg.fs.fps.context.InputContext.none(), com.intuit.cg.fs.fps.context.OutputContext.none());
						com.intuit.cg.fs.fps.api.pdf.PdfRegion preferredLocation = getPhysicalRegion(tableId, totalField.getId());
						// A total is skipped if it has no region or its formatted value is empty,
						// so the label appears above the first total that is actually drawn.
						if (preferredLocation != null && (!com.intuit.cg.fs.fps.util.StringUtil.isEmpty(totalString)))
						{
							if (count == 0)
							{
								// Each region is moved down by the stamp height. For example, a
								// preferred bottom of 500 with a height of 120 places the row at
								// 380.
								com.intuit.cg.fs.fps.api.pdf.PdfRegion totalRegion = new com.intuit.cg.fs.fps.api.pdf.PdfRegion(36, preferredLocation.getBottom() - stampHeight, STAMPED_STATEMENT_WIDTH, 10f);
								writeText(canvas, "Total", valueFont, 10f, totalRegion, com.intuit.cg.fs.fps.api.pdf.PdfJustification.LEFT);
								count = 1;
							}

							com.intuit.cg.fs.fps.api.pdf.PdfRegion cellRegion = new com.intuit.cg.fs.fps.api.pdf.PdfRegion(preferredLocation.getLeft(), preferredLocation.getBottom() - stampHeight, preferredLocation.getWidth(), preferredLocation.getHeight());

							writeText(canvas, totalString, fieldFont, 10f, cellRegion, com.intuit.cg.fs.fps.api.pdf.PdfJustification.RIGHT);
							// The border adds 2 on the left and bottom and 4 to the width, leaving
							// 2 on each side. A cell with left 100 and width 50 gets a rectangle
							// from 98 to 152.
							com.intuit.cg.fs.fps.api.pdf.PdfRegion drawRegion = new com.intuit.cg.fs.fps.api.pdf.PdfRegion(cellRegion.getLeft() - 2, cellRegion.getBottom() - 2, cellRegion.getWidth() + 4, cellRegion.getHeight());
							canvas.drawRectangle(drawRegion, 1);
						}
					}
				}
			}
		}

		public virtual int close()
		{
			// Returns 1 when there is no stamp form; otherwise it returns the result of the form's
			// own close.
			int result = 1;
			if (form != null)
			{
				result = form.close(form.getWriter(), null);
			}
			try
			{
				pdfDocument.close();
			}
			catch (java.lang.Exception e)
			{
				// Any Java exception raised while closing the document is rethrown as a
				// PdfDocumentException.
				throw new com.intuit.cg.fs.fps.api.pdf.PdfDocumentException(e);
			}
			return result;
		}
	}

}
