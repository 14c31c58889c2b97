/*
 * Renders a form into a staging PDF. On close it builds a letter-size overflow document, draws the
 * staged first page onto it, writes the form's same-page table overflow statement into it, and
 * then copies every resulting page into the caller's final PdfCopy. The base renderer writes to a
 * PdfCopy over the staging document and byte stream, so staging is opened in the constructor and
 * read back only after the base close. Failures while building or copying the overflow are
 * reported as domain events on the form's template instead of being thrown. With no final writer,
 * nothing is staged or copied and close returns 1.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.statement;
using com.intuit.services.fs.common.exception;
using com.belvolio.text;
using com.belvolio.text.pdf;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.render
{
	public class SamePagOverfloweRenderer:PdfFormRenderer
	{
		/// <summary>
		/// Document behind the base PdfCopy; opened in the constructor and closed in close before
		/// its bytes are read.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers) 18)]
		private com.belvolio.text.Document stagingDocument;
		
		/// <summary>
		/// Receives the staged PDF bytes, which close reads after the base close has finished.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers) 18)]
		private java.io.ByteArrayOutputStream stagingArea;
		
		/// <summary>
		/// Destination writer; null turns off staging and overflow copying.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers) 18)]
		private com.belvolio.text.pdf.PdfCopy finalPdfWriter;
		
		/// <summary>
		/// The base receives a new PdfCopy built over stagingDocument and stagingArea, not the
		/// caller's writer; the caller's writer is kept only for the final copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "com.belvolio.text.DocumentException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 159, (byte) 191, (byte) 114, (byte) 103, (byte) 104, (byte) 136, (byte) 136, (byte) 141})]
		public SamePagOverfloweRenderer(com.intuit.cg.fs.fps.model.LegacyFormModel form, com.intuit.cg.fs.fps.api.PrintOptions printOptions, com.belvolio.text.pdf.PdfCopy writer, com.belvolio.text.Document stagingDocument, java.io.ByteArrayOutputStream stagingArea):base(form, new com.belvolio.text.pdf.PdfCopy(stagingDocument, (java.io.OutputStream) stagingArea))
		{
			finalPdfWriter = writer;
			this.stagingDocument = stagingDocument;
			this.stagingArea = stagingArea;
			// The staging document is opened only when there is a final writer, matching close,
			// which closes it only in that case.
			if (finalPdfWriter != null)
			{
				this.stagingDocument.open();
			}
		}
		
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{ "java.io.IOException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 14, (byte) 103, (byte) 103, (byte) 139, (byte) 171, (byte) 198, (byte) 112, (byte) 137, (byte) 123, (byte) 44, (byte) 134, (byte) 198, (byte) 132, (byte) 119, (byte) 108, (byte) 184, (byte) 136, (byte) 132, (byte) 135, (byte) 104, (byte) 105, (byte) 105, (byte) 168, (byte) 255, (byte) 9, (byte) 75, (byte) 226, (byte) 55, (byte) 130, (byte) 142, (byte) 238, (byte) 69, (byte) 226, (byte) 61, (byte) 130, (byte) 206, (byte) 114, (byte) 105, (byte) 131, (byte) 140, (byte) 177, (byte) 109, (byte) 250, (byte) 71, (byte) 226, (byte) 60, (byte) 130, (byte) 110, (byte) 238, (byte) 52, (byte) 235, (byte) 79, (byte) 195})]
		public override int close()
		{
			// The base close runs first so the staged output is complete before it is read; its
			// return value is taken as the number of pages saved.
			int pagesSaved = base.close();
			
			LegacyFormModel form = getForm();
			if (finalPdfWriter != null)
			{
				// Closing the staging document finishes the bytes in stagingArea before they are
				// parsed below.
				stagingDocument.close();
				java.io.ByteArrayOutputStream overflowWriterDataOutput = new java.io.ByteArrayOutputStream();
				com.belvolio.text.Document document = null;
				try
				{
					document = new com.belvolio.text.Document(com.belvolio.text.PageSize.LETTER);
					com.belvolio.text.pdf.PdfWriter overflowWriter = com.belvolio.text.pdf.PdfWriter.getInstance(document, overflowWriterDataOutput);
					
					// Widens the top and bottom margins by 20 units each over the document's
					// defaults before it is opened.
					document.setMargins(document.leftMargin(), document.rightMargin(), document.topMargin() + 20, document.bottomMargin() + 20);
					
					document.open();
					
					// Copy the existing overflow page, if present, to the temp document
					if (pagesSaved > 0)
					{
						// Only page 1 of the staged PDF is imported, placed at 0,0 on the current
						// page; any further staged pages are not carried over.
						com.belvolio.text.pdf.PdfReader overflowReader = new com.belvolio.text.pdf.PdfReader(stagingArea.toByteArray());
						com.belvolio.text.pdf.PdfImportedPage page = overflowWriter.getImportedPage(overflowReader, 1);
						overflowWriter.getDirectContent().addTemplate(page, 0, 0);
					}
					
					
					TableOverflowSamePage statement = form.getTableOverflowSamePage();
					if (statement != null)
					{
						// The page event holds the statement and skips the header on the first
						// page. It is attached before write so that pages produced while writing
						// reach it.
						StatementPageEvent pageEvent = new StatementPageEvent();
						pageEvent.setHeaderOnFirstPage(false);
						overflowWriter.setPageEvent(pageEvent);
						pageEvent.setStatement(statement);
						statement.write(document);
					}
					
					document.close();
				}
				catch (DocumentException e)
				{
					// The DocumentException is wrapped and reported, not rethrown, so close still
					// goes on to copy whatever bytes were written.
					DomainException de = new DomainException("Invalid document in overflow, skipping", e);
					form.getTemplate().generateDomainEvent(de, null);
				}
				catch (DomainException de)
				{
					form.getTemplate().generateDomainEvent(de, null);
				}
				finally
				{
					// Closes the document if an exception left it open, so the bytes below are
					// always read from a closed document.
					if (document != null && document.isOpen())
					{
						document.close();
					}
				}
				
				// Use the final PdfCopy to move the overflow pages
				com.belvolio.text.pdf.PdfReader srcReader = new com.belvolio.text.pdf.PdfReader(overflowWriterDataOutput.toByteArray());
				// Reader pages are numbered from 1, so the loop runs from 1 through numPages
				// inclusive.
				int numPages = srcReader.getNumberOfPages();
				int addedPages = 0;
				for (int p = 1; p <= numPages; p++)
				{
					com.belvolio.text.pdf.PdfImportedPage page = finalPdfWriter.getImportedPage(srcReader, p);
					// A page rejected as badly formatted is reported and skipped while the loop
					// continues. addedPages counts only the pages actually added, so 3 pages with
					// one rejected returns 2.
					try
					{
						finalPdfWriter.addPage(page);
						addedPages++;
					}
					catch (BadPdfFormatException e)
					{
						DomainException de = new DomainException("Invalid page in source PDF, skipping", e);
						form.getTemplate().generateDomainEvent(de, null);
					}
				}
				
				// Returns the pages copied into the final writer, not the base close result.
				return addedPages;
			}
			else
			{
				// With no final writer, one page is reported whatever the base close returned.
				return 1;
			}
		}
	}
}
