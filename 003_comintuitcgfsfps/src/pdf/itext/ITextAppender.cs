/*
 * Builds an output PDF by copying pages from source readers into one PdfCopy writer, which is
 * paired with its Document. importPage wraps a reader's page in an ITextImportedPage that is bound
 * to the same PdfCopy and records it in a page container. The page reaches the output only when it
 * is closed, and the three-argument importPage closes it after running the caller's modifier.
 * Bookmarks, creator and custom properties go straight to the writer or the document. close
 * flushes and then closes the writer. freeReader asks the writer to release a source reader. Both
 * turn checked exceptions into PdfDocumentException.
 */
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;
using Document = com.belvolio.text.Document;
using PdfCopy = com.belvolio.text.pdf.PdfCopy;
using PdfReader = com.belvolio.text.pdf.PdfReader;
using PdfWriter = com.belvolio.text.pdf.PdfWriter;

namespace com.intuit.cg.fs.fps.pdf.itext
{
    public class ITextAppender : ITextDocument
    {
        /// <summary>
        /// Shared with every imported page: each page adds itself to this writer when it closes, so
        /// the writer has to outlive the pages imported into it.
        /// </summary>
        private PdfCopy pdfCopy;

        /// <summary>
        /// Receives the creator and custom header entries and is handed out as is by getActualDoc.
        /// </summary>
        private Document pdfDoc;
        /// <summary>
        /// The result of each add is stored back into this field, so the code does not depend on
        /// add changing the container in place.
        /// </summary>
        [Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;")]
        private Container pages;

        internal ITextAppender(Document b, PdfCopy c)
        {
            pdfDoc = b;
            
            pdfCopy = c;
            
            // Starts empty and grows by one entry per importPage call.
            this.pages = Containers.list();
        }

        public override PdfPage importPage(PdfDocument reader, int pageNumber)
        {
            // Only ITextReader inputs work; any other PdfDocument implementation fails here with a
            // cast exception.
            ITextReader iTextReader = (ITextReader) reader;
            PdfReader actualWithoutCopy = iTextReader.getActualWithoutCopy();
            // The page is bound to this writer but is not yet written; ITextImportedPage.close is
            // what adds it to the output.
            ITextImportedPage iTextImportedPage = new ITextImportedPage(this.pdfCopy, actualWithoutCopy, pageNumber);
            this.pages = this.pages.add((object) iTextImportedPage);
            return (PdfPage) iTextImportedPage;
        }

        public override void flush()
        {
            this.pdfCopy.flush();
        }

        /// <summary>
        /// Imports one page, passes it to the modifier (for example to draw on its canvas), then
        /// closes it so that it is added to the output. This returns this, so calls can be chained.
        /// If the modifier throws, the page is still closed before the error leaves. A failure from
        /// that close is attached to the modifier's exception as suppressed, so the modifier's
        /// error is the one reported.
        /// </summary>
        [Signature("(Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;ILjava/util/function/Consumer<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;)Lcom/intuit/cg/fs/fps/pdf/itext/ITextAppender;")]
        public override ITextAppender importPage(PdfDocument reader, int pageNumber, java.util.function.Consumer modifier)
        {
            PdfPage pdfPage = this.importPage(reader, pageNumber);
            try
            {
                modifier.accept((object) pdfPage);
            }
            catch (global::System.Exception e)
            {
                var x1 = ByteCodeHelper.MapException<global::System.Exception>(e, ByteCodeHelper.MapFlags.None);
                // When the caught exception maps to nothing, it is rethrown unchanged by the bare
                // throw below.
                if (x1 != null)
                {
                    global::System.Exception obj = x1;
                    if (pdfPage != null)
                    {
                        try
                        {
                            pdfPage.close();
                        }
                        catch (global::System.Exception e2)
                        {
                            global::System.Exception obj2 = ByteCodeHelper.MapException<global::System.Exception>(e2, ByteCodeHelper.MapFlags.None);
                            // Keeps the close failure as secondary information rather than letting
                            // it replace the original error.
                            Throwable.instancehelper_addSuppressed(obj, obj2);
                        }
                    }

                    throw Throwable.__nb13fd5996ee5e4f6b5d3ea20(obj);
                }

                throw;
            }
            // If the modifier already closed the page, this second close does nothing because of
            // the page's own closed flag.
            if (pdfPage != null)
                pdfPage.close();
            return this;
        }

        public virtual Document getActualDoc()
        {
            return this.pdfDoc;
        }

        public virtual PdfCopy getActualCopyWriter()
        {
            return this.pdfCopy;
        }

        [Signature("(Ljava/lang/Iterable<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;)V")]
        public override void setBookmarks(Iterable bookmarks)
        {
            ITextCreator.writeBookmarks(this.pdfCopy, bookmarks);
        }

        /// <summary>
        /// Callers receive the immutable form of the container rather than the field itself, so
        /// only importPage grows the list.
        /// </summary>
        [Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;")]
        [LineNumberTable((ushort) 57)]
        public override Container getPages()
        {
            return this.pages.immutable();
        }

        /// <summary>
        /// The writer's current page number is the number of the next page, so one less is the
        /// count already written. For example, after three pages have been added it is 4 and this
        /// returns 3. Imported pages that are not yet closed are not counted, so this can be lower
        /// than the size of getPages.
        /// </summary>
        public override int getNumberOfPages()
        {
            return ((PdfWriter) this.pdfCopy).getCurrentPageNumber() - 1;
        }

        public override void setCreator(string value)
        {
            this.pdfDoc.addCreator(value);
        }

        public override void setCustomProperty(string key, string value)
        {
            // Each custom property becomes a Document header entry under the given key.
            this.pdfDoc.addHeader(key, value);
        }

        [LineNumberTable((ushort) 104)]
        public override string getTextOnPage(int page)
        {
            // An appender has no readable text, so this always throws the exception that
            // ITextDocument.unsupported supplies.
            throw Throwable.__nb13fd5996ee5e4f6b5d3ea20((global::System.Exception) ITextDocument.unsupported());
        }

        /// <summary>
        /// Flushes first so that pending content is written before the writer closes. Java
        /// exceptions from either step are wrapped in PdfDocumentException, and anything that does
        /// not map to one is rethrown as is.
        /// </summary>
        public override void close()
        {
            try
            {
                this.flush();
                this.pdfCopy.close();
            }
            catch (global::System.Exception e)
            {
                java.lang.Exception exception = ByteCodeHelper.MapException<java.lang.Exception>(e, ByteCodeHelper.MapFlags.None);
                if (exception == null)
                    throw;
                throw new PdfDocumentException((global::System.Exception) exception);
            }
        }

        /// <summary>
        /// Passes the reader's underlying PdfReader to the copy writer's freeReader. A failure
        /// there is rethrown as PdfDocumentException through DocumentExceptionMapper.
        /// </summary>
        public override void freeReader(PdfDocument reader)
        {
            ITextReader iTextReader = (ITextReader) reader;
            PdfCopy copy = this.pdfCopy;
            // Fails with a null check before the releaser captures the writer.
            java.util.Objects.requireNonNull((object) copy);
            global::com.intuit.cg.fs.fps.util.ThrowingConsumer.wrap((global::com.intuit.cg.fs.fps.util.ThrowingConsumer) new ReaderReleaser(copy), (java.util.function.Function) new DocumentExceptionMapper()).accept((object) iTextReader.getActualWithoutCopy());
        }

        /// <summary>
        /// A ThrowingConsumer whose acceptThrows frees the given PdfReader from the captured
        /// writer. Its other members defer to the interface's default behaviour.
        /// </summary>
        [SpecialName]
        private sealed class ReaderReleaser : ThrowingConsumer
        {
            private readonly PdfCopy copy;

            internal ReaderReleaser(PdfCopy b)
            {
                this.copy = b;
            }

            public void acceptThrows(object b)
            {
                this.copy.freeReader((PdfReader) b);
            }

            [SpecialName]
            public void accept(object b)
            {
                ThrowingConsumer.__DefaultMethods.accept((ThrowingConsumer) this, b);
            }

            [SpecialName]
            public void acceptOrRethrowAs(object b, java.util.function.Function c)
            {
                ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs((ThrowingConsumer) this, b, c);
            }

            [SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer b)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer) this, b);
            }
        }

        /// <summary>
        /// Wraps the exception passed to apply in a PdfDocumentException. The cast means it expects
        /// a java.lang.Exception.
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
