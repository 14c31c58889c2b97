/*
 * Collects the inputs for opening one PDF document and hands the actual construction to a
 * subclass. PdfFactory's public entry points call one of the internal read, create, edit or append
 * methods. Each of these stores the source bytes or streams and replaces onOpen with a supplier
 * bound to the matching abstract create method. Options such as password, encrypt and displayTitle
 * only store values, so they can be set in any order before open(). open() runs the current
 * supplier, and the subclass method it reaches reads everything back through the protected
 * getters.
 */
#region

using System;
using Application = com.intuit.service.fps.api.Application;

#endregion

namespace com.intuit.cg.fs.fps.api.pdf
{
    public abstract class PdfDocumentBuilder : java.lang.Object
    {
        private string documentPassword;
        private string encryptPassword;
        /// <summary>
        /// Source and destination for the chosen mode. A mode call sets only the fields it takes,
        /// so values left by an earlier mode call on the same builder stay in place.
        /// </summary>
        private byte[] bytes;
        private java.io.InputStream inputStream;
        private java.io.OutputStream outputStream;
        private bool titleDisplayed;
        /// <summary>
        /// Decides which subclass factory method open() reaches. It starts as NoneSupplier, so
        /// calling open() before any mode call throws. Each mode method replaces it, so the last
        /// mode call wins.
        /// </summary>
        internal java.util.function.Supplier onOpen;

        public PdfDocumentBuilder()
        {
            onOpen = new NoneSupplier();
        }

        protected internal abstract PdfDocument createReaderWithBytes();

        protected internal abstract PdfDocument createReaderWithInputStream();

        protected internal abstract PdfDocument createCreator();

        protected internal abstract PdfDocument createEditorWithBytes();

        protected internal abstract PdfDocument createEditorWithInputStream();

        protected internal abstract PdfDocument createAppender();

        /// <summary>
        /// Target of NoneSupplier; it always throws and never returns a document.
        /// </summary>
        private static PdfDocument createNone()
        {
            string message =
                "No onOpen state established; call one of read(), create(), edit(), or append() methods before open().";
            throw new java.lang.IllegalStateException(message);
        }

        /// <summary>
        /// Stores the password and returns this builder for chaining. The value is read only when
        /// open() runs the subclass factory method.
        /// </summary>
        public virtual PdfDocumentBuilder password(string password)
        {
            this.documentPassword = password;
            return this;
        }

        /// <summary>
        /// Passing null turns encryption back off, since hasEncryptPassowrd tests only for null.
        /// </summary>
        public virtual PdfDocumentBuilder encrypt(string password)
        {
            encryptPassword = password;
            return this;
        }

        public virtual PdfDocumentBuilder displayTitle(bool flag)
        {
            var num = flag ? 1 : 0;
            titleDisplayed = num != 0;
            return this;
        }

        /// <summary>
        /// The result depends on the last mode method called; with none, NoneSupplier makes this
        /// throw IllegalStateException. Each call invokes the subclass factory method again.
        /// </summary>
        public virtual PdfDocument open()
        {
            return (PdfDocument) onOpen.get();
        }

        /// <summary>
        /// The internal mode methods below are reached through PdfFactory. Each stores its sources
        /// and rebinds onOpen to the matching supplier.
        /// </summary>
        internal PdfDocumentBuilder read(byte[] b)
        {
            bytes = b;
            onOpen = new ReaderWithBytesSupplier(this);
            return this;
        }

        internal PdfDocumentBuilder read(java.io.InputStream b)
        {
            inputStream = b;
            onOpen = new ReaderWithInputStreamSupplier(this);
            return this;
        }

        internal PdfDocumentBuilder create(java.io.OutputStream b)
        {
            outputStream = b;
            onOpen = new CreatorSupplier(this);
            return this;
        }

        /// <summary>
        /// Editing takes both a source and a destination, so both fields are set along with the
        /// supplier.
        /// </summary>
        internal PdfDocumentBuilder edit(byte[] b, java.io.OutputStream c)
        {
            bytes = b;
            outputStream = c;
            onOpen = new EditorWithBytesSupplier(this);
            return this;
        }

