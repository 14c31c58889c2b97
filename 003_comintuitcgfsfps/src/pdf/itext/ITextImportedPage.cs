/*
 * Represents one page taken from a source PdfReader for a PdfCopy writer: it can be drawn on, and
 * it is written to the output when closed. getCanvas creates a page stamp on first use and hands
 * out its over-content layer, so drawing is placed on top of the original page. close applies the
 * stamp's changes and then adds the page to the writer, once at most. Format and I/O failures are
 * rethrown as PdfDocumentException with a message.
 */
using com.intuit.cg.fs.fps.api.pdf;
using IKVM.Attributes;
using Integer = java.lang.Integer;
using IOException = java.io.IOException;
using BadPdfFormatException = com.belvolio.text.pdf.BadPdfFormatException;
using PdfCopy = com.belvolio.text.pdf.PdfCopy;
using PdfImportedPage = com.belvolio.text.pdf.PdfImportedPage;
using PdfReader = com.belvolio.text.pdf.PdfReader;
using PdfTemplate = com.belvolio.text.pdf.PdfTemplate;

namespace com.intuit.cg.fs.fps.pdf.itext
{
    public class ITextImportedPage : ITextReadablePage
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private PdfImportedPage pdfImportedPage;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private PdfCopy pdfCopy;

        /// <summary>
        /// Stays null until getCanvas is first called; close applies stamp changes only if one
        /// exists.
        /// </summary>
        private PdfCopy.PageStamp pdfStamp;
        /// <summary>
        /// Guards against adding the same page to the writer twice.
        /// </summary>
        private bool closed;


        [LineNumberTable(new byte[] {159, 171, 234, 60, 231, 69, 103, 110, 103})]
        internal ITextImportedPage(PdfCopy b, PdfReader c, int d) : base(c, d)
        {
            this.closed = false;
            this.pdfCopy = b;
            // d is the source page number, counted from 1 as in ITextReader's page list.
            this.pdfImportedPage = b.getImportedPage(c, d);
            this.pdfStamp = (PdfCopy.PageStamp) null;
        }

        [LineNumberTable(new byte[] {159, 180, 136, 151})]
        public override PdfCanvas getCanvas()
        {
            // Repeated calls reuse one stamp, so every canvas returned writes to the same
            // over-content.
            if (this.pdfStamp == null)
                this.pdfStamp = this.pdfCopy.createPageStamp(this.pdfImportedPage);
            return (PdfCanvas) new ITextCanvas(this.pdfStamp.getOverContent());
        }

        internal virtual PdfTemplate getAsTemplate()
        {
            return (PdfTemplate) this.pdfImportedPage;
        }

        [LineNumberTable(new byte[]
        {
            3, 139, 167, 136, 139, byte.MaxValue, 16, 73, 226, 57, 129,
            159, 17, 129, 177
        })]
        public override void close()
        {
            // The flag is set before the try, so a failed add is not retried by a later close.
            if (this.closed)
                return;
            this.closed = true;
            try
            {
                // Stamp changes must be applied before addPage, otherwise the drawn content would
                // be missing from the written page.
                if (this.pdfStamp != null)
                    this.pdfStamp.alterContents();
                this.pdfCopy.addPage((PdfImportedPage) this.pdfImportedPage);
            }
            catch (BadPdfFormatException pdfFormatException)
            {
                // The message carries the source page number, for example "Invalid page in source
                // PDF: 5".
                string s = new java.lang.StringBuilder().append("Invalid page in source PDF: ").append(
                        Integer.toString(this.pdfImportedPage.getPageNumber()))
                    .toString();
                throw new PdfDocumentException(s, (global::System.Exception) pdfFormatException);
            }
            catch (IOException ioException)
            {
                string s1 = "Error adding imported page.";
                throw new PdfDocumentException(s1, (global::System.Exception) ioException);
            }
        }
    }
}
