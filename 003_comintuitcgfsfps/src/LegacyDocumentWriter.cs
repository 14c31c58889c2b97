namespace com.intuit.cg.fs.fps
{
	/// <summary>
	/// Receives the events of the legacy (FormML) print path: document, formset and form opened
	/// and closed, the renderer for each form, statements and bookmark events.
	/// </summary>
	public interface LegacyDocumentWriter : FormEvents
	{
		void documentOpened();

		void documentClosed();

		void formsetOpened(com.intuit.cg.fs.fps.model.LegacyFormsetModel formset);

		void formsetClosed(com.intuit.cg.fs.fps.model.LegacyFormsetModel formset);

		void formOpened(com.intuit.cg.fs.fps.model.LegacyFormModel form);

		void formClosed(com.intuit.cg.fs.fps.model.LegacyFormModel form);

		com.intuit.cg.fs.fps.render.RenderStrategy createRenderer(com.intuit.cg.fs.fps.model.LegacyFormModel form, com.intuit.cg.fs.fps.api.PrintOptions printOptions);


		void processStatements(com.intuit.cg.fs.fps.ml.common.Container statements, string description);

		void extraPageAdded(string pageId, string pageDescription, com.belvolio.text.pdf.PdfCopy pdfCopy);

		com.intuit.cg.fs.fps.pdf.PdfReportFormWriter createReportWriter(com.intuit.cg.fs.fps.model.ReportFormModel reportForm);

		public static class __DefaultMethods
		{
			/// <summary>
			/// The report writer of a writer that has no PDF document of its own: the report is
			/// written into a new document held by the writer's current form.
			/// </summary>
			public static com.intuit.cg.fs.fps.pdf.PdfReportFormWriter createReportWriter(LegacyDocumentWriter writer, com.intuit.cg.fs.fps.model.ReportFormModel reportForm)
			{
				com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter pdfWriter = writer as com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter;
				if (pdfWriter == null)
				{
					throw new java.lang.UnsupportedOperationException("report forms need a PDF document writer");
				}
				return pdfWriter.createReportWriter(reportForm);
			}
		}
	}
}