        internal PdfDocumentBuilder edit(java.io.InputStream b, java.io.OutputStream c)
        {
            inputStream = b;
            outputStream = c;
            onOpen = new EditorWithInputStreamSupplier(this);
            return this;
        }

        internal PdfDocumentBuilder append(java.io.OutputStream b)
        {
            outputStream = b;
            onOpen = new AppenderSupplier(this);
            return this;
        }

        protected internal virtual byte[] getBytes()
        {
            return bytes;
        }

        protected internal virtual java.io.InputStream getInputStream()
        {
            return inputStream;
        }

        protected internal virtual java.io.OutputStream getOutputStream()
        {
            return outputStream;
        }

        protected internal virtual string getPassword()
        {
            return documentPassword;
        }

        /// <summary>
        /// True for any non-null encryption password.
        /// </summary>
        protected internal virtual bool hasEncryptPassowrd()
        {
            return encryptPassword != null;
        }

        protected internal virtual string getEncryptPassword()
        {
            return encryptPassword;
        }

        protected internal virtual bool isDisplayTitle()
        {
            return titleDisplayed;
        }

        /// <summary>
        /// Producer text of the form "NAME (version)", built from Application.NAME and
        /// EngineProperties.getVersion().
        /// </summary>
        protected internal virtual string creator()
        {
            return java.lang.String.format("%s (%s)",
                new object[] {Application.NAME, EngineProperties.getVersion()});
        }

        /// <summary>
        /// Default supplier; its get() always throws through createNone.
        /// </summary>
        private sealed class NoneSupplier : java.util.function.Supplier
        {
            internal NoneSupplier()
            {
            }

            public object get()
            {
                return createNone();
            }
        }

        /// <summary>
        /// Each supplier keeps the builder and calls one abstract factory method on get(). As a
        /// result, the subclass reads the builder's fields at open time rather than when the mode
        /// was chosen.
        /// </summary>
        private sealed class ReaderWithBytesSupplier : java.util.function.Supplier
        {
            private readonly PdfDocumentBuilder builder;

            internal ReaderWithBytesSupplier(PdfDocumentBuilder builder)
            {
                this.builder = builder;
            }

            public object get()
            {
                return builder.createReaderWithBytes();
            }
        }

        private sealed class ReaderWithInputStreamSupplier : java.util.function.Supplier
        {
            private readonly PdfDocumentBuilder builder;

            internal ReaderWithInputStreamSupplier(PdfDocumentBuilder builder)
            {
                this.builder = builder;
            }

            public object get()
            {
                return builder.createReaderWithInputStream();
            }
        }

        private sealed class CreatorSupplier : java.util.function.Supplier
        {
            private readonly PdfDocumentBuilder builder;

            internal CreatorSupplier(PdfDocumentBuilder builder)
            {
                this.builder = builder;
            }

            public object get()
            {
                return builder.createCreator();
            }
        }

        private sealed class EditorWithBytesSupplier : java.util.function.Supplier
        {
            private readonly PdfDocumentBuilder builder;

            internal EditorWithBytesSupplier(PdfDocumentBuilder builder)
            {
                this.builder = builder;
            }

            public object get()
            {
                return builder.createEditorWithBytes();
            }
        }

        private sealed class EditorWithInputStreamSupplier : java.util.function.Supplier
        {
            private readonly PdfDocumentBuilder builder;

            internal EditorWithInputStreamSupplier(PdfDocumentBuilder builder)
            {
                this.builder = builder;
            }

            public object get()
            {
                return builder.createEditorWithInputStream();
            }
        }

        private sealed class AppenderSupplier : java.util.function.Supplier
        {
            private readonly PdfDocumentBuilder builder;

            internal AppenderSupplier(PdfDocumentBuilder builder)
            {
                this.builder = builder;
            }

            public object get()
            {
                return builder.createAppender();
            }
        }
    }
}
