/*
 * Presents a source PDF read through PdfReader as a PdfDocument, giving access to its pages,
 * bookmarks, form, metadata, version and info. The constructor builds one ITextReadablePage for
 * every page number from 1 to the page count. Bookmarks come from the library as nested maps;
 * createBookmark turns each map into a PdfBookmark and recurses through its "Kids" list using
 * BookmarkMapper. The form is built on first request and cached. The nested classes are small
 * function objects that plug these steps into stream, Optional and exception-wrapping calls. close
 * does nothing.
 */
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.stream;
using System.Runtime.CompilerServices;
using PdfReader = com.belvolio.text.pdf.PdfReader;
using SimpleBookmark = com.belvolio.text.pdf.SimpleBookmark;

namespace com.intuit.cg.fs.fps.pdf.itext
{
    public class ITextReader : ITextDocument
    {
        /// <summary>
        /// Also handed out by getActualWithoutCopy, which ITextAppender uses to import and free
        /// pages.
        /// </summary>
        private PdfReader pdfReader;

        [Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;")]
        private Container pages;
        /// <summary>
        /// Null until getForm first runs.
        /// </summary>
        private ITextForm pdfForm;


        [LineNumberTable(new byte[] {159, 180, 104, 135, 120, 101, 116})]
        internal ITextReader(PdfReader b)
        {
            pdfReader = b;
            PageInitializer pageInitializer = new PageInitializer(this);

            // rangeClosed includes both ends, so a 3-page file yields pages 1, 2 and 3, and a file
            // with no pages gives an empty container.
            this.pages = (Container) IntStream.rangeClosed(1, b.getNumberOfPages()).mapToObj((java.util.function.IntFunction) pageInitializer)
                .collect(Containers.toList());
        }

        /// <summary>
        /// Returns the field itself, the same PdfReader this object reads from.
        /// </summary>
        public virtual PdfReader getActualWithoutCopy()
        {
            return this.pdfReader;
        }

        /// <summary>
        /// Only the text before the first space is read as the number, so "3 XYZ 0 792 0" gives 3.
        /// A missing value or a first token that is not a number falls back to page 1.
        /// </summary>
        [LineNumberTable(new byte[] {58, 159, 13, 129})]
        private int parsePageNumber(object b)
        {
            try
            {
                return b != null ? Integer.parseInt(java.lang.String.instancehelper_split((string) b, " ")[0]) : 1;
            }
            catch (NumberFormatException)
            {
            }

            return 1;
        }

        /// <summary>
        /// Bookmarks are open by default. Only a value whose string form is exactly "false" gives
        /// false, so a missing value, "true" or "False" all give true.
        /// </summary>
        [LineNumberTable(124)]
        private bool parseOpen(object b)
        {
            return (b != null && java.lang.String.instancehelper_equals("false", (object) java.lang.Object.instancehelper_toString(b))
                        ? 0
                        : 1) != 0;
        }

        [LineNumberTable(new byte[] {49, 145})]
        [Signature(
            "(Ljava/util/Map<Ljava/lang/String;Ljava/lang/Object;>;)Ljava/util/stream/Stream<Ljava/util/Map<Ljava/lang/String;Ljava/lang/Object;>;>;")]
        private Stream kidsStream(Map b)
        {
            // A missing "Kids" entry yields an empty stream, which is where the bookmark recursion
            // stops.
            List c = (List) b.@get((object) "Kids");
            return (Stream) Optional.ofNullable((object) c).map((global::java.util.function.Function) new ListStreamer())
                .orElse((object) Stream.empty());
        }

        /// <summary>
        /// Built from the reader's AcroFields on the first call and reused afterwards; the check is
        /// not synchronized.
        /// </summary>
        [LineNumberTable(new byte[] {17, 136, 150})]
        public virtual ITextForm getForm()
        {
            if (this.pdfForm == null)
                this.pdfForm = new ITextForm(this.pdfReader.getAcroFields());
            return this.pdfForm;
        }

        [LineNumberTable(48)]
        private PdfPage initPage(int b)
        {
            return (PdfPage) new ITextReadablePage(this.pdfReader, b);
        }

        /// <summary>
        /// Reads Title, Page and Open from the map and builds the bookmark with a null first
        /// argument. It then maps each child map through BookmarkMapper, which calls back into this
        /// method, and adds the results as sub-bookmarks in list order. The recursion goes as deep
        /// as the outline is nested.
        /// </summary>
        [LineNumberTable(new byte[] {37, 113, 114, 146, 106, 127, 15})]
        [Signature(
            "(Ljava/util/Map<Ljava/lang/String;Ljava/lang/Object;>;)Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;")]
        private PdfBookmark createBookmark(Map b)
        {
            string s = java.lang.Object.instancehelper_toString(b.@get((object) "Title"));
            int int32 = this.parsePageNumber(b.@get((object) "Page"));
            int num = this.parseOpen(b.@get((object) "Open")) ? 1 : 0;
            PdfBookmark pdfBookmark = new PdfBookmark((string) null, s, int32, num != 0);
            Stream stream = this.kidsStream(b).map((global::java.util.function.Function) new BookmarkMapper(this));
            PdfBookmark p1 = pdfBookmark;
            Objects.requireNonNull((object) p1);
            stream.forEach((java.util.function.Consumer) new SubBookmarkAdder(p1));
            return pdfBookmark;
        }

        [Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;")]
        public override Container getPages()
        {
            return this.pages;
        }

        [LineNumberTable(new byte[] {28, 140, 127, 16, 101, 15})]
        [Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;")]
        public override Container getBookmarks()
        {
            // A null outline list becomes an empty stream, so a PDF without bookmarks returns an
            // empty container.
            List bookmark = SimpleBookmark.getBookmark(this.pdfReader);
            return (Container) ((Stream) Optional.ofNullable((object) bookmark).map(
                (global::java.util.function.Function) new ListStreamer()).orElse((object) Stream.empty())).map(
                (global::java.util.function.Function) new BookmarkMapper(this)).collect(Containers.toList());
        }

        [LineNumberTable(119)]
        public override string getTextOnPage(int page)
        {
            // Text extraction is not provided, so this always throws the exception that
            // ITextDocument.unsupported supplies.
            throw Throwable.__nb13fd5996ee5e4f6b5d3ea20((global::System.Exception) ITextDocument.unsupported());
        }

        /// <summary>
        /// Returns the reader's raw metadata bytes, or an empty Optional when they are null.
        /// Exceptions thrown while reading become PdfDocumentException through
        /// DocumentExceptionMapper.
        /// </summary>
        [LineNumberTable(new byte[] {80, 103, 63, 10})]
        [Signature("()Ljava/util/Optional<[B>;")]
        public override Optional getMetadata()
        {
            PdfReader pdfReader = this.pdfReader;
            Objects.requireNonNull((object) pdfReader);
            return Optional.ofNullable(
                (object) (byte[]) (ThrowingSupplier.wrap((ThrowingSupplier) new MetadataSupplier(pdfReader),
                    (global::java.util.function.Function) new DocumentExceptionMapper())).@get());
        }

        [LineNumberTable(137)]
        public override string getVersion()
        {
            // The reader's version value is appended after "1.", so a value of 7 gives "1.7".
            return new java.lang.StringBuilder().append("1.").append(this.pdfReader.getPdfVersion()).toString();
        }

        [LineNumberTable(144)]
        public override PdfDocumentInformation getInfo()
        {
            // Wraps the reader's info map in an ITextDocumentInformation.
            return (PdfDocumentInformation) new ITextDocumentInformation(this.pdfReader.getInfo());
        }

        /// <summary>
        /// Intentionally empty: the PdfReader is not closed here.
        /// </summary>
        public override void close()
        {
        }

        /// <summary>
        /// Turns each page number from the constructor's range into a page through initPage.
        /// </summary>
        [SpecialName]
        private sealed class PageInitializer : java.util.function.IntFunction
        {
            private readonly ITextReader reader;

            internal PageInitializer(ITextReader b)
            {
                this.reader = b;
            }

            public object apply(int b)
            {
                return (object) this.reader.initPage(b);
            }
        }

        /// <summary>
        /// Turns a list into its stream. It is used both for the top-level outline and for each
        /// "Kids" list.
        /// </summary>
        [SpecialName]
        private sealed class ListStreamer : global::java.util.function.Function
        {
            internal ListStreamer()
            {
            }

            public object apply(object b)
            {
                return (object) ((Collection) (List) b).stream();
            }

            [SpecialName]
            public global::java.util.function.Function compose(
                  global::java.util.function.Function
                  b)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, b);
            }

            [SpecialName]
            public global::java.util.function.Function andThen(
                  global::java.util.function.Function
                  b)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, b);
            }
        }

