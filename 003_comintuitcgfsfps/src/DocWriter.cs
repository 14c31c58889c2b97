namespace com.intuit.cg.fs.fps
{
	/// <summary>
	/// Receives the events of a print job written by PrintJob.writeDocument: the document, each
	/// formset, each form with its renderer, its pages and tables, and statement events.
	/// </summary>
	public interface DocWriter : FormEvents
	{
		/// <summary>
		/// This is the first event of PrintJob.writeDocument, before any formset; documentClosed is
		/// the last.
		/// </summary>
		void documentOpened(PrintJob printJob, com.intuit.cg.fs.fps.repository.FormsetRepository formRepo);

		void documentClosed(PrintJob printJob);

		void formsetOpened(com.intuit.cg.fs.fps.model.FormsetModel formset);

		void formsetClosed(com.intuit.cg.fs.fps.model.FormsetModel formset);

		/// <summary>
		/// writeDocument calls this overload once per form instance, after formOpened, and closes
		/// the renderer before formClosed.
		/// </summary>
		com.intuit.cg.fs.fps.render.RenderStrategy createRenderer(com.intuit.cg.fs.fps.model.FormModel form, com.intuit.cg.fs.fps.api.PrintOptions printOptions);

		com.intuit.cg.fs.fps.render.RenderStrategy createRenderer(com.intuit.cg.fs.fps.model.FormModel form, com.intuit.cg.fs.fps.api.PrintOptions printOptions, com.belvolio.text.pdf.PdfCopy copy);

		/// <summary>
		/// Legacy forms are sent to the FormModel overload, so a DocWriter implements only the
		/// FormModel forms. The cast throws for a form that is not a FormModel.
		/// </summary>
		com.intuit.cg.fs.fps.render.RenderStrategy FormEvents.createRenderer(com.intuit.cg.fs.fps.model.LegacyFormModel form, com.intuit.cg.fs.fps.api.PrintOptions printOptions, com.belvolio.text.pdf.PdfCopy copy) => createRenderer((com.intuit.cg.fs.fps.model.FormModel)form, printOptions, copy);

		void formOpened(com.intuit.cg.fs.fps.model.FormModel form);

		void formClosed(com.intuit.cg.fs.fps.model.FormModel form);

		void pageOpened(com.intuit.cg.fs.fps.model.FormModel form);

		void pageClosed(com.intuit.cg.fs.fps.model.FormModel form);

		void extraPageAdded(string pageId, string pageDescription, com.belvolio.text.pdf.PdfCopy pdfCopy);

		void tableOpened(com.intuit.cg.fs.fps.model.TableModel table);

		void tableClosed(com.intuit.cg.fs.fps.model.TableModel table);

		void smartWorksheetProcessingStarted();

		void smartWorksheetProcessingCompleted();
	}
}
