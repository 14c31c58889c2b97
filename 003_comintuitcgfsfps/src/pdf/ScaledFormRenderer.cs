/*
 * Renders a form into an in-memory staging PDF. On close, it redraws every staged page onto a
 * letter-sized page with per-page scaling and copies the result into a final PdfCopy. The base
 * renderer writes through a PdfCopy bound to the staging document and stream passed in, so no
 * scaled output exists until close runs. Without a final writer, the staging document is never
 * opened and only the base output is produced.
 */
using System;
using System.Collections.Generic;
using com.belvolio.text;
using com.belvolio.text.pdf;
using com.intuit.cg.fs.fps.render;
using com.intuit.service.fps.api;
using com.intuit.cg.fs.fps.model;
using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
using java.io;

namespace com.intuit.cg.fs.fps.pdf
{
    public class ScaledFormRenderer : PdfFormRenderer
    {
        private ScaleInfo scaleInfo;
        private PdfCopy finalPdfWriter;
        private Document stagingDocument;
        private ByteArrayOutputStream stagingArea;
        public ScaledFormRenderer(FormModel form, ScaleInfo scaleInfo, PrintOptions printOptions, 
            PdfCopy writer, Document stagingDocument, ByteArrayOutputStream stagingArea)
            : base(form, printOptions, new PdfCopy(stagingDocument, stagingArea))
		{
		    this.scaleInfo = scaleInfo;
		    this.finalPdfWriter = writer;	
		    this.stagingDocument = stagingDocument;
		    this.stagingArea = stagingArea;
		    if (finalPdfWriter != null) {
		        this.stagingDocument.open();
		    }
	    }

        public override int close()
        {
		    base.close();	// write the PDF to the staging area
		    if (finalPdfWriter != null) {
			    // scale the pages and copy them onto the printStream
                stagingDocument.close();
			    ByteArrayOutputStream staging = new ByteArrayOutputStream();
			    scalePages(new ByteArrayInputStream(stagingArea.toByteArray()), staging);
			    return appendPages(staging.toByteArray());
		    }
		    // Without a final writer, the result is the fixed value 1 rather than a page count.
		    return 1;
        }

        private int scalePages(InputStream input, OutputStream output)
        {
            java.util.List pages = this.getPages();
            PdfReader reader = new PdfReader(input);
            int numberOfPages = reader.getNumberOfPages();
            // Create a new letter-sized document and writer
            Document document = new Document(PageSize.LETTER);
            PdfWriter writer;
            try
            {
                writer = PdfWriter.getInstance(document, output);
            }
            catch (DocumentException e)
            {
                throw new com.intuit.services.fs.common.exception.SystemException((System.Exception)e);
            }
            
            int pagesScaled = 0;
            document.open();
            for (int i = 0; i < numberOfPages; i++)
            {
                PdfImportedPage page = writer.getImportedPage(reader, i + 1);
                PdfContentByte pageContent = writer.getDirectContent();
                // Staged pages and getPages are matched by index: staged page i+1 uses the i-th
                // Page. Its 1-based page number is turned into a 0-based index, so page number 5
                // gives scalePage(4, ...).
                int pageNum = ((Page)pages.get(i)).getPageNumber();
                scaleInfo.scalePage(pageNum - 1, pageContent);
                // scalePage receives the content before the page template is added, so whatever it
                // writes comes ahead of the page drawing.
                pageContent.addTemplate(page, 0, 0);
                document.newPage();
                pagesScaled++;
            }
            document.close();
            return pagesScaled;
        }

        private int appendPages(byte[] data)
        {
            PdfReader reader = new PdfReader(data);
            int numberOfPages = reader.getNumberOfPages();
            int pagesAppended = 0;
            for (int i = 1; i <= numberOfPages; i++)
            {
                PdfImportedPage page = finalPdfWriter.getImportedPage(reader, i);
                try
                {
                    finalPdfWriter.addPage(page);
                    pagesAppended++;
                }
                catch (BadPdfFormatException e)
                {
                    // A page the final writer rejects is reported as a domain event and skipped.
                    // The returned count can then be lower than the number of staged pages.
                    getForm().getTemplate().generateDomainEvent(
                        new com.intuit.services.fs.common.exception.DomainException("Invalid page in source PDF, skipping", e), 
		                null);
                }
            }
            return pagesAppended;
        }
    }
}