        /// <summary>
        /// Calls createBookmark for each map, which is how child bookmarks are built recursively.
        /// </summary>
        [SpecialName]
        private sealed class BookmarkMapper : global::java.util.function.Function
        {
            private readonly ITextReader reader;

            internal BookmarkMapper(ITextReader b)
            {
                this.reader = b;
            }

            public object apply(object b)
            {
                return (object) this.reader.createBookmark((Map) b);
            }

            [SpecialName]
            public global::java.util.function.Function compose(
                  global::java.util.function.Function
                  b)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, b);
            }

            [SpecialName]
            public global::java.util.function.Function andThen(
                  global::java.util.function.Function
                  b)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, b);
            }
        }

        /// <summary>
        /// Adds each child bookmark to the captured parent in stream order.
        /// </summary>
        [SpecialName]
        private sealed class SubBookmarkAdder : global::java.util.function.Consumer
        {
            private readonly PdfBookmark parent;

            internal SubBookmarkAdder(PdfBookmark b)
            {
                this.parent = b;
            }

            public void accept(object b)
            {
                this.parent.addSubBookmark((PdfBookmark) b);
            }

            [SpecialName]
            public global::java.util.function.Consumer andThen(
                  global::java.util.function.Consumer
                  b)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, (global::java.util.function.Consumer)b);
            }
        }

        /// <summary>
        /// getThrows reads the metadata from the captured reader; the other members defer to the
        /// interface's default behaviour.
        /// </summary>
        [SpecialName]
        private sealed class MetadataSupplier : ThrowingSupplier
        {
            private readonly global::com.belvolio.text.pdf.PdfReader reader;

            internal MetadataSupplier(global::com.belvolio.text.pdf.PdfReader b)
            {
                this.reader = b;
            }

            public object getThrows()
            {
                return this.reader.getMetadata();
            }

            [SpecialName]
            public object @get()
            {
                return ThrowingSupplier.__DefaultMethods.get((ThrowingSupplier) this);
            }

            [SpecialName]
            public object getOrRethrowAs(global::java.util.function.Function
                b)
            {
                return ThrowingSupplier.__DefaultMethods.getOrRethrowAs((ThrowingSupplier) this, b);
            }

            [SpecialName]
            public object getOrDefault(object b)
            {
                return ThrowingSupplier.__DefaultMethods.getOrDefault((ThrowingSupplier) this, b);
            }

            [SpecialName]
            public object getOrDefault(
                global::java.util.function.Supplier b)
            {
                return (object) ThrowingSupplier.__DefaultMethods.getOrDefault((ThrowingSupplier) this,
                    (global::java.util.function.Supplier) b);
            }
        }

        /// <summary>
        /// Wraps the exception passed to apply in a PdfDocumentException, in the same way as the
        /// mapper in ITextAppender.
        /// </summary>
        [SpecialName]
        private sealed class DocumentExceptionMapper : global::java.util.function.Function
        {
            internal DocumentExceptionMapper()
            {
            }

            public object apply(object b)
            {
                return (object) (RuntimeException) (object) new PdfDocumentException((global::System.Exception) (java.lang.Exception) b);
            }

            [SpecialName]
            public global::java.util.function.Function compose(
                  global::java.util.function.Function
                  b)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, b);
            }

            [SpecialName]
            public global::java.util.function.Function andThen(
                  global::java.util.function.Function
                  b)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, b);
            }
        }
    }
}
