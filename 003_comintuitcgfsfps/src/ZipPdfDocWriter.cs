/*
 * Packs each form of a rendered document into its own PDF inside a zip archive written to the
 * given stream. Calls must come in order: documentOpened creates the zip stream, createRenderer
 * lazily opens an in-memory PDF writer for the current form, and formClosed closes that writer and
 * stores its bytes as one zip entry. documentClosed then finishes the archive. The checksum, event
 * and statement calls go straight to the inner PDF writer, so they only work between
 * createRenderer and formClosed.
 */
using java.io;
using java.util;
using java.util.zip;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.pdf.itext;
using com.intuit.cg.fs.fps.render;
using com.belvolio.text.pdf;
using com.intuit.services.fs.common.exception;

namespace com.intuit.cg.fs.fps
{
	
	public sealed class ZipPdfDocWriter : java.lang.Object, com.intuit.cg.fs.fps.LegacyDocumentWriter
	{
		/// <summary>
		/// Caller's stream, wrapped by the zip stream made in documentOpened; closing the zip
		/// closes it as well.
		/// </summary>
		private readonly OutputStream zipOut;
		private ZipOutputStream zip;
		/// <summary>
		/// Holds the current form's PDF bytes and is still read in formClosed after the inner
		/// writer has been cleared.
		/// </summary>
		private ByteArrayOutputStream currentPdfBAOS;
		private LegacyDocumentWriter currentPdfDocWriter;
		private LegacyFormsetModel currentFormset;
		private LegacyFormModel currentForm;
		/// <summary>
		/// Passed to every determineZipFilename call, so its contents carry over from form to form
		/// for the whole document.
		/// </summary>
		private readonly Map existingFilenames;
		private string currentDocumentFilename;

		public ZipPdfDocWriter(OutputStream @out)
		{
			zipOut = @out;
			existingFilenames = new HashMap();
		}

		public void documentOpened()
		{
			zip = new ZipOutputStream(zipOut);
		}

		public void documentClosed()
		{
			try
			{
				zip.finish();
				zip.flush();
				zip.close();
			}
			catch (IOException ex)
			{
				string message = "Error occured on close of zip document";
				throw new DomainException(message, ex);
			}
		}

		public void formsetOpened(LegacyFormsetModel formset)
		{
			currentFormset = formset;
			currentDocumentFilename = formset.getDescription();
		}

		public void formsetClosed(LegacyFormsetModel formset)
		{
		}

		public void formOpened(LegacyFormModel form)
		{
			currentForm = form;
			// Replaces the formset description set in formsetOpened; whichever of the two ran last
			// names the next entry.
			currentDocumentFilename = form.determineZipFilename(existingFilenames);
		}

		public RenderStrategy createRenderer(LegacyFormModel form, PrintOptions printOptions)
		{
			currentForm = form;
			// Only one inner writer exists at a time: a second call before formClosed reuses it
			// and just opens another form on it.
			if (currentPdfDocWriter == null)
			{
				currentPdfBAOS = new ByteArrayOutputStream();

				try
				{
					currentPdfDocWriter = new LegacyPdfDocWriter((OutputStream)currentPdfBAOS, printOptions);
				}
				catch (DomainException ex)
				{
					string message = ex.getMessage();
					throw new SystemException(message);
				}
				currentPdfDocWriter.documentOpened();
				currentPdfDocWriter.formsetOpened(currentFormset);
			}
			currentPdfDocWriter.formOpened(currentForm);
			return currentPdfDocWriter.createRenderer(form, printOptions);
		}

		public RenderStrategy createRenderer(LegacyFormModel form, PrintOptions printOptions, PdfCopy pdfWriter)
		{
			return currentPdfDocWriter.createRenderer(form, printOptions, pdfWriter);
		}

		public void formClosed(LegacyFormModel form)
		{
			// Requires createRenderer to have run since the last formClosed, or the inner writer
			// is null here.
			currentPdfDocWriter.formClosed(currentForm);
			currentPdfDocWriter.formsetClosed(currentFormset);

			try
			{
				currentPdfDocWriter.documentClosed();
				// Cleared so that the next createRenderer starts a fresh PDF for the next entry.
				currentPdfDocWriter = null;
			}
			catch (DomainException ex)
			{
				string message = ex.getMessage();
				throw new SystemException(message);
			}
			ZipEntry entry = new ZipEntry(currentDocumentFilename);

			try
			{
				// putNextEntry closes any entry still open; a name already used in this zip raises
				// a ZipException, which is an IOException and so surfaces as a SystemException.
				zip.putNextEntry(entry);
				zip.write(currentPdfBAOS.toByteArray());
			}
			catch (IOException ex)
			{
				string message = ex.getMessage();
				throw new SystemException(message);
			}
		}

		/// <summary>
		/// Stores a finished PDF as the next entry, under the name of the most recent formOpened
		/// or formsetOpened.
		/// </summary>
		public void writeEntry(byte[] pdf)
		{
			try
			{
				zip.putNextEntry(new ZipEntry(currentDocumentFilename));
				zip.write(pdf);
			}
			catch (IOException ex)
			{
				throw new SystemException(ex.getMessage());
			}
		}

		public void processStatements(Container statements, string description)
		{
			currentPdfDocWriter.processStatements(statements, description);
		}

		public void addFormEvent(string formId, string description)
		{
			currentPdfDocWriter.addFormEvent(formId, description);
		}

		public void extraPageAdded(string pageId, string pageDescription, PdfCopy pdfCopy)
		{
			LegacyDocumentWriter legacyDocumentWriter = currentPdfDocWriter;
			legacyDocumentWriter.extraPageAdded(pageId, pageDescription, pdfCopy);
		}

		public void removeFormEvent(string formId)
		{
			currentPdfDocWriter.removeFormEvent(formId);
		}

		public com.intuit.cg.fs.common.Checksum getChecksum()
		{
			return currentPdfDocWriter.getChecksum();
		}

		public PdfReportFormWriter createReportWriter(ReportFormModel reportForm)
		{
			return LegacyDocumentWriter.__DefaultMethods.createReportWriter(this, reportForm);
		}
	}
}
