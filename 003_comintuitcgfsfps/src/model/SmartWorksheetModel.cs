/*
 * Turns a legacy form into a supporting statement by filling its fields through a renderer that
 * appends PDF output into an in-memory buffer, then closing the form and that document to get the
 * staged bytes. The constructor sets up the buffer, appender document, renderer and writer, fills
 * the fields and records whether anything significant was filled. The staged bytes are then used
 * in one of two ways: createReport places them, under a title cell, in a report frame positioned
 * after the form, while getFilledPageAsTemplate imports their first page as a template into
 * another document. Both paths close the form and the shared document before reading the buffer,
 * and small nested function and supplier objects carry each step.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
#pragma warning disable 109
#pragma warning disable 1717
#pragma warning disable 219
namespace com.intuit.cg.fs.fps.model
{
	public sealed class SmartWorksheetModel : StatementModel
	{
		public const string NAME = "Smart Worksheet";
		/// <summary>
		/// Buffer that the appender document writes into; its bytes are read only after the form
		/// and document have been closed.
		/// </summary>
		private readonly java.io.ByteArrayOutputStream stagingArea;
		private readonly com.intuit.cg.fs.fps.api.pdf.PdfDocument document;
		private readonly bool hasData;
		private LegacyFormModel legacyForm;

		public SmartWorksheetModel(LegacyFormModel formModel, com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter docWriter, com.intuit.cg.fs.fps.context.OutputContext outCtx) : 
				base(formModel, outCtx)
		{
			this.legacyForm = formModel;
			this.stagingArea = new java.io.ByteArrayOutputStream();
			// The buffer must exist before this line, since the appender document is opened
			// directly onto it.
			document = com.intuit.cg.fs.fps.api.pdf.PdfFactoryProvider.getFactory().appender(stagingArea).open();
			// The renderer draws onto the appender document, so the form's output lands in
			// stagingArea.
			legacyForm.setRenderer(com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter.createRenderer(legacyForm, document));
			legacyForm.setWriter(docWriter);
			// The renderer and writer are attached before the fill runs; the fill result is kept
			// as the answer to hasSignificantData.
			hasData = legacyForm.fillAllFields(legacyForm.getFml());
			// Runs after the fill, and the supporting-statement processing runs last, once the
			// form is filled.
			initReport();
			com.intuit.cg.fs.fps.statement.SupportingStatementProcessor.process(legacyForm);
		}

		public override bool hasSignificantData()
		{
			return hasData;
		}

		public com.intuit.cg.fs.fps.api.pdf.PdfRegion getCorrectedBoundingBox()
		{
			// Uses the first template page's region; with no pages the full-page region LETTER stands
			// in, which makes the shift below -35.
			com.intuit.cg.fs.fps.api.pdf.PdfRegion pdfRegion = (com.intuit.cg.fs.fps.api.pdf.PdfRegion)getForm().getTemplate().getPages().findFirst().map(
				new RegionOfPage()).orElse(com.intuit.cg.fs.fps.api.pdf.PdfRegion.LETTER);
			float heightReduction = 4f;
			float num2 = 1f;
			// Shifts the region up by how much shorter the template page is than LETTER, minus 35.
			// For example, a page 72 points shorter than LETTER gives 72 - 36 + 1 = 37.
			float num3 = com.intuit.cg.fs.fps.api.pdf.PdfRegion.LETTER.getHeight() - pdfRegion.getHeight() - 36f + num2;
			com.intuit.cg.fs.fps.api.pdf.PdfPoint pdfPoint = pdfRegion.getOrigin().offset(0f, num3);
			// Keeps the width and origin X, but trims 4 points from the height, so a page region
			// of height H yields a box of height H - 4.
			return new com.intuit.cg.fs.fps.api.pdf.PdfRegion(pdfPoint, pdfRegion.getWidth(), pdfRegion.getHeight() - heightReduction);
		}

		public java.util.Optional closeAndGetAsPdf()
		{
			// Closes the form with the writer it was given in the constructor; the integer result
			// decides whether any bytes are returned.
			int closeResult = ((java.lang.Integer)global::com.intuit.cg.fs.fps.util.ThrowingSupplier.wrap(new CloseFormSupplier(this)).get()).intValue();
			// The document is closed even when the form close returned zero or less, and a failure
			// while closing is turned into a PdfDocumentException by the mapper.
			global::com.intuit.cg.fs.fps.util.ThrowingRunnable.wrap(new CloseDocumentRunnable(this.document), new DocumentExceptionMapper()).run();
			// A result of zero or below yields an empty Optional; otherwise the whole staged
			// buffer is returned as one byte array.
			return (closeResult <= 0) ? java.util.Optional.empty() : java.util.Optional.of(stagingArea.toByteArray());
		}

		public com.intuit.cg.fs.fps.ml.report.RptCell getTitle()
		{
			// Looks up the font for the "SmartWorksheetDescription" field, asking for Helvetica in
			// normal style and letting the form's override handler take part; only its name is
			// used.
			global::com.intuit.cg.fs.fps.api.pdf.PdfFont fontForField = com.intuit.cg.fs.fps.api.pdf.PdfFactoryProvider.getFactory().getFontForField("SmartWorksheetDescription", "Helvetica", com.intuit.cg.fs.fps.api.pdf.PdfFontStyle.NORMAL, getForm().getFontOverrideHandler());
			string fontName = fontForField.getName();
			float fontSize = 10f;
			// Builds the 10-point title cell, using a description formatter that joins its parts
			// with " -- ".
			return (com.intuit.cg.fs.fps.ml.report.RptCell)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)((com.intuit.cg.fs.fps.ml.report.RptCell.Builder)com.intuit.cg.fs.fps.ml.report.RptCell.builder().fontName(fontName)).fontSize(java.lang.Float.valueOf(fontSize))).padding(com.intuit.cg.fs.fps.ml.report.RptPadding.create("12 38.5 0 38.5"))).textFitPreference(com.intuit.cg.fs.fps.ml.report.RptTextFitPreference.jnj)).formatter((com.intuit.cg.fs.fps.ml.formatter.FmtBase)com.intuit.cg.fs.fps.ml.formatter.FmtDescription.builder().type(com.intuit.cg.fs.fps.ml.formatter.FmtDescription.Type.jjp).delimiter(" -- ").build())).build();
		}

		private com.intuit.cg.fs.fps.ml.report.RptPdf reportPdf(byte[] bytes, com.intuit.cg.fs.fps.api.pdf.PdfRegion pdfRegion)
		{
			// Copies the region's left, bottom, width and height into the embedded PDF's bounding
			// box.
			return (com.intuit.cg.fs.fps.ml.report.RptPdf)com.intuit.cg.fs.fps.ml.report.RptPdf.builder().pdf(bytes).boundingBoxX(java.lang.Float.valueOf(pdfRegion.getLeft())).boundingBoxY(java.lang.Float.valueOf(pdfRegion.getBottom())).boundingBoxWidth(java.lang.Float.valueOf(pdfRegion.getWidth())).boundingBoxHeight(java.lang.Float.valueOf(pdfRegion.getHeight())).build();
		}

		private java.lang.Integer closeFormWithOwnWriter()
		{
			// Passes the form's own stored writer; closeFormWithWriter differs only in taking the
			// writer as an argument.
			return java.lang.Integer.valueOf(legacyForm.close(legacyForm.getWriter(), null));
		}

		private java.lang.Integer closeFormWithWriter(com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter writer)
		{
			return java.lang.Integer.valueOf(legacyForm.close(writer, null));
		}

		private com.intuit.cg.fs.fps.ml.report.RptPdf toReportPdf(com.intuit.cg.fs.fps.api.pdf.PdfRegion region, byte[] bytes)
		{
			return reportPdf(bytes, region);
		}

		public java.util.Optional getFilledPageAsTemplate(com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter docWriter, com.intuit.cg.fs.fps.api.pdf.PdfDocument destDoc)
		{
			// Unlike closeAndGetAsPdf, the form is closed with the caller's writer, but the same
			// shared document is closed afterwards.
			int closeResult = ((java.lang.Integer)global::com.intuit.cg.fs.fps.util.ThrowingSupplier.wrap(new CloseFormWithWriterSupplier(this, docWriter)).get()).intValue();
			global::com.intuit.cg.fs.fps.util.ThrowingRunnable.wrap(new CloseDocumentRunnable(this.document), new DocumentExceptionMapper()).run();
			if (closeResult > 0)
			{
				// Reopens the staged bytes for reading so a page can be imported from them.
				global::com.intuit.cg.fs.fps.api.pdf.PdfDocument pdfDocument = com.intuit.cg.fs.fps.api.pdf.PdfFactoryProvider.getFactory().reader(stagingArea.toByteArray()).open();
				java.util.Optional result;
				try
				{
					// Imports page 1 only, so any further staged pages are not carried into
					// destDoc.
					global::com.intuit.cg.fs.fps.api.pdf.PdfTemplate pdfTemplate = destDoc.importTemplate(pdfDocument, 1, null);
					result = java.util.Optional.of(pdfTemplate);
				}
				catch (System.Exception ex)
				{
					// On a failed import the reader is still closed, and a failure while closing
					// is attached to the original exception as suppressed before that exception is
					// rethrown.
					if (pdfDocument != null)
					{
						try
						{
							pdfDocument.close();
						}
						catch (System.Exception closeEx)
						{
							java.lang.Throwable.instancehelper_addSuppressed(ex, closeEx);
						}
					}
					throw;
				}
				if (pdfDocument != null)
				{
					// The success path closes the reader as well, so it is closed whether or not
					// the import succeeds.
					pdfDocument.close();
				}
				return result;
			}
			return java.util.Optional.empty();
		}

		public override com.intuit.cg.fs.fps.template.FieldTemplate getField()
		{
			return null;
		}

		public override bool isIncluded()
		{
			// Included only when smart worksheets are switched on in the print options and the
			// fill found significant data.
			return getForm().getPrintOptions().isSmartWorksheets() && hasSignificantData();
		}

		public override com.intuit.cg.fs.fps.statement.StatementLocation getLocation()
		{
			return com.intuit.cg.fs.fps.statement.StatementLocation.AFTER_FORM;
		}

		public override com.intuit.cg.fs.fps.ml.report.RptFrame createReport()
		{
			// The box is computed from the template before closeAndGetAsPdf closes the form and
			// document.
			com.intuit.cg.fs.fps.api.pdf.PdfRegion correctedBoundingBox = getCorrectedBoundingBox();
			java.util.Optional optional = closeAndGetAsPdf();
			// The frame is kept together when possible, and the title is always its first element.
			com.intuit.cg.fs.fps.ml.report.RptFrame.Builder builder = (com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)com.intuit.cg.fs.fps.ml.report.RptFrame.builder().keepTogetherIfPossible(java.lang.Boolean.valueOf(true))).padding(com.intuit.cg.fs.fps.ml.report.RptPadding.joe)).element(getTitle());
			java.util.Optional optional2 = optional.map(new ReportPdfMapper(this, correctedBoundingBox));
			com.intuit.cg.fs.fps.ml.report.RptFrame.Builder builder2 = builder;
			// builder2 is the same builder instance, so the consumer's added PDF element appears
			// in builder.build(); when the close gave no bytes, the frame holds only the title.
			optional2.ifPresent(new AddElementConsumer(builder2));
			return modelReport((com.intuit.cg.fs.fps.ml.report.RptFrame)builder.build(), com.intuit.cg.fs.fps.context.InputContext.none(), com.intuit.cg.fs.fps.context.InputContext.first());
		}

		private sealed class RegionOfPage : global::java.util.function.Function
		{
			internal RegionOfPage()
			{
			}

			public object apply(object page)
			{
				// Receives each template page from the page stream and returns its region.
				return ((com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoPage)page).getRegion();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class CloseFormSupplier : com.intuit.cg.fs.fps.util.ThrowingSupplier
		{
			private readonly SmartWorksheetModel model;

			internal CloseFormSupplier(SmartWorksheetModel model)
			{
				this.model = model;
			}

			public object getThrows()
			{
				// Runs the form close so that ThrowingSupplier's wrapping handles any exception it
				// throws.
				return this.model.closeFormWithOwnWriter();
			}

			public object get()
			{
				return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.get(this);
			}

			public object getOrRethrowAs(global::java.util.function.Function mapper)
			{
				return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, mapper);
			}

			public object getOrDefault(object defaultValue)
			{
				return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultValue);
			}

			public object getOrDefault(global::java.util.function.Supplier defaultSupplier)
			{
				return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultSupplier);
			}
		}

		private sealed class CloseDocumentRunnable : com.intuit.cg.fs.fps.util.ThrowingRunnable
		{
			private readonly com.intuit.cg.fs.fps.api.pdf.PdfDocument document;

			internal CloseDocumentRunnable(com.intuit.cg.fs.fps.api.pdf.PdfDocument document)
			{
				this.document = document;
			}

			public void runThrows()
			{
				// The document being closed is the shared appender document, not a copy.
				this.document.close();
			}

			public void run()
			{
				com.intuit.cg.fs.fps.util.ThrowingRunnable.__DefaultMethods.run(this);
			}

			public void runOrRethrowAs(global::java.util.function.Function mapper)
			{
				com.intuit.cg.fs.fps.util.ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, mapper);
			}
		}

		private sealed class DocumentExceptionMapper : global::java.util.function.Function
		{
			internal DocumentExceptionMapper()
			{
			}

			public object apply(object cause)
			{
				// The cause is cast to java.lang.Exception, so a non-exception throwable passed
				// here would fail the cast.
				return new com.intuit.cg.fs.fps.api.pdf.PdfDocumentException((global::java.lang.Exception)cause);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class CloseFormWithWriterSupplier : com.intuit.cg.fs.fps.util.ThrowingSupplier
		{
			private readonly SmartWorksheetModel model;
			private readonly com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter writer;

			internal CloseFormWithWriterSupplier(SmartWorksheetModel model, com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter writer)
			{
				this.model = model;
				this.writer = writer;
			}

			public object getThrows()
			{
				// Carries the caller's writer into the close, as used by getFilledPageAsTemplate.
				return this.model.closeFormWithWriter(this.writer);
			}

			public object get()
			{
				return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.get(this);
			}

			public object getOrRethrowAs(global::java.util.function.Function mapper)
			{
				return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, mapper);
			}

			public object getOrDefault(object defaultValue)
			{
				return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultValue);
			}

			public object getOrDefault(global::java.util.function.Supplier defaultSupplier)
			{
				return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultSupplier);
			}
		}

		private sealed class ReportPdfMapper : global::java.util.function.Function
		{
			private readonly SmartWorksheetModel model;
			private readonly com.intuit.cg.fs.fps.api.pdf.PdfRegion region;

			internal ReportPdfMapper(SmartWorksheetModel model, com.intuit.cg.fs.fps.api.pdf.PdfRegion region)
			{
				this.model = model;
				this.region = region;
			}

			public object apply(object bytes)
			{
				// Reorders the arguments into toReportPdf's region-first signature.
				return this.model.toReportPdf(this.region, (byte[])bytes);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class AddElementConsumer : global::java.util.function.Consumer
		{
			private readonly com.intuit.cg.fs.fps.ml.report.RptFrame.Builder builder;

			internal AddElementConsumer(com.intuit.cg.fs.fps.ml.report.RptFrame.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object element)
			{
				// Mutates the builder it was constructed with rather than returning a new one.
				this.builder.element((com.intuit.cg.fs.fps.ml.report.RptPdf)element);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
