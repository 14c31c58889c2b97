/*
 * Exposes a PDF document through the PdfDocument interface, and every optional operation throws
 * UnsupportedOperationException unless a subclass overrides it. Subclasses must supply
 * getTextOnPage and close, and they override only the operations their kind of document supports.
 * Page count, emptiness, single-page lookup, flush and isFillable are not written here; they are
 * handed to the interface's default implementations with this instance. Disposing the object calls
 * close, so a C# using block releases it the same way a Java try-with-resources would.
 */
using java.lang;
using java.util;
using java.util.function;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.pdf.itext
{


    [Implements(new string[] { "com.intuit.cg.fs.fps.api.pdf.PdfDocument" })]
    public abstract class ITextDocument : Object, PdfDocument, AutoCloseable, global::System.IDisposable
    {

        // Has no default, unlike the optional operations below, so every concrete document must
        // say how it extracts a page's text.
        [HideFromJava]
        public abstract string getTextOnPage(int pageNumber);

        [LineNumberTable(139)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static UnsupportedOperationException unsupported()
        {
            // Every unsupported operation goes through this one factory, so callers see the same
            // exception type and message whichever method they hit.
            return new UnsupportedOperationException("Operation not supported on this PdfDocument instance.");
        }

        [Signature("(Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;ILjava/util/function/Consumer<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;)Lcom/intuit/cg/fs/fps/pdf/itext/ITextDocument;")]
        [LineNumberTable(86)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual ITextDocument importPage(PdfDocument reader, int pageNumber, Consumer modifier)
        {
            // The explicit PdfDocument.importPage below forwards here, so an override of this
            // method also serves callers that hold the interface type.
            throw unsupported();
        }

        [LineNumberTable(26)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ITextDocument()
        {
        }

        // An empty body rather than a throw, so callers can release a source document on any
        // instance, even one that keeps no per-reader state.
        public virtual void freeReader(PdfDocument reader)
        {
        }

        // Abstract so that each subclass decides what it releases; Dispose relies on it.
        [HideFromJava]
        public abstract void close();

        /// <summary>
        /// Only a created document lays out pages of its own.
        /// </summary>
        public virtual void setMargins(float left, float right, float top, float bottom)
        {
            throw unsupported();
        }

        [LineNumberTable(37)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PdfPage addPage()
        {
            throw unsupported();
        }

        [LineNumberTable(43)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PdfPage addPage(PdfRegion pageSize)
        {
            throw unsupported();
        }

        [LineNumberTable(49)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string getVersion()
        {
            throw unsupported();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(56)]
        public virtual string getCustomProperty(string key)
        {
            throw unsupported();
        }

        [Signature("()Ljava/util/Optional<[B>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(62)]
        public virtual Optional getMetadata()
        {
            throw unsupported();
        }

        [Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;")]
        [LineNumberTable(68)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Container getPages()
        {
            throw unsupported();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(74)]
        public virtual PdfForm getForm()
        {
            throw unsupported();
        }

        [LineNumberTable(80)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PdfPage importPage(PdfDocument reader, int pageNumber)
        {
            throw unsupported();
        }

        [LineNumberTable(92)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PdfTemplate importTemplate(PdfDocument reader, int pageNumber, PdfRegion boundingBox)
        {
            throw unsupported();
        }

        [LineNumberTable(98)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setCustomProperty(string key, string value)
        {
            throw unsupported();
        }

        [LineNumberTable(104)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PdfDocumentInformation getInfo()
        {
            throw unsupported();
        }

        [LineNumberTable(110)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setCreator(string value)
        {
            throw unsupported();
        }

        [Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(116)]
        public virtual Container getBookmarks()
        {
            throw unsupported();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/Iterable<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;)V")]
        [LineNumberTable(122)]
        public virtual void setBookmarks(Iterable bookmarks)
        {
            throw unsupported();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(128)]
        public virtual void flatten()
        {
            throw unsupported();
        }

        [LineNumberTable(134)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void addFieldAndAnnotation(PdfField field)
        {
            throw unsupported();
        }

        [HideFromJava]
        public virtual int getNumberOfPages()
        {
            // Passes this instance to the interface's default code, so that code runs against this
            // object and any members a subclass has overridden.
            return PdfDocument.__DefaultMethods.getNumberOfPages(this);
        }

        [HideFromJava]
        public virtual bool isEmpty()
        {
            return PdfDocument.__DefaultMethods.isEmpty(this);
        }

        [HideFromJava]
        public virtual PdfPage getPage(int b)
        {
            return PdfDocument.__DefaultMethods.getPage(this, b);
        }

        [HideFromJava]
        public virtual void flush()
        {
            PdfDocument.__DefaultMethods.flush(this);
        }

        [HideFromJava]
        public virtual bool isFillable()
        {
            return PdfDocument.__DefaultMethods.isFillable(this);
        }

        // Satisfies the interface's signature, which returns PdfDocument, by forwarding to the
        // public overload that returns ITextDocument.
        PdfDocument PdfDocument.importPage(PdfDocument b, int c, Consumer d)
        {
            return this.importPage(b, c, d);
        }

        void System.IDisposable.Dispose()
        {
            // Lets the object be used in a C# using block; closing and disposing are the same
            // action.
            close();
        }
    }
}
