/*
 * Builds PDF documents from the settings held by the PdfDocumentBuilder base, using the
 * com.belvolio.text library. The two reader paths open a PdfReader from getBytes() or from
 * getInputStream(), and both pass the opening password from getPassword(). The two editor paths
 * take such a reader and wrap it in a PdfStamper that writes to getOutputStream(). The creator and
 * appender paths instead start a blank Letter-size Document, attach a PdfWriter or a
 * FontsSmartCopy to getOutputStream(), apply encrypt and properties, and only then open the
 * document. Steps that declare checked exceptions run inside small nested adapters passed to
 * PdfThrowing, which decides how those exceptions reach the caller.
 */
namespace com.intuit.cg.fs.fps.pdf.itext
{
    /// <summary>
    /// The six protected overrides are the entry points; each picks a source (bytes, stream or a
    /// blank page) and a kind of result (reader, editor, creator or appender), while the private
    /// methods below do the library work.
    /// </summary>
    public sealed class ITextDocumentBuilder : com.intuit.cg.fs.fps.api.pdf.PdfDocumentBuilder
    {
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class CreateCreatorFunction : com.intuit.cg.fs.fps.util.ThrowingFunction
        {
            private readonly com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder builder;

            internal CreateCreatorFunction(com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder owner) : base()
            {
                builder = owner;
            }

            public object applyThrows(object document)
            {
                return builder.createCreatorOrThrow((com.belvolio.text.Document) document);
            }

            /// <summary>
            /// This member and the ones after it forward to the default implementations of
            /// ThrowingFunction and Function, so applyThrows is the only member with behaviour of
            /// its own.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            public object apply(object value)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.apply(this, value);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object applyOrRethrowAs(object value, java.util.function.Function wrapper)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, value, wrapper);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object applyOrDefault(object value, java.util.function.Supplier fallback)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.applyOrDefault(this, value, fallback);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        private sealed class CreateAppenderFunction : com.intuit.cg.fs.fps.util.ThrowingFunction
        {
            private readonly com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder builder;

            internal CreateAppenderFunction(com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder owner) : base()
            {
                builder = owner;
            }

            public object applyThrows(object document)
            {
                return builder.createAppenderOrThrow((com.belvolio.text.Document) document);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object apply(object value)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.apply(this, value);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object applyOrRethrowAs(object value, java.util.function.Function wrapper)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, value, wrapper);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object applyOrDefault(object value, java.util.function.Supplier fallback)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.applyOrDefault(this, value, fallback);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ReadBytesSupplier : com.intuit.cg.fs.fps.util.ThrowingSupplier
        {
            private readonly com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder builder;

            internal ReadBytesSupplier(com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder owner) : base()
            {
                builder = owner;
            }

            public object getThrows()
            {
                return builder.readerFromBytes();
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object get()
            {
                return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.get(this);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object getOrRethrowAs(java.util.function.Function wrapper)
            {
                return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, wrapper);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object getOrDefault(object fallback)
            {
                return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrDefault(this, fallback);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object getOrDefault(java.util.function.Supplier fallback)
            {
                return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrDefault(this, fallback);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ReadStreamFunction : com.intuit.cg.fs.fps.util.ThrowingFunction
        {
            private readonly com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder builder;

            internal ReadStreamFunction(com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder owner) : base()
            {
                builder = owner;
            }

            public object applyThrows(object stream)
            {
                return builder.readerFromStream((java.io.InputStream) stream);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object apply(object value)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.apply(this, value);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object applyOrRethrowAs(object value, java.util.function.Function wrapper)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, value, wrapper);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object applyOrDefault(object value, java.util.function.Supplier fallback)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.applyOrDefault(this, value, fallback);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        private sealed class InputStreamSupplier : java.util.function.Supplier
        {
            private readonly com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder builder;

            internal InputStreamSupplier(com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder owner) : base()
            {
                builder = owner;
            }

            public object get()
            {
                return builder.getInputStream();
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        private sealed class StamperSupplier : com.intuit.cg.fs.fps.util.ThrowingSupplier
        {
            private readonly com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder builder;
            private readonly com.belvolio.text.pdf.PdfReader reader;

            internal StamperSupplier(com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder owner, com.belvolio.text.pdf.PdfReader pdfReader) : base()
            {
                builder = owner;
                reader = pdfReader;
            }

            public object getThrows()
            {
                return builder.stamperFromReader(reader);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object get()
            {
                return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.get(this);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object getOrRethrowAs(java.util.function.Function wrapper)
            {
                return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, wrapper);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object getOrDefault(object fallback)
            {
                return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrDefault(this, fallback);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public object getOrDefault(java.util.function.Supplier fallback)
            {
                return com.intuit.cg.fs.fps.util.ThrowingSupplier.__DefaultMethods.getOrDefault(this, fallback);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(89)]
        private com.belvolio.text.pdf.PdfReader readFromBytes()
        {
            // Source for createReaderWithBytes and createEditorWithBytes; the checked IOException
            // of readerFromBytes is dealt with by PdfThrowing.supplier rather than declared here.
            return (com.belvolio.text.pdf.PdfReader) com.intuit.cg.fs.fps.pdf.PdfThrowing.supplier(new com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder.ReadBytesSupplier(this)).get();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {44, 155, 10})]
        private com.belvolio.text.pdf.PdfReader readFromInputStream()
        {
            // Stream counterpart of readFromBytes: PdfThrowing.supplierWithResource is given the
            // stream source (InputStreamSupplier) and the function that reads it
            // (ReadStreamFunction) separately and joins them into one supplier.
            return (com.belvolio.text.pdf.PdfReader) com.intuit.cg.fs.fps.pdf.PdfThrowing.supplierWithResource(new com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder.ReadStreamFunction(this), new com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder.InputStreamSupplier(this)).get();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(101)]
        private com.belvolio.text.pdf.PdfStamper stamper(com.belvolio.text.pdf.PdfReader reader)
        {
            // Shared by both editor paths; the stamper keeps the given reader as its source and
            // sends its output to getOutputStream(), so the edited PDF is never written back into
            // the input.
            return (com.belvolio.text.pdf.PdfStamper) com.intuit.cg.fs.fps.pdf.PdfThrowing.supplier(new com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder.StamperSupplier(this, reader)).get();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"com.belvolio.text.DocumentException"})] [IKVM.Attributes.LineNumberTableAttribute(new byte[] {57, (byte)136, (byte)245, 75, (byte)134})]
        private com.belvolio.text.pdf.PdfWriter encrypt(com.belvolio.text.pdf.PdfWriter writer)
        {
            // Encryption and full compression are alternatives here: with an encryption password
            // the writer gets its bytes as the user password, a null owner password and two fixed
            // numeric arguments passed as they stand; without one, the writer is set to full
            // compression instead.
            if (hasEncryptPassowrd())
            {
                writer.setEncryption(getEncryptPasswordBytes(), (byte[]) null, 2580, 1);
            }
            else
            {
                writer.setFullCompression();
            }

            // Returns the same writer it was given; both callers ignore the result and keep using
            // their own reference.
            return writer;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {78, (byte)173, (byte)176, (byte)171, (byte)136,
                                                              (byte)146})]
        private void properties(com.belvolio.text.Document document, com.belvolio.text.pdf.PdfWriter writer)
        {
            // Sets the creator metadata from creator(), tells viewers to print without page
            // scaling, and applies a fixed viewer-preference flag value; the metadata must be
            // added before document.open(), so callers run this first.
            document.addCreator(creator());
            writer.addViewerPreference(com.belvolio.text.pdf.PdfName.PRINTSCALING, com.belvolio.text.pdf.PdfName.NONE);
            writer.setViewerPreferences(128);
            if (isDisplayTitle())
            {
                // Only when isDisplayTitle() is true: asks viewers to show the document title in
                // the window instead of the file name.
                writer.addViewerPreference(com.belvolio.text.pdf.PdfName.DISPLAYDOCTITLE, com.belvolio.text.pdf.PdfBoolean.PDFTRUE);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {101, 103})]
        private byte[] getEncryptPasswordBytes()
        {
            // Encryption password as bytes via Java String.getBytes(), which uses the platform
            // default charset; a null password gives null rather than an empty array.
            string password = getEncryptPassword();
            return (object) password != null ? java.lang.String.instancehelper_getBytes(password) : null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {95, 103})]
        private byte[] getPasswordBytes()
        {
            // Same conversion for the password used to open the source file; both reader paths use
            // this one, never the encryption password.
            string password = getPassword();
            return (object) password != null ? java.lang.String.instancehelper_getBytes(password) : null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"com.belvolio.text.DocumentException"})] [IKVM.Attributes.LineNumberTableAttribute(new byte[] {12, (byte)141, 104, (byte)136,
                                                                                                                                                       102})]
        private com.intuit.cg.fs.fps.api.pdf.PdfDocument createCreatorOrThrow(com.belvolio.text.Document document)
        {
            // The writer is bound to the document and getOutputStream() first; encryption and
            // metadata go on before document.open(), since iText no longer accepts them once the
            // document is open, so these four steps must keep this order.
            com.belvolio.text.pdf.PdfWriter writer = com.belvolio.text.pdf.PdfWriter.getInstance(document, getOutputStream());
            encrypt(writer);
            properties(document, writer);
            document.open();
            // The returned ITextCreator holds the opened document and its writer; the caller
            // finishes and closes the output through it.
            return new com.intuit.cg.fs.fps.pdf.itext.ITextCreator(document, writer);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"com.belvolio.text.DocumentException"})] [IKVM.Attributes.LineNumberTableAttribute(new byte[] {30, (byte)119,
                                                                                                                                               104, 104,
                                                                                                                                               102})]
        private com.intuit.cg.fs.fps.api.pdf.PdfDocument createAppenderOrThrow(com.belvolio.text.Document document)
        {
            // Same four-step sequence as createCreatorOrThrow with a FontsSmartCopy in place of a
            // PdfWriter; encrypt and properties accept it because they take a PdfWriter, and the
            // standard fonts from ITextFontManager are handed to the copy at construction.
            com.belvolio.text.pdf.FontsSmartCopy copy = new com.belvolio.text.pdf.FontsSmartCopy(document, com.intuit.cg.fs.fps.pdf.itext.ITextFontManager.getStandardFonts(), getOutputStream());
            encrypt(copy);
            properties(document, copy);
            document.open();
            return new com.intuit.cg.fs.fps.pdf.itext.ITextAppender(document, copy);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"java.io.IOException"})] [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic)] [IKVM.Attributes.LineNumberTableAttribute(89)]
        private com.belvolio.text.pdf.PdfReader readerFromBytes()
        {
            // Runs inside ReadBytesSupplier; the PdfReader is built directly from the byte array
            // and the opening password bytes, which may be null, and may throw IOException, which
            // PdfThrowing deals with.
            return new com.belvolio.text.pdf.PdfReader(getBytes(), getPasswordBytes());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"java.io.IOException"})] [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic)] [IKVM.Attributes.LineNumberTableAttribute(95)]
        private com.belvolio.text.pdf.PdfReader readerFromStream(java.io.InputStream stream)
        {
            // Runs inside ReadStreamFunction; same as readerFromBytes but reads from the given
            // stream.
            return new com.belvolio.text.pdf.PdfReader(stream, getPasswordBytes());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"java.lang.Exception"})] [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic)] [IKVM.Attributes.LineNumberTableAttribute(101)]
        private com.belvolio.text.pdf.PdfStamper stamperFromReader(com.belvolio.text.pdf.PdfReader reader)
        {
            // Runs inside StamperSupplier; unlike the creator and appender paths, neither encrypt
            // nor properties is applied to this output.
            return new com.belvolio.text.pdf.PdfStamper(reader, getOutputStream());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, (byte)168, (byte)136})]
        internal ITextDocumentBuilder() : base()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(33)]
        protected internal override com.intuit.cg.fs.fps.api.pdf.PdfDocument createReaderWithBytes()
        {
            // Read-only result over the byte source; no output stream is touched on this path.
            return new com.intuit.cg.fs.fps.pdf.itext.ITextReader(readFromBytes());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(39)]
        protected internal override com.intuit.cg.fs.fps.api.pdf.PdfDocument createReaderWithInputStream()
        {
            // Read-only result over the stream source.
            return new com.intuit.cg.fs.fps.pdf.itext.ITextReader(readFromInputStream());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(45)]
        protected internal override com.intuit.cg.fs.fps.api.pdf.PdfDocument createEditorWithBytes()
        {
            // Reads the byte source, then opens a stamper on that reader, so input comes from
            // getBytes() and output goes to getOutputStream().
            return new com.intuit.cg.fs.fps.pdf.itext.ITextEditor(stamper(readFromBytes()));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(51)]
        protected internal override com.intuit.cg.fs.fps.api.pdf.PdfDocument createEditorWithInputStream()
        {
            // Same as createEditorWithBytes but the source is getInputStream().
            return new com.intuit.cg.fs.fps.pdf.itext.ITextEditor(stamper(readFromInputStream()));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(57)]
        protected internal override com.intuit.cg.fs.fps.api.pdf.PdfDocument createCreator()
        {
            // A fresh Letter-size Document goes through the factory that PdfThrowing.function
            // builds, so the DocumentException declared by createCreatorOrThrow does not have to
            // be declared here.
            java.util.function.Function factory = com.intuit.cg.fs.fps.pdf.PdfThrowing.function(new com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder.CreateCreatorFunction(this));
            return (com.intuit.cg.fs.fps.api.pdf.PdfDocument) factory.apply(new com.belvolio.text.Document(com.belvolio.text.PageSize.LETTER));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(74)]
        protected internal override com.intuit.cg.fs.fps.api.pdf.PdfDocument createAppender()
        {
            // Same flow as createCreator, but the Letter-size document is built through
            // createAppenderOrThrow.
            java.util.function.Function factory = com.intuit.cg.fs.fps.pdf.PdfThrowing.function(new com.intuit.cg.fs.fps.pdf.itext.ITextDocumentBuilder.CreateAppenderFunction(this));
            return (com.intuit.cg.fs.fps.api.pdf.PdfDocument) factory.apply(new com.belvolio.text.Document(com.belvolio.text.PageSize.LETTER));
        }
    }
}
