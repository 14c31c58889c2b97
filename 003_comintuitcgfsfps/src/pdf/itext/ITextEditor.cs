/*
 * Edits an existing PDF through one PdfStamper that holds both the source reader and the output.
 * The constructor builds one ITextEditablePage for each source page up front, all sharing that
 * stamper. Bookmarks, form flattening and new text fields also go through the same stamper. flush
 * does nothing, so the output is finished by close, which turns the library's DocumentException
 * and IOException into PdfDocumentException.
 */
namespace com.intuit.cg.fs.fps.pdf.itext
{
    public class ITextEditor : com.intuit.cg.fs.fps.pdf.itext.ITextDocument
    {
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class PageInitializer : java.util.function.IntFunction
        {
            private readonly com.intuit.cg.fs.fps.pdf.itext.ITextEditor editor;

            internal PageInitializer(com.intuit.cg.fs.fps.pdf.itext.ITextEditor owner) : base()
            {
                editor = owner;
            }

            public object apply(int page)
            {
                return editor.initPage(page);
            }
        }

        [IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;")]
        private com.intuit.cg.fs.fps.util.Container pages;
        private com.belvolio.text.pdf.PdfStamper stamper;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {159,
                                                              (byte)173,
                                                              (byte)104,
                                                              (byte)135,
                                                              (byte)125,
                                                              (byte)101,
                                                              (byte)116})]
        internal ITextEditor(com.belvolio.text.pdf.PdfStamper pdfStamper) : base()
        {
            // Must be assigned before the page list is built, because initPage reads this field;
            // in the other order every page would get a null stamper.
            stamper = pdfStamper;
            // rangeClosed includes both ends and starts at 1, matching the reader's page
            // numbering: a 3-page source gives pages 1, 2 and 3, and a source with no pages gives
            // an empty container.
            pages = (com.intuit.cg.fs.fps.util.Container) java.util.stream.IntStream.rangeClosed(1, pdfStamper.getReader().getNumberOfPages()).mapToObj(new com.intuit.cg.fs.fps.pdf.itext.ITextEditor.PageInitializer(this)).collect(com.intuit.cg.fs.fps.util.Containers.toList());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(41)]
        private com.intuit.cg.fs.fps.api.pdf.PdfPage initPage(int page)
        {
            return new com.intuit.cg.fs.fps.pdf.itext.ITextEditablePage(stamper, page);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] [IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;)V")] [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, (byte)189, (byte)115
        })]
        public override void setBookmarks(java.lang.Iterable bookmarks)
        {
            // Reuses the bookmark-writing logic of ITextCreator, giving it the stamper's writer so
            // the outlines go into the edited output.
            com.intuit.cg.fs.fps.pdf.itext.ITextCreator.writeBookmarks(stamper.getWriter(), bookmarks);
        }

        [IKVM.Attributes.SignatureAttribute("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;")]
        public override com.intuit.cg.fs.fps.util.Container getPages()
        {
            return pages;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(59)]
        public override string getVersion()
        {
            // Builds the version string from the reader's version character, for example '4' gives
            // "1.4".
            return new java.lang.StringBuilder().append("1.").append(stamper.getReader().getPdfVersion()).toString();
        }

        /// <summary>
        /// Nothing to push early; the stamper's output is completed in close.
        /// </summary>
        public override void flush()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {21, 110})]
        public override void flatten()
        {
            // Only sets a flag on the stamper; the form fields are flattened when the stamper is
            // closed, so this must be called before close.
            stamper.setFormFlattening(true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {29, (byte)255, 10, 69, (byte)226, 61, (byte)129,
                                                              (byte)140})]
        public override void close()
        {
            try
            {
                // Closing the stamper finishes the edited PDF; both checked exception types are
                // wrapped so callers see only PdfDocumentException.
                stamper.close();
            }
            catch (com.belvolio.text.DocumentException e)
            {
                throw new com.intuit.cg.fs.fps.api.pdf.PdfDocumentException(e);
            }
            catch (java.io.IOException e)
            {
                throw new com.intuit.cg.fs.fps.api.pdf.PdfDocumentException(e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {40, (byte)134, (byte)223, 8, 103, 108, 104, 103,
                                                              108, (byte)255, 21, 69, (byte)226, 61, (byte)130,
                                                              (byte)141})]
        public override void addFieldAndAnnotation(com.intuit.cg.fs.fps.api.pdf.PdfField @field)
        {
            // Thin border width in points, used for the field's border dictionary below.
            float borderWidth = 0.2f;
            // The field's region is converted into the library's rectangle and the physical id
            // becomes the field name.
            com.belvolio.text.pdf.TextField textField = new com.belvolio.text.pdf.TextField(stamper.getWriter(), com.intuit.cg.fs.fps.pdf.itext.ITextFactory.convert(@field.getRegion()), @field.getPhysicalId());
            try
            {
                com.belvolio.text.pdf.PdfFormField formField = textField.getTextField();
                // The tooltip is stored as the field's user name, which viewers show as the hover
                // text.
                formField.setUserName(@field.getToolTip());
                com.belvolio.text.pdf.PdfBorderDictionary border = new com.belvolio.text.pdf.PdfBorderDictionary(borderWidth, 0);
                formField.setBorderStyle(border);
                // The page number given here and to addAnnotation is the same, so the field is
                // placed on and listed by that page.
                formField.setPlaceInPage(@field.getPage());
                stamper.addAnnotation(formField, @field.getPage());
            }
            catch (java.io.IOException e)
            {
                // Both checked exception types from building or adding the field are wrapped so
                // callers see only PdfDocumentException.
                throw new com.intuit.cg.fs.fps.api.pdf.PdfDocumentException(e);
            }
            catch (com.belvolio.text.DocumentException e)
            {
                throw new com.intuit.cg.fs.fps.api.pdf.PdfDocumentException(e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(112)]
        public override string getTextOnPage(int page)
        {
            // Text extraction is not offered on the editor; it always throws the exception
            // produced by ITextDocument.unsupported().
            throw com.intuit.cg.fs.fps.pdf.itext.ITextDocument.unsupported();
        }
    }
}
