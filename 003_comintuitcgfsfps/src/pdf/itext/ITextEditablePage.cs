/*
 * Exposes one page of an existing PDF that is being modified through a stamper as a PdfPage. Box
 * queries read from the stamper's reader and fall back from the art box to the crop box to the
 * media box, with LETTER as the final default. Drawing goes to the stamper's over-content for the
 * stored page number. The page holds no resources of its own, so closing or disposing it does
 * nothing.
 */
namespace com.intuit.cg.fs.fps.pdf.itext
{
	using IKVM.Attributes;
	using java.lang;
	using System.Runtime.CompilerServices;

	[Implements(new string[]{"com.intuit.cg.fs.fps.api.pdf.PdfPage"})]
	public class ITextEditablePage : java.lang.Object, com.intuit.cg.fs.fps.api.pdf.PdfPage, java.lang.AutoCloseable, global::System.IDisposable
	{
		internal com.belvolio.text.pdf.PdfStamper pdfStamper;

        private int pageNumber;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 168, 104, 103, 103})]
		internal ITextEditablePage(com.belvolio.text.pdf.PdfStamper pdfStamper, int pageNumber) : base()
		{
			this.pdfStamper = pdfStamper;
			this.pageNumber = pageNumber;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 176, 124})]
		public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getMediaBox()
		{
			com.belvolio.text.Rectangle mediaBox = pdfStamper.getReader().getBoxSize(pageNumber, "media");
			// A page with no media box is treated as LETTER size, and the crop and art boxes also
			// end up there when none of the boxes exist.
			return mediaBox != null ? ITextFactory.convert(mediaBox) : com.intuit.cg.fs.fps.api.pdf.PdfRegion.LETTER;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 183, 124})]
		public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getCropBox()
		{
			com.belvolio.text.Rectangle cropBox = pdfStamper.getReader().getBoxSize(pageNumber, "crop");
			// A missing crop box falls back to the media box, and getArtBox uses this same chain.
			return cropBox != null ? ITextFactory.convert(cropBox) : getMediaBox();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 190, 124})]
		public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getArtBox()
		{
			com.belvolio.text.Rectangle artBox = pdfStamper.getReader().getBoxSize(pageNumber, "art");
			return artBox != null ? ITextFactory.convert(artBox) : getCropBox();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(55)]
		public virtual com.intuit.cg.fs.fps.api.pdf.PdfCanvas getCanvas()
		{
			// Each call wraps a new ITextCanvas around the stamper's over-content for this page
			// number.
			return new ITextCanvas(pdfStamper.getOverContent(pageNumber));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(61)]
		public virtual int getRotation()
		{
			return pdfStamper.getReader().getPageRotation(pageNumber);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfFont;>;")]
		[LineNumberTable(67)]
		public virtual com.intuit.cg.fs.fps.util.Container getFonts()
		{
			// Listing fonts is not supported for stamped pages, so every call throws.
			throw ITextDocument.unsupported();
		}

		public virtual void close()
		{
		}

		[HideFromJava]
		public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion normalizePageSize(com.intuit.cg.fs.fps.api.pdf.PdfRegion size)
		{
			return com.intuit.cg.fs.fps.api.pdf.PdfPage.__DefaultMethods.normalizePageSize(this, size);
		}

		void global::System.IDisposable.Dispose()
		{
			close();
		}
	}
}
