namespace com.intuit.cg.fs.fps.pdf
{
	using Consumer = java.util.function.Consumer;
	using Iterator = java.util.Iterator;
	using Map = java.util.Map;
	using PdfCanvas = com.intuit.cg.fs.fps.api.pdf.PdfCanvas;
	using PdfDocument = com.intuit.cg.fs.fps.api.pdf.PdfDocument;
	using PdfPage = com.intuit.cg.fs.fps.api.pdf.PdfPage;
	using PdfRegion = com.intuit.cg.fs.fps.api.pdf.PdfRegion;
	using OutputContext = com.intuit.cg.fs.fps.context.OutputContext;
	using RptReport = com.intuit.cg.fs.fps.ml.report.RptReport;
	using PhysicalReportModeler = com.intuit.cg.fs.fps.report.PhysicalReportModeler;
	using PhysicalSplitContainer = com.intuit.cg.fs.fps.report.PhysicalSplitContainer;
	using Container = com.intuit.cg.fs.fps.util.Container;

	/// <summary>
	/// Writes a report as PDF pages: the report is laid out into page-sized pieces inside a
	/// half-inch margin, and each piece is drawn on a new page of the document after the page's
	/// canvas has been prepared by the initializer.
	/// </summary>
	public sealed class PdfReportWriter : java.lang.Object
	{
		private PdfReportWriter()
		{
		}

		/// <summary>
		/// Landscape reports get landscape letter pages, the others portrait letter.
		/// </summary>
		public static PdfRegion getPageSizeFor(RptReport report)
		{
			return report.isLandscape() ? PdfRegion.LANDSCAPE : PdfRegion.LETTER;
		}

		public static void write(RptReport report, Map deferredCells, PdfDocument document, PdfRegion pageSize, Consumer canvasInitializer)
		{
			PdfRegion drawable = pageSize.offset(PdfRegion.HALF_INCH_MARGIN, PdfRegion.HALF_INCH_MARGIN);
			Container pages = PhysicalReportModeler.create(report, deferredCells, drawable, document);
			Iterator iterator = pages.iterator();
			while (iterator.hasNext())
			{
				PhysicalSplitContainer page = (PhysicalSplitContainer)iterator.next();
				PdfPage pdfPage = document.addPage(pageSize);
				PdfCanvas canvas = pdfPage.getCanvas();
				try
				{
					if (canvasInitializer != null)
					{
						canvasInitializer.accept(canvas);
					}
					if (page.hasPieceThatFits())
					{
						page.getPieceThatFits().draw(canvas, drawable, OutputContext.none());
					}
				}
				finally
				{
					canvas.close();
					pdfPage.close();
				}
			}
		}
	}
}
