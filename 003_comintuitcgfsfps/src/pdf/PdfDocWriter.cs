using System;
using System.Collections.Generic;
using System.Text;

using iTextCopy = com.belvolio.text.pdf.PdfCopy;
using DocumentException = com.belvolio.text.DocumentException;
using com.belvolio.text;
using com.belvolio.text.pdf;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.common;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.generated;
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.statement;
using com.intuit.service.fps.api;
using com.intuit.cg.fs.fps.template;
using com.intuit.cg.fs.fps.render;
using com.intuit.services.fs.common.exception;
using SystemException = com.intuit.services.fs.common.exception.SystemException;

namespace com.intuit.cg.fs.fps.pdf {

/// <summary>
/// A DocWriter that writes a PDF document.
/// </summary>
/// <seealso cref="DocWriter">
/// 
/// </seealso>
 public sealed class PdfDocWriter : Object, DocWriter {

	/// <summary>
	/// Used to store the list of ids printed by ITextFormWriter
	/// </summary>
	private StringBuilder idsPrinted = new StringBuilder();

	/// <summary>
	/// Set once the document opens, from whether the print job lacks a print list; chooses which
	/// no-forms message is thrown on close.
	/// </summary>
	private bool printListIsDefault = false;

	private Checksum documentChecksum = Checksum.getInstance();

	private Document pdfDoc;
	private iTextCopy copy;

	private Bookmarks docBookmarks;
	private Bookmarks.Bookmark formsetBookmark;
	// Setup logger
	private static FPSLogger logger = FPSLogger.getLogger(ikvm.runtime.Util.getClassFromTypeHandle(typeof(PdfDocWriter).TypeHandle));

	/// <summary>
	/// Called before first use so the class's static fields are set up.
	/// </summary>
	public static void ensureInitialized() {
	}

	/// <summary>
	/// Shared opening of both no-forms messages, so each says what failed before suggesting causes.
	/// </summary>
	private const string NO_FORMS_PREFIX = "No Forms were successfully processed within the specified Formsets. Some things you might check: ";

	public const string NO_FORMS_MESSAGE =
		NO_FORMS_PREFIX +
		"Did you pass valid PrintListML and FormML? Do the formset and form IDs in the PrintListML match those in the FormML?";

	public const string DEFAULT_PRINT_LIST_NO_FORMS_MESSAGE =
		NO_FORMS_PREFIX +
		"Did you pass valid FormML? Do the formset and form IDs in the FormML match those in the default print-list?";

	/// <summary>
	/// Add statements to the current formset
	/// </summary>
	/// <param name="statements"> the statements to add </param>
	/// <param name="description"> where the data is written to </param>
	public void processStatements(Container statements, string description) {
		if (statements.size() > 0) {
			StatementUtil.appendStatements(copy, statements, description, this);
		}
	}

	/// <summary>
	/// Encrypt the PDF if a password is provided
	/// </summary>
	/// <param name="password"> the password to use.  null does
	///  no encryption </param>
	private void encrypt(string password) {
		// A null password leaves the output unencrypted; an empty string still encrypts.
		if (password != null) {
			try {
				// Readers may print, copy and use screen readers; other permissions are withheld.
				// The password is turned into bytes with the platform default encoding.
				copy.setEncryption(Encoding.Default.GetBytes(password), null, PdfWriter.ALLOW_PRINTING | PdfWriter.ALLOW_COPY | PdfWriter.ALLOW_SCREENREADERS, PdfWriter.STANDARD_ENCRYPTION_128);
			} catch (DocumentException e) {
				// Encryption must be set before the document opens, which is why documentOpened
				// calls this before pdfDoc.open().
				string message = "iText API call out of order";
				throw new SystemException(message,e);
			}
		}
	}

	/// <summary>
	/// Falls back from the implementation version to the interface version, then to the root's
	/// normalized compatibility version. Returns empty when the formset has no FML.
	/// </summary>
	private string determineFormsetVersionToLog(FormsetModel formset) {
		string version = "";
		FmlFormset fml = formset.getFml();
		if (fml != null) {
			version = fml.getCidImplementationVersion();
			// An empty implementation version falls through like null, but only a null interface
			// version falls through to the root.
			if (version == null || version.Equals("")) {
				version = fml.getInterfaceVersion();
				if (version == null) {
					FmlRoot root = (FmlRoot) fml.getParent();
					version = FormsetVersion.normalize(root.getCompatibilityVersion());
				}
			}
		}
		return version;
	}

	/// <summary>
	/// Add Smart Worksheets to the current formset
	/// </summary>
	/// <param name="smartWorksheets"> the smart worksheets </param>
	/// <param name="description"> where the data is written to </param>
	public void processSmartWorksheets(java.util.List smartWorksheets, string description) {
		if (smartWorksheets.size() > 0) {
			StatementUtil.appendSmartWorksheets(copy, smartWorksheets, description);
		}
	}

