/*
 * Renders one form into a shared PDF copy writer. At construction it imports each page of the form
 * template's PDF as a Page, then builds a LegacyFormWriter over that list. Drawing, text,
 * checkbox, image and barcode calls are passed on to that writer. Text, barcode and checkbox
 * values are also fed to the document checksum first. close draws the form watermark and fills in
 * the total page count if none was set. It then appends the writable pages, plus any after-form
 * table overflow pages, to the output and advances currentPageNumber by the number written.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.barcode;
using com.intuit.cg.fs.fps.api.pdf;
using PrintType = com.intuit.service.fps.api.PrintType;
using com.intuit.cg.fs.fps.format;
using Justification = com.intuit.cg.fs.fps.api.pdf.PdfJustification;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.pdf.itext;
using com.intuit.cg.fs.fps.statement;
using com.intuit.cg.fs.fps.template;
using com.intuit.services.fs.common.exception;
using com.belvolio.text;
using com.belvolio.text.pdf;
using PdfReader = com.belvolio.text.pdf.PdfReader;
using IKVM.Attributes;
using IKVM.Runtime;
using java.awt;
using ikvm.@internal;


namespace com.intuit.cg.fs.fps.render
{
	
	/// <summary>
	/// The page list and the writer over it are fixed at construction; only the two page counters
	/// change afterwards, and close reads both.
	/// </summary>
	public class PdfFormRenderer : LegacyPdfFormWriter
	{
		/// <summary>
		/// One Page per source PDF page, in source order; the form's low and high writable page
		/// indices refer to positions in this list.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/List<Lcom/intuit/cg/fs/fps/pdf/Page;>;")]
		private java.util.List pages;
		/// <summary>
		/// Created once by the Factory over pages; every draw and add call below is passed straight
		/// to it.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private LegacyFormWriter formWriter;
		/// <summary>
		/// Number the next appended page will receive; starts at 1 and close adds the count of
		/// pages it wrote.
		/// </summary>
		private int currentPageNumber;
		/// <summary>
		/// Total used in page-number fields; 0 means not set, and close then computes it from this
		/// form's own pages.
		/// </summary>
		private int totalPageCount;
		
		// Builds up the list of form pages from the pages of the pdfReader.

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/intuit/cg/fs/fps/pdf/Page;>;Lcom/belvolio/text/pdf/PdfCopy;Lcom/belvolio/text/pdf/PdfReader;)Ljava/util/List<Lcom/intuit/cg/fs/fps/pdf/Page;>;")]
        [LineNumberTable(new byte[] { 35, 134, 135, 134, 117, 104, 151, 233, 58, 230,
			75, 251, 69, 226, 61, 130, 205})]
		private java.util.List determinePages(java.util.List pages, PdfCopy pdfWriter, PdfReader pdfReader)
		{
			// Go through the pdfReader pages
			if (pdfReader != null)
			{
				// PDF page numbers are 1-based, so the loop runs from 1 to pageCount inclusive.
				int pageCount = pdfReader.getNumberOfPages();
				
				for (int i = 1; i <= pageCount; i++)
				{
					// Depending on the print type the source page may be swapped for a blank page;
					// see getImportedPage.
					PdfImportedPage importedPage = getImportedPage(pdfWriter, pdfReader, i, getPrintOptions().getPrintType());
					
					// PdfCopy.PageStamp allows us to get access to a direct content on the page.
					PdfCopy.PageStamp pageStamp = pdfWriter.createPageStamp(importedPage);
					
					// i stays the source page number even when a blank page replaced the imported
					// content.
					Page tempPage = new Page(getForm(), pdfWriter, importedPage, pageStamp, i, getPrintOptions());
					
					pages.add(tempPage);
				}
				
				try
				{
					// The reader is released from the copy writer only after all its pages are
					// imported; an IOException is rethrown as SystemException, so construction
					// fails.
					pdfWriter.freeReader(pdfReader);
				}
				catch (java.io.IOException e)
				{
					throw new com.intuit.services.fs.common.exception.SystemException(e);
				}
			}
			
			// Returns the same list it was given, now extended; with a null reader it comes back
			// unchanged.
			return pages;
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 64, 181, 175, 222})]
		private PdfImportedPage getImportedPage(PdfCopy pdfWriter, PdfReader pdfReader, int pageNum, PrintType print_type)
		{
			// For the DATA_ONLY print type, once the empty page is initialized, every form page is
			// replaced by that empty page and only its orientation is read from the source.
			if (PrintType.DATA_ONLY.Equals(print_type) && ITextDocumentWriter.checkEmptyPageInitialized())
			{
				// The value is passed in the same argument position as pageNum in the call below,
				// so the empty-page reader is asked for its page 2 for a landscape source page and
				// page 1 otherwise.
				int rotation = isLandscape(pdfReader, pageNum)?2:1;
				// A new PdfReader over the empty-page source is built on every call, once per
				// source page.
				return pdfWriter.getImportedPage(new PdfReader(ITextDocumentWriter.getEmptyPageReader().getActual()), rotation);
			}
			
			// For every other case the source page is imported as it is.
			return pdfWriter.getImportedPage(pdfReader, pageNum);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 80, 109, 131, 141, 114, 56})]
		private bool isLandscape(PdfReader pdfReader, int rpageNum)
		{
			// The crop box is tried first and the media box only when no crop box is found.
			com.belvolio.text.Rectangle rectangle = pdfReader.getBoxSize(rpageNum, "crop");
			
			if (rectangle == null)
			{
				rectangle = pdfReader.getBoxSize(rpageNum, "media");
			}
			
			// Landscape if the box is wider than tall, or rotated by anything but 0 or 180; e.g. a
			// 612x792 box rotated 90 is landscape. With neither box found, the page counts as
			// portrait.
			return rectangle != null && (rectangle.getWidth() > rectangle.getHeight() || (rectangle.getRotation() != 0 && rectangle.getRotation() != 180));
		}
		
		
		
		/// <summary> Calculate the total pages this form will render.</summary>
		/// <returns> the total number of pages.
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 160, 194, 130, 103, 103, 146, 136, 116, 234, 61,
			232, 70})]
		public virtual int calculatePageCount()
		{
			int pageCount = 0;
			
			LegacyFormModel form = getForm();
			
			int lowIndex = form.getLowWritablePageIndex();
			// The writable range is lowIndex inclusive to highIndex exclusive; highIndex is
			// derived using the list size.
			int highIndex = form.getHighWritablePageIndex(pages.size());
			
			for (int i = lowIndex; i < highIndex; i++)
			{
				Page page = (Page) pages.get(i);
				
				// Each Page reports its own count, so the total is the sum of those counts rather
				// than highIndex minus lowIndex.
				pageCount += page.getPageCount();
			}
			
			return pageCount;
		}
		
		
		
		/// <summary> Append the pages within this form to the next available index.</summary>
		/// <returns> the next available page index for this form.
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[]{ 160, 223, 103, 103, 130, 103, 147, 109, 146, 140, 
			180, 105, 104, 136, 144, 145, 115, 101, 230, 49, 235, 84, 159, 13, 140, 169, 
			110, 101, 250, 72, 226, 58, 130, 127, 3, 109, 114, 167, 133, 166, 135, 177, 
			114, 127, 12, 106, 108, 107, 116, 172})]
		private int appendPages(int nextPageNumber, int totalPageCount)
		{
			// Counts pages actually written, overflow pages included; both the return value and
			// the no-pages error below depend on it.
			int writableNumPages = 0;
			
			LegacyFormModel form = getForm();
			LegacyFormsetModel formset = form.getFormset();
			
			int lowIndex = form.getLowWritablePageIndex();
			int highIndex = form.getHighWritablePageIndex(pages.size());
			
			bool useBookmarks = getPrintOptions().isBookmarks();
			
			// Copy numbers are passed on only when bookmarks are on and at least one page of this
			// form, in or out of the writable range, has a copy number.
			bool addCopy = useBookmarks && anyPageWithCopyNumber();
			
			for (int i = lowIndex; i < highIndex; i++)
			{
				Page page = (Page) pages.get(i);
				
				PageModel pageModel = page.getModel();
				
				// Every page in the range gets the number and total on its model, even one that is
				// later skipped as not included.
				pageModel.setActualPageNumber(nextPageNumber);
				pageModel.setTotalPageCount(totalPageCount);
				
				// Only included pages of a form that belongs to a formset are written; the rest
				// add nothing to the count or the numbering.
				if (formset != null && page != null && page.isIncluded())
				{
					// Used to apply a page number 
					form.getTemplate().writePageNumberFields(form, page, nextPageNumber, totalPageCount);
					
					// appendTo returns how many pages it wrote, and that moves the number on for
					// the next page; e.g. starting at 3, a page writing 2 makes the next page 5.
					int num = page.appendTo(form, addCopy, formset.getDocWriter(), nextPageNumber);
					
					writableNumPages += num;
					nextPageNumber += num;
				}
			}
			
			// add any page level table overflow statements to the end of the current form
			java.util.Iterator i2 = form.getStatements(StatementLocation.AFTER_FORM).iterator();
			
            // Only statements that are TableOverflowSpecificForm are written; any other AFTER_FORM
            // statement is skipped.
            while (i2.hasNext())
			{
				Statement statement = (Statement) i2.next();

				TableOverflowSpecificForm osf = statement as TableOverflowSpecificForm;
				
				if (osf != null)
				{
					try
					{
						// Overflow pages continue the numbering after the form's own pages, with
						// null passed in place of a document writer.
						int num2 = osf.writeTo(null, form, addCopy, nextPageNumber);
						
						writableNumPages += num2;
						nextPageNumber += num2;
					}
					catch (DomainException e)
					{
						// A DomainException is logged as an ERROR event and the loop continues, so
						// one failing overflow does not stop the others or the form.
						string errorMsg = "Could not add overflow page(s): " + e.getMessage();
						DomainEvent requestFail = new DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.ERROR, errorMsg).inResponse(true).loggable(true).generate();
						EventJournal.addEvent(requestFail);
					}
				}
			}
			
			// No pages were added to the pdfWriter, during rendering
			if (writableNumPages == 0)
			{
				// The removal runs only when bookmarks are on and a formset is present.
				if (useBookmarks && formset != null)
				{
					// undo addFormEvent in RenderForm
					formset.getDocWriter().removeFormEvent(form.getId());
				}
				
				// Without a formset the message names the formset as none.
				System.String formsetId = formset != null?formset.getId():"none";
				System.String msg = new java.lang.StringBuilder().append("Formset ").append(formsetId).append(" Form ").append(form.getId()).append(": Did not result in any pages being written to PDF. ").append("Check whether any 'required' fields have 'significant' data.").ToString();
				
				// The empty result is reported as an ERROR event, not thrown, so close still
				// returns 0 and rendering goes on.
				DomainEvent.Generator genError = new DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.ERROR).inResponse(true).loggable(true).message(msg);
				EventJournal.addEvent(genError.generate());
			}
			
			return writableNumPages;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 161, 40, 159, 1, 136, 130, 98})]
		private bool anyPageWithCopyNumber()
		{
			// Scans the whole page list, not just the writable range, and stops at the first page
			// with a copy number; an empty list gives false.
			java.util.Iterator i = getPages().iterator();
			
			while (i.hasNext())
			{
				Page page = (Page) i.next();
				
				if (page.hasCopyNumber())
					return true;
			}
			
			return false;
		}
		
		
		
		[Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/pdf/Page;>;")]
		public override java.util.List getPages()
		{
			// Returns the field itself, so changes made through it affect this renderer.
			return pages;
		}
		
        /// <summary>
        /// The form argument is cast to LegacyFormModel, so any other FormModel type fails with an
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 16, 137, 113, 103, 180, 156, 103, 167, 103, 105 })]
        /// <summary>
        /// The form carries its print options, which the renderer reads from it.
        /// </summary>
        public PdfFormRenderer(FormModel form, com.intuit.cg.fs.fps.api.PrintOptions printOptions, PdfCopy pdfWriter)
            : this((LegacyFormModel)form, pdfWriter)
        {
        }

        public PdfFormRenderer(LegacyFormModel model, PdfCopy pdfWriter)
            : base(model)
        {
            // The template's reader must be an ITextFormReader, or this cast throws.
            ITextFormReader formReader = (ITextFormReader)model.getTemplate().getReader();
            PdfReader pdfReader = formReader.getActual();

            // Pages must be imported first, because the Factory builds the form writer over this
            // list.
            pages = determinePages(new java.util.ArrayList(1), pdfWriter, pdfReader);

            formWriter = Factory.getInstance().createForm(pages);

            // Numbering starts at 1, with the total left at 0 (unknown) until it is set or close
            // computes it.
            currentPageNumber = 1;
            totalPageCount = 0;
            FormTemplate formTemplate = model.getTemplate();
            // applyStyle is given this renderer, so it runs last, once pages, writer and counters
            // are all in place.
            formTemplate.applyStyle(this);
		}
		
		public override int getCurrentPageNumber()
		{
			return currentPageNumber;
		}
		
		public override void setCurrentPageNumber(int currentPageNumber)
		{
			this.currentPageNumber = currentPageNumber;
		}
		
		public override int getTotalPageCount()
		{
			return totalPageCount;
		}
		
		public override void setTotalPageCount(int totalPageCount)
		{
			// Any non-zero value stops close from replacing the total with this form's own count.
			this.totalPageCount = totalPageCount;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 123, 112})]
		public override void  drawBox(FieldTemplate field, float lineWidth)
		{
			formWriter.drawBox(field, lineWidth);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 160, 65, 114})]
		public override void  drawUnderline(FieldTemplate field, float lineWidth, float lineExtension)
		{
			formWriter.drawUnderline(field, lineWidth, lineExtension);
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 160, 71, 109})]
		public override bool addText(FieldTemplate fieldTemplate, string text, Justification justification)
		{
			// The text goes into the document checksum before drawing, whether or not the writer
			// then reports success.
			getDocumentChecksum().update(text);

			bool retvalue = formWriter.addText(fieldTemplate, text, justification);

			return retvalue;
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 78, 109 })]
        public override bool addCombText(CombFieldTemplate fieldTemplate, string text, Justification justification)
        {
            getDocumentChecksum().update(text);

            bool retvalue = formWriter.addCombText(fieldTemplate, text, justification);

            return retvalue;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 85, 109 })]
        public override bool addChainedText(ChainedFieldTemplate fieldTemplate, string text, int maxScaleFactor)
        {
            // Chained text is checksummed the same way as plain text, before it is split across
            // fields.
            getDocumentChecksum().update(text);

            bool retvalue = formWriter.addChainedText(fieldTemplate, text, maxScaleFactor);

            return retvalue;
        }

		
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 92, 109 })]
        public override bool addMultiLineText(MultiLineFieldTemplate fieldTemplate, string text, Justification justification)
        {
            getDocumentChecksum().update(text);

            bool retvalue = formWriter.addMultiLineText(fieldTemplate, text, justification);

            return retvalue;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 89, 98, 114 })]
        public override bool addCheckmark(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
        {
            // The checkbox state enters the checksum as the Boolean string true or false.
            int checkValue = check ? 1 : 0;

            getDocumentChecksum().update(java.lang.Boolean.toString(checkValue != 0));

            bool retvalue = formWriter.addCheckmark(fieldTemplate, checkValue != 0, justification);

            return retvalue;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 87, 98, 114 })]
        public override bool addCheckEllipse(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
        {
            int checkValue = check ? 1 : 0;

            // Same checksum handling as addCheckmark, so checkmark, ellipse and rectangle marks
            // for the same state contribute equal strings.
            getDocumentChecksum().update(java.lang.Boolean.toString(checkValue != 0));

            bool retvalue = formWriter.addCheckEllipse(fieldTemplate, checkValue != 0, justification);

            return retvalue;
        }

		
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 85, 66, 114 })]
        public override bool addCheckRectangle(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
        {
            int checkValue = check ? 1 : 0;

            getDocumentChecksum().update(java.lang.Boolean.toString(checkValue != 0));

            bool retvalue = formWriter.addCheckRectangle(fieldTemplate, checkValue != 0, justification);

            return retvalue;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(235)]
		public override bool addImage(TextFieldTemplate fieldTemplate, java.awt.Image image)
		{
			// Images are not added to the document checksum, unlike text, checkbox and barcode
			// values.
			bool retvalue = formWriter.addImage(fieldTemplate, image);
			
			return retvalue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(241)]
		public override bool addImage(TextFieldTemplate fieldTemplate, byte[] imageBytes)
		{
			bool retvalue = formWriter.addImage(fieldTemplate, imageBytes);
			
			return retvalue;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 160, 133, 109})]
		public override bool addBarcodeQR(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			// The code string is what gets checksummed, not the rendered barcode.
			getDocumentChecksum().update(code);
			
			bool retvalue = formWriter.addBarcodeQR(fieldTemplate, code, options);
			
			return retvalue;
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 160, 140, 109})]
		public override bool addBarcode25(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			getDocumentChecksum().update(code);
			
			bool retvalue = formWriter.addBarcode25(fieldTemplate, code, options);
			
			return retvalue;
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 160, 147, 109})]
		public override bool addBarcode39(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			getDocumentChecksum().update(code);
			
			bool retvalue = formWriter.addBarcode39(fieldTemplate, code, options);
			
			return retvalue;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 160, 154, 109})]
		public override bool addBarcode417(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			getDocumentChecksum().update(code);
			
			bool retvalue = formWriter.addBarcode417(fieldTemplate, code, options);
			
			return retvalue;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 160, 161, 109})]
		public override bool addBarcodePostnet(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
		{
			getDocumentChecksum().update(code);
			
			bool retvalue = formWriter.addBarcodePostnet(fieldTemplate, code, options);
			
			return retvalue;
		}
		
		
		/// <summary>
		/// Nothing happens here; overflow pages are written from the form's AFTER_FORM statements
		/// in appendPages.
		/// </summary>
		public override void  tableOverflowed(LegacyFormModel form, LegacyTableModel table, TableOverflowStatement statement)
		{
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 174, 246, 71, 136, 172, 115, 142 })]
        [Throws(new System.String[] { "java.io.IOException" })]
        public override int close()
        {
            // The form's watermark is drawn through the writer before any pages are appended.
            formWriter.drawWatermark(getForm().getWatermark());

            // 0 means no total was set; e.g. if the writable range holds pages counting 1, 1 and
            // 2, the total becomes 4.
            if (totalPageCount == 0)
            {
                totalPageCount = calculatePageCount();
            }

            int num = appendPages(currentPageNumber, totalPageCount);

            // currentPageNumber moves past the pages just written, so a further close numbers on
            // from there.
            currentPageNumber += num;

            return num;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 212, 110 })]
        public override void drawWatermark(com.intuit.cg.fs.fps.api.pdf.Watermark watermark)
        {
            formWriter.drawWatermark(watermark);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 218, 111 })]
        public override void drawWatermark(FieldTemplate field, System.String watermarkText)
        {
            formWriter.drawWatermark(field, watermarkText);
        }
	}
}
