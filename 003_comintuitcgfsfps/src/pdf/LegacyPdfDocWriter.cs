namespace com.intuit.cg.fs.fps.pdf
{
	using Document = com.belvolio.text.Document;
	using DocumentException = com.belvolio.text.DocumentException;
	using PageSize = com.belvolio.text.PageSize;
	using PdfCopy = com.belvolio.text.pdf.PdfCopy;
	using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
	using PdfBookmark = com.intuit.cg.fs.fps.api.pdf.PdfBookmark;
	using PdfDocument = com.intuit.cg.fs.fps.api.pdf.PdfDocument;
	using Checksum = com.intuit.cg.fs.common.Checksum;
	using Container = com.intuit.cg.fs.fps.ml.common.Container;
	using DomainEvent = com.intuit.cg.fs.fps.journal.DomainEvent;
	using Event = com.intuit.cg.fs.fps.journal.Event;
	using EventJournal = com.intuit.cg.fs.fps.journal.EventJournal;
	using LegacyFormModel = com.intuit.cg.fs.fps.model.LegacyFormModel;
	using LegacyFormsetModel = com.intuit.cg.fs.fps.model.LegacyFormsetModel;
	using ReportFormModel = com.intuit.cg.fs.fps.model.ReportFormModel;
	using NonRenderer = com.intuit.cg.fs.fps.render.NonRenderer;
	using PdfFormRenderer = com.intuit.cg.fs.fps.render.PdfFormRenderer;
	using RenderStrategy = com.intuit.cg.fs.fps.render.RenderStrategy;
	using SamePagOverfloweRenderer = com.intuit.cg.fs.fps.render.SamePagOverfloweRenderer;
	using StatementLocation = com.intuit.cg.fs.fps.statement.StatementLocation;
	using FormTemplate = com.intuit.cg.fs.fps.template.FormTemplate;
	using ITextAppender = com.intuit.cg.fs.fps.pdf.itext.ITextAppender;

	/// <summary>
	/// The PDF writer of the legacy (FormML) print path. It is a PdfDocumentWriter, so bookmarks,
	/// statements, report forms and the document properties are written the same way as on the
	/// document-model path; the forms themselves are drawn by renderers over the iText copy
	/// behind the writer's document.
	/// </summary>
	public class LegacyPdfDocWriter : PdfDocumentWriter, LegacyDocumentWriter
	{
		private readonly Checksum documentChecksum = Checksum.getInstance();

		public LegacyPdfDocWriter(java.io.OutputStream @out, PrintOptions printOptions) : base(@out, printOptions)
		{
		}

		private PdfCopy getCopy()
		{
			return getCopy(getPdfDoc());
		}

		private static PdfCopy getCopy(PdfDocument document)
		{
			ITextAppender appender = document as ITextAppender;
			return appender != null ? appender.getActualCopyWriter() : null;
		}

		public virtual void documentOpened()
		{
			openDocument();
		}

		public virtual void documentClosed()
		{
			closeDocument();
		}

		public virtual void formsetOpened(LegacyFormsetModel formset)
		{
			// The form renderers reach this writer through their formset (bookmarks, copies).
			formset.setDocWriter(this);
			openFormset(formset);
			documentChecksum.update(formset.getId());
		}

		/// <summary>
		/// The formset's statements follow its forms; then its bookmark is placed.
		/// </summary>
		public virtual void formsetClosed(LegacyFormsetModel formset)
		{
			processStatements(formset.getStatements(), formset.getDescription());
			closeFormset(formset);
		}

		public virtual void formOpened(LegacyFormModel form)
		{
			documentChecksum.update(form.getId());
			processStatements(form.getStatements(StatementLocation.BEFORE_FORM), form.getStatementDescription());
		}

		public virtual void formClosed(LegacyFormModel form)
		{
			processStatements(form.getStatements(StatementLocation.AFTER_FORM), form.getStatementDescription());
		}

		public virtual LegacyPdfFormWriter createRenderer(LegacyFormModel form)
		{
			return createRenderer(form, form.getPrintOptions(), getCopy());
		}

		public virtual RenderStrategy createRenderer(LegacyFormModel form, PrintOptions printOptions)
		{
			return createRenderer(form, printOptions, getCopy());
		}

		RenderStrategy FormEvents.createRenderer(LegacyFormModel form, PrintOptions printOptions, PdfCopy pdfWriter)
		{
			return createRenderer(form, printOptions, pdfWriter);
		}

		/// <summary>
		/// The renderer for a form that writes into the given document (a staging document of a
		/// smart worksheet or a stamp).
		/// </summary>
		public static LegacyPdfFormWriter createRenderer(LegacyFormModel form, PdfDocument document)
		{
			return createRenderer(form, form.getPrintOptions(), getCopy(document));
		}

		/// <summary>
		/// Template flags are checked in order: overflow onto the same page, then renderable; a
		/// form without a blank PDF (or without an output copy) gets a NonRenderer.
		/// </summary>
		public static LegacyPdfFormWriter createRenderer(LegacyFormModel form, PrintOptions printOptions, PdfCopy pdfWriter)
		{
			FormTemplate template = form.getTemplate();
			LegacyPdfFormWriter renderer;
			if (pdfWriter == null || !template.isRenderable())
			{
				renderer = new NonRenderer(form);
			}
			else if (template.isOverflowSamePage())
			{
				java.io.ByteArrayOutputStream contentOverflowStream = new java.io.ByteArrayOutputStream();
				Document contentOverflow = new Document(PageSize.LETTER);
				try
				{
					renderer = new SamePagOverfloweRenderer(form, printOptions, pdfWriter, contentOverflow, contentOverflowStream);
				}
				catch (DocumentException e)
				{
					string message = template.getFullId().ToString() + ": " + e.Message;
					EventJournal.addEvent(new DomainEvent.Generator(Event.Severity.ERROR, message).loggable(true).inResponse(true).generate());
					renderer = new NonRenderer(form);
				}
			}
			else
			{
				renderer = new PdfFormRenderer(form, pdfWriter);
			}
			return renderer;
		}

		public virtual PdfReportFormWriter createReportWriter(ReportFormModel reportForm)
		{
			return new PdfReportFormWriter(reportForm, this);
		}

		/// <summary>
		/// Writes the statements as report pages after the current page: a page header and an
		/// introduction that names the form, then the statements; the pages get a bookmark.
		/// </summary>
		public virtual void processStatements(Container statements, string description)
		{
			processStatements(statements, new DescriptionSupplier(description));
		}

		public virtual void processStatements(Container statements, java.util.function.Supplier information)
		{
			if (statements != null && !statements.isEmpty())
			{
				string description = java.lang.String.valueOf(information.get());
				byte[] bytes = StatementUtil.writeStatements(statements, description);
				if (bytes.Length > 0)
				{
					addFormBookmark(new PdfBookmark("Statements", description, getCurrentPageNumber(), true));
					appendDocument(bytes);
				}
			}
		}

		public virtual void addFormEvent(string formId, string description)
		{
			addFormBookmark(new PdfBookmark(formId, description, getCurrentPageNumber(), true));
		}

		/// <summary>
		/// A page of another copy (an overflow document) counts after that copy's pages.
		/// </summary>
		public virtual void extraPageAdded(string pageId, string pageDescription, PdfCopy pdfCopy)
		{
			int currentPage = getCurrentPageNumber();
			if (pdfCopy != null && !object.ReferenceEquals(getCopy(), pdfCopy))
			{
				currentPage += pdfCopy.getCurrentPageNumber() - 1;
			}
			addFormBookmark(new PdfBookmark(pageId, pageDescription, currentPage, true));
		}

		public virtual void removeFormEvent(string formId)
		{
			if (formsetBookmark != null)
			{
				formsetBookmark.removeSubBookmark(formId);
			}
		}

		public virtual Checksum getChecksum()
		{
			return documentChecksum;
		}

		private sealed class DescriptionSupplier : java.lang.Object, java.util.function.Supplier
		{
			private readonly string description;

			internal DescriptionSupplier(string description)
			{
				this.description = description;
			}

			public object get()
			{
				return description;
			}
		}
	}
}