	/// <summary>
	/// Nests the bookmark under another formset's top-level bookmark when an attach id is set.
	/// Returns false when it is not attached, so the caller adds it at top level.
	/// </summary>
	private bool attachToTopLevelBookmark(FormsetModel formset, Bookmarks.Bookmark bookmark) {
		bool attached = false;
		string attachFormsetId = formset.getAttachFormseId();
		if (attachFormsetId != null) {
			string formsetId = Item.Type.FORMSET.createId(null, attachFormsetId).ToString();
			attached = docBookmarks.attachToTopLevelBookmark(bookmark, formsetId);
		}
		return attached;
	}

	/// <summary>
	/// Factory for creating <seealso cref="RenderStrategy"/> objects.
	/// </summary>
	/// <param name="form"> The form for which to create a <seealso cref="IPageWriter"/> and <seealso cref="RenderStrategy"/>. </param>
	/// <param name="printOptions"> Description of the print options. </param>
	/// <param name="pdfWriter"> The PDF copy writer. </param>
	/// <returns> The render strategy object to be used when rendering this form. </returns>
	public RenderStrategy createRenderer(FormModel form, PrintOptions printOptions, iTextCopy pdfWriter) {
		FormTemplate template = form.getTemplate();
		AbstractRenderStrategy renderer;
		// The template flags are checked in order, so share-page wins over overflow, which wins
		// over plain renderable.
		if (template.isSharePage()) {
			renderer = new SharePageRenderer(form, printOptions, pdfWriter);
		} else if (template.isOverflowSamePage()) {
			java.io.ByteArrayOutputStream contentOverflowStream = new java.io.ByteArrayOutputStream();
			Document contentOverflow = new Document(PageSize.LETTER);
			try {
				renderer = new SamePagOverfloweRenderer((LegacyFormModel)form, printOptions, pdfWriter, contentOverflow, contentOverflowStream);
			} catch (DocumentException e) {
				string message = template.getFullId().ToString() + ": " + e.Message;
				DomainEvent evt =
					new DomainEvent.Generator(Event.Severity.ERROR, message).
						loggable(true).
						inResponse(true).
						generate();
				EventJournal.addEvent(evt);
				renderer = new NonRenderer((LegacyFormModel)form);
			}
		} else if (template.isRenderable()) {
			renderer = new PdfFormRenderer(form, printOptions, pdfWriter);
		} else {
			renderer = new NonRenderer((LegacyFormModel)form);
		}
		return renderer;
	}

		/// <summary>
		/// Constructor. Create a new instance of PdfDocWriter. </summary>
	public PdfDocWriter(java.io.OutputStream @out) {
		this.pdfDoc = new Document();
		try {

			copy = new FontsSmartCopy(pdfDoc, FontManager.STANDARD_FONTS, @out);
		} catch (DocumentException e) {
			throw new DomainException(e);
		}
	}

	/// <summary>
	/// Called after PdfDocument is opened
	/// </summary>
	public void documentOpened(PrintJob printJob, FormsetRepository formsetRepo) {
		encrypt(printJob.getPassword());
		pdfDoc.addCreator("Intuit Inc. FPS v3 (" + ServiceImplementationVersion.getVersion() + ")");
		// Turns off viewer print scaling so printed pages keep their exact size.
		copy.addViewerPreference(PdfName.PRINTSCALING, PdfName.NONE);
		copy.setViewerPreferences(PdfWriter.PageModeUseOutlines);
		// Full compression is used only for unencrypted output.
		if (printJob.getPassword() == null) {
			copy.setFullCompression();
		}
		pdfDoc.open();
		docBookmarks = new Bookmarks();
		printListIsDefault = !printJob.hasPrintList();
	}

	/// <summary>
	/// Called after PdfDocument is closed
	/// </summary>
	public void documentClosed(PrintJob printJob) {
		// Bookmarks must be written while the document is still open.
		docBookmarks.writeTo(copy); // Do this before pdfDoc is closed
		// The current page number stays at 1 until a page has been added, so this means no form
		// produced any output.
		if (copy.getCurrentPageNumber() == 1) {
			string msg = printListIsDefault ? DEFAULT_PRINT_LIST_NO_FORMS_MESSAGE : NO_FORMS_MESSAGE;
			throw new InvalidFormsetRequestException(msg);
		}
		pdfDoc.addHeader("DataCheck", printJob.getDataCheck());
		pdfDoc.addHeader("DocumentDataCheck", documentChecksum.getResult());
		pdfDoc.addHeader("ServiceImplementationVersion", ServiceImplementationVersion.getVersion());

		pdfDoc.close();

	}

