/*
 * Renders a report form model into a PDF and appends its pages to the document held by the shared
 * document writer. writeForm builds the report into an in-memory PDF through PdfReportWriter. A
 * CanvasInitializer callback passed to that writer draws the filtered watermarks and the legacy
 * watermark on each canvas it receives. The finished bytes are reopened by appendDocument, and
 * every page is imported into the target document with a no-op modifier before the reader is freed
 * and closed. Java exceptions raised anywhere in that path are logged as an INFO domain event
 * instead of being thrown.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using java.io;
using java.util;
using java.util.function;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.pdf
{
	public sealed class PdfReportFormWriter : FormWriter
	{
        /// <summary>
        /// Source of the report, deferred formatting cells, watermarks and the id used in error
        /// messages.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
		private ReportFormModel reportFormModel;

      
		[LineNumberTable(new byte[] {
			159, 177, 108, 140, 102, 145, 104, 239, 
			76, 124, 255, 17, 48, 255, 95, 82, 
			255, 6, 74, 226, 56, 194, 127, 11, 
			109, 114, 135
		})]
		public override void  writeForm()
		{
			try
			{
				RptReport report = reportFormModel.getReport();
				Map deferredCells = reportFormModel.getDeferredFormattingCells();
				ByteArrayOutputStream bytes = new ByteArrayOutputStream();
				// The report is first rendered to a separate in-memory document so that a failure
				// here leaves the target document untouched.
				PdfDocument doc = PdfFactoryProvider.getFactory().creator(bytes).open();
				try
				{
					PdfRegion size = PdfReportWriter.getPageSizeFor( report);
					Consumer canvasInitializer = new CanvasInitializer(this, size);
					// The canvasInitializer is called back by the report writer with a canvas,
					// which is how the watermarks get drawn on the report pages.
					PdfReportWriter.write(report, deferredCells, doc, size, canvasInitializer);
				}
				catch (System.Exception failure)
				{
					// Closes the partial document, keeps any close failure as suppressed on the
					// original, and rethrows it to the outer handler.
					if (doc != null)
					{
						try
						{
							doc.close();
						}
						catch (System.Exception closeFailure)
						{
							java.lang.Throwable.instancehelper_addSuppressed(failure, closeFailure);
						}
					}
					throw;
				}
				if (doc != null)
					doc.close();
				// The document has already been closed, so the bytes handed over are complete, and
				// failures in appendDocument are also caught below.
				appendDocument(bytes.toByteArray());
			}
			catch (System.Exception exception)
			{
				java.lang.Exception e = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
				// Only exceptions that map to java.lang.Exception are turned into events; anything
				// else is rethrown unchanged.
				if (e == null)
				{
					throw;
				}
				// For id R1 and message boom, the text is "Could not create report form: R1:
				// boom".
				String errMsg = java.lang.String.format("Could not create report form: %s: %s", new object[] { reportFormModel.getId(), e.getMessage() });
				// The failure is recorded as an INFO event that is marked loggable and in
				// response, and writeForm returns normally.
				var generator = new DomainEvent.Generator(Event.Severity.INFO, errMsg).inResponse(true).loggable(true);
				DomainEvent evt = generator.generate();
				EventJournal.addEvent(evt);
			}
		}
		
		[LineNumberTable(new byte[] { 159, 168, 105, 103 })]
		public PdfReportFormWriter(ReportFormModel reportFormModel, PdfDocumentWriter documentWriter) : base(documentWriter)
		{
			
			this.reportFormModel = reportFormModel;
		}
		
		[LineNumberTable(new byte[] {
			22, 108, 145, 139, 19, 198, 102, 121, 
			235, 56, 255, 21, 73
		})]
		private void  appendDocument(byte[] bytes)
		{
			
			// The target is the document owned by the writer passed to the constructor, so forms
			// written through that writer accumulate in one document.
			PdfDocument mergableDoc = this.documentWriter.getPdfDoc();
			PdfDocument doc = PdfFactoryProvider.getFactory().reader(bytes).open();
			try
			{
				int i = 1;
				// Pages are numbered from 1, so the loop runs from 1 to the page count inclusive;
				// a document with no pages imports nothing.
				while (i <= doc.getNumberOfPages())
				{
					mergableDoc.importPage(doc, i, new ImportedPageModifier());
					++ i;
				}
				// The target is flushed and the reader is released from it before the reader
				// itself is closed.
				mergableDoc.flush();
				mergableDoc.freeReader(doc);
			}
			catch (System.Exception failure)
			{
				if (doc != null)
				{
					try
					{
						doc.close();
					}
					catch (System.Exception closeFailure)
					{
						java.lang.Throwable.instancehelper_addSuppressed(failure, closeFailure);
					}
				}
				throw;
			}
			if (doc != null)
				doc.close();
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[LineNumberTable(new byte[] {
			159, 186, 109, 159, 3, 108, 136, 137
		})]
		private void  writePdf(PdfRegion size, PdfCanvas canvas)
		{
			
			// A new page writer with default print options is created for each canvas callback.
			PdfPageWriter writer = new  PdfPageWriter(canvas, size, new PrintOptions());

			// Each filtered watermark is drawn through the page writer, and the legacy watermark
			// is drawn after them directly on the canvas.
			this.reportFormModel.getFilteredWatermarks().forEach(new WatermarkDrawer(writer));
		
			PdfWatermark legacyWatermark = this.reportFormModel.getLegacyWatermark();
			if (legacyWatermark.isDrawable())
			{
				legacyWatermark.writeTo(canvas);
			}
		}

		/// <summary>
		/// Leaves imported pages unchanged; ImportedPageModifier routes every import through it.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void  modifyImportedPage(PdfPage page)
		{
		}

		/// <summary>
		/// Binds a page size to this writer so the report writer's canvas callback can reach
		/// writePdf.
		/// </summary>
		private sealed class CanvasInitializer : Consumer
		{
			private readonly PdfReportFormWriter formWriter;
			private readonly PdfRegion size;

			internal CanvasInitializer(PdfReportFormWriter formWriter, PdfRegion size)
			{
				this.formWriter = formWriter;
				this.size = size;
			}

			public void  accept(object canvas)
			{
				formWriter.writePdf(size, (PdfCanvas) canvas);
			}

			public  Consumer  andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Stateless callback passed to each importPage call in appendDocument.
		/// </summary>
		private sealed class ImportedPageModifier : Consumer
		{
			internal ImportedPageModifier()
			{
			}

			public void  accept(object page)
			{
				PdfReportFormWriter.modifyImportedPage((PdfPage) page);
			}

			public  Consumer  andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Draws each watermark passed by forEach with the one page writer it was given.
		/// </summary>
		private sealed class WatermarkDrawer : Consumer
		{
			private readonly PdfPageWriter writer;

			internal WatermarkDrawer(PdfPageWriter writer)
			{
				this.writer = writer;
			}

			public void  accept(object watermark)
			{
				writer.drawWatermark((WatermarkModel) watermark);
			}

			public  Consumer  andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
