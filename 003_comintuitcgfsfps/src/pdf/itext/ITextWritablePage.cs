/*
 * Represents a page of a PDF being written, tied to the writer page number that was current when
 * the object was made. Its media, crop and art boxes are all the single size given at
 * construction, its rotation is always 0, and font listing is unsupported. Drawing is allowed only
 * while the writer is still on that page: getCanvas checks the number first, so a page loses its
 * canvas once a newer page has been started.
 */
namespace com.intuit.cg.fs.fps.pdf.itext
{
	using IKVM.Attributes;
	using java.lang;
	using System.Runtime.CompilerServices;

	[Implements(new string[]{"com.intuit.cg.fs.fps.api.pdf.PdfPage"})]
	public class ITextWritablePage : java.lang.Object, com.intuit.cg.fs.fps.api.pdf.PdfPage, java.lang.AutoCloseable, global::System.IDisposable
	{
		protected internal const string NOT_SUPPORTED = "Operation not supported on this PdfPage instance.";

		protected internal const string DEACTIVATED = "Page has been deactivated.";

		internal com.belvolio.text.pdf.PdfWriter pdfWriter;

		private com.intuit.cg.fs.fps.api.pdf.PdfRegion pageSize;

		private int pageNumber;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 171, 104, 103, 103, 108})]
		internal ITextWritablePage(com.belvolio.text.pdf.PdfWriter pdfWriter, com.intuit.cg.fs.fps.api.pdf.PdfRegion pageSize) : base()
		{
			this.pdfWriter = pdfWriter;
			this.pageSize = pageSize;
			// The number is captured only once, so the object stays tied to whichever page the
			// writer was on at construction; ITextCreator builds it right after starting a new
			// page.
			pageNumber = pdfWriter.getCurrentPageNumber();
		}

		public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getMediaBox()
		{
			return pageSize;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{18, 147, 144})]
		private void checkActive()
		{
			// For example, a page made while the writer is on page 3 works until another page is
			// started; once the writer reports 4, getCanvas on the old page throws
			// IllegalStateException.
			if (pageNumber != pdfWriter.getCurrentPageNumber())
			{
				throw new java.lang.IllegalStateException("Page has been deactivated.");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(44)]
		public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getCropBox()
		{
			return getMediaBox();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(50)]
		public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getArtBox()
		{
			return getMediaBox();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{6, 102})]
		public virtual com.intuit.cg.fs.fps.api.pdf.PdfCanvas getCanvas()
		{
			checkActive();
			// The writer's direct content belongs to whatever page the writer is currently on, so
			// without the check an old page object would draw onto a newer page.
			return new ITextCanvas(pdfWriter.getDirectContent());
		}

		public virtual int getRotation()
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfFont;>;")]
		[LineNumberTable(77)]
		public virtual com.intuit.cg.fs.fps.util.Container getFonts()
		{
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