	/// <summary>
	/// Called after PdfFormSet is opened
	/// </summary>
	public void formsetOpened(FormsetModel formset) {
		// Reset the ids printed given that this is a new formset
		idsPrinted.Length = 0;

		string formsetDescription = formset.getDescription();
		string formsetId = formset.getFullId().ToString();
		// The formset bookmark starts at the page where the formset begins.
		formsetBookmark = docBookmarks.generateBookmark(formsetId, formsetDescription, copy.getCurrentPageNumber());
		documentChecksum.update(formsetId);

		// The builder was just cleared, so this separator is never added here; entries begin as
		// "id(version)".
		if (idsPrinted.Length > 0) {
			idsPrinted.Append(",");
		}
		string formsetVersion = this.determineFormsetVersionToLog(formset);
		idsPrinted.Append(formset.getId()).Append("(").Append(formsetVersion).Append(")");
	}

	/// <summary>
	/// Called after PdfFormSet is closed
	/// </summary>
	public void formsetClosed(FormsetModel formset) {
		string description = formset.getDescription();
		processSmartWorksheets(formset.getSmartWorksheets(), description);
		processStatements(formset.getStatements(), description);
		// A formset with no form or page bookmarks under it is left out of the outline.
		if (formsetBookmark.hasSubBookmark()) {
			if (!attachToTopLevelBookmark(formset, formsetBookmark)) {
				docBookmarks.add(formsetBookmark);
			}
		}
		// Logs one line per formset, listing the formset and its printed form ids.
		logger.generalMessage("Formset and Forms used: ").forms(idsPrinted.ToString()).info();
	}

	/// <summary>
	/// Factory for creating <seealso cref="RenderStrategy"/> objects.
	/// Uses default writer. </summary>
	/// <param name="form"> The form for which to create a <seealso cref="IPageWriter"/> and <seealso cref="RenderStrategy"/>. </param>
	/// <param name="printOptions"> Description of the print options. </param>
	/// <returns> The render strategy object to be used when rendering this form. </returns>
  public RenderStrategy createRenderer(FormModel form, PrintOptions printOptions) {
    return createRenderer(form, printOptions, copy);
  }

	/// <summary>
	/// Called after an extract from the a statement is opened
	/// </summary>
	public void formOpened(FormModel form) {
		documentChecksum.update(form.getId());
		processStatements(form.getStatements(StatementLocation.BEFORE_FORM), form.getStatementDescription());
	}

	/// <summary>
	/// Called after an extract from the form statement is closed
	/// </summary>
	public void formClosed(FormModel form) {
		processStatements(form.getStatements(StatementLocation.AFTER_FORM), form.getStatementDescription());
		// Form ids follow the formset entry, separated by commas.
		idsPrinted.Append(",").Append(form.getId());
	}

	/// <summary>
	/// Called after a page is opened
	/// </summary>
	public void pageOpened(FormModel form) {
		// Do nothing
	}

	/// <summary>
	/// Called after a page is closed
	/// </summary>
	public void pageClosed(FormModel form) {
		// Do nothing
	}

	public void tableOpened(TableModel table) {
		// Do nothing
	}

	public void tableClosed(TableModel table) {
		// Do nothing
	}

	public void smartWorksheetProcessingStarted() {
	}

	public void smartWorksheetProcessingCompleted() {
	}


	/// <seealso cref="com.intuit.cg.fs.fps.api.pdf.FormWriter#addFormEvent(String, String)"/>
	public void addFormEvent(string formId, string description) {
		// Form events are ignored until a formset has opened.
		if (formsetBookmark != null) {
			int currentPage = copy.getCurrentPageNumber();
			formsetBookmark.addSubBookmark(formId, description, currentPage);
		}
	}

	public void extraPageAdded(string pageId, string pageDescription, iTextCopy pdfCopy) {
		int currentPage = copy.getCurrentPageNumber();
		// if newly added page is belong to overlfow document, count total page of overflow document before this page then add to formsetbookmark.
		if (!ReferenceEquals(copy, pdfCopy)) {
			int totalPage = pdfCopy.getCurrentPageNumber() - 1;
			currentPage += totalPage;
		}
		if (formsetBookmark != null) {
			formsetBookmark.addSubBookmark(pageId, pageDescription, currentPage);
		}
		
	}

	/// <seealso cref="com.intuit.cg.fs.fps.api.pdf.FormWriter#removeFormEvent(String)"/>
	public void removeFormEvent(string formId) {
		if (formsetBookmark != null) {
			formsetBookmark.removeSubBookmark(formId);
		}

	}

	/// <summary>
	/// Return the total page count. 
	/// Should not be invoked before iterator closed, or may produce a incorrect result. 
	/// </summary>
	/// <returns> total page count of the form </returns>
	public int getTotalNumPages() {
		// Page numbers start at 1 and point at the next page to be written, so the count is that
		// number minus one.
		return copy.getCurrentPageNumber() - 1;
	}

	public Checksum getChecksum() {
		return documentChecksum;
	}

}

}
