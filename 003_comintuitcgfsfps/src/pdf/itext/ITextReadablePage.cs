/*
 * Exposes one page of a PdfReader as a read-only PdfPage. Box queries and rotation are read from
 * the reader on every call, so nothing is cached, while canvas and font access throw. The page
 * holds the reader and a page number but does not close the reader, so close and Dispose release
 * nothing.
 */
namespace com.intuit.cg.fs.fps.pdf.itext
{
    [IKVM.Attributes.ImplementsAttribute(new string[] {"com.intuit.cg.fs.fps.api.pdf.PdfPage"})]
    public class ITextReadablePage : java.lang.Object, com.intuit.cg.fs.fps.api.pdf.PdfPage, java.lang.AutoCloseable, global::System.IDisposable
    {
        // Assigned only in the constructor; the page number is passed to the reader unchanged on
        // every query.
        private com.belvolio.text.pdf.PdfReader pdfReader;
        private int pageNumber;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] [IKVM.Attributes.LineNumberTableAttribute(new byte[] {159,
                                                                                                                                                                    (byte)176,
                                                                                                                                                                    (byte)119})]
        public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getMediaBox()
        {
            // Falls back to PdfRegion.LETTER when the reader gives no media box, so this getter never
            // returns null.
            com.belvolio.text.Rectangle box = pdfReader.getBoxSize(pageNumber, "media");
            return (object) box != null ? com.intuit.cg.fs.fps.pdf.itext.ITextFactory.convert(box) : com.intuit.cg.fs.fps.api.pdf.PdfRegion.LETTER;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] [IKVM.Attributes.LineNumberTableAttribute(new byte[] {159,
                                                                                                                                                                    (byte)183,
                                                                                                                                                                    (byte)119})]
        public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getCropBox()
        {
            com.belvolio.text.Rectangle box = pdfReader.getBoxSize(pageNumber, "crop");
            // A missing crop box falls back to the media box. Together with getArtBox this makes a
            // chain: art, then crop, then media, then LETTER.
            return (object) box != null ? com.intuit.cg.fs.fps.pdf.itext.ITextFactory.convert(box) : getMediaBox();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, (byte)168, (byte)104, 103, 103})]
        internal ITextReadablePage(com.belvolio.text.pdf.PdfReader reader, int page) : base()
        {
            pdfReader = reader;
            pageNumber = page;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {159,
                                                              (byte)190,
                                                              (byte)119})]
        public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getArtBox()
        {
            // Example: a page that defines only a media box returns the converted media box here,
            // after both the art and the crop lookups come back null.
            com.belvolio.text.Rectangle box = pdfReader.getBoxSize(pageNumber, "art");
            return (object) box != null ? com.intuit.cg.fs.fps.pdf.itext.ITextFactory.convert(box) : getCropBox();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(55)]
        public virtual com.intuit.cg.fs.fps.api.pdf.PdfCanvas getCanvas()
        {
            // Drawing needs a writer, and this page only has a reader, so any call throws
            // UnsupportedOperationException.
            string message = "Not supported on read only page.";
            throw new java.lang.UnsupportedOperationException(message);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(61)]
        public virtual int getRotation()
        {
            // Rotation comes straight from the reader for this page, with no adjustment.
            return pdfReader.getPageRotation(pageNumber);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] [IKVM.Attributes.SignatureAttribute("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfFont;>;")] [IKVM.Attributes.LineNumberTableAttribute(67)]
        public virtual com.intuit.cg.fs.fps.util.Container getFonts()
        {
            // Always throws the exception produced by ITextDocument.unsupported().
            throw com.intuit.cg.fs.fps.pdf.itext.ITextDocument.unsupported();
        }

        // Deliberately empty: the shared reader stays open for the document that created this
        // page.
        public virtual void close()
        {
        }

        public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion normalizePageSize(com.intuit.cg.fs.fps.api.pdf.PdfRegion region)
        {
            // Uses the PdfPage default method, which works through the box getters of this class.
            return com.intuit.cg.fs.fps.api.pdf.PdfPage.__DefaultMethods.normalizePageSize(this, region);
        }

        void global::System.IDisposable.Dispose()
        {
            // Lets a using block end the page by calling close, which does nothing here.
            close();
        }
    }
}
