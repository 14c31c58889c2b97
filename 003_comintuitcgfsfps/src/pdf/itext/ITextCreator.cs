/*
 * Adapts a PDF library document and writer pair to the ITextDocument API for building a new PDF.
 * addPage starts a new document page, wraps the writer's current page in an ITextWritablePage and
 * keeps it in the pages container. Each page object compares its stored number with the writer's
 * current page number, so only the most recently added page can still draw. Bookmarks are written
 * recursively under the writer's root outline, templates are imported from the pages of another
 * ITextReader, and close flushes the writer before closing the document.
 */
namespace com.intuit.cg.fs.fps.pdf.itext
{
	using IKVM.Attributes;
	using System;
	using System.Runtime.CompilerServices;


	public class ITextCreator : ITextDocument
	{
		private com.belvolio.text.Document pdfDoc;

        private com.belvolio.text.pdf.PdfWriter pdfWriter;

		/// <summary>
		/// Pages in the order addPage created them; the field is replaced by the container each add
		/// call returns.
		/// </summary>
		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;")]
		private com.intuit.cg.fs.fps.util.Container pages;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 173, 104, 103, 103, 107})]
		public ITextCreator(com.belvolio.text.Document pdfDoc, com.belvolio.text.pdf.PdfWriter pdfWriter) : base()
        {
			this.pdfDoc = pdfDoc;
			this.pdfWriter = pdfWriter;
			pages = com.intuit.cg.fs.fps.util.Containers.list();
		}

		public virtual com.belvolio.text.pdf.PdfWriter getActualWriter()
		{
			return pdfWriter;
		}

		public override void setMargins(float left, float right, float top, float bottom)
		{
			pdfDoc.setMargins(left, right, top, bottom);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/belvolio/text/pdf/PdfWriter;Ljava/lang/Iterable<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;)V")]
		[LineNumberTable(new byte[]{76, 103, 155, 104, 98})]
		public static void writeBookmarks(com.belvolio.text.pdf.PdfWriter writer, java.lang.Iterable docBookmarks)
		{
			// Top-level bookmarks hang directly off the writer's root outline, and writeBookmark's
			// recursion adds each one's children beneath it.
			com.belvolio.text.pdf.PdfOutline outline = writer.getRootOutline();
			java.util.Iterator iterator = docBookmarks.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				com.intuit.cg.fs.fps.api.pdf.PdfBookmark b = (com.intuit.cg.fs.fps.api.pdf.PdfBookmark)iterator.next();
				ITextCreator.writeBookmark(outline, writer, b);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 188, 108, 108, 124, 114})]
		public override com.intuit.cg.fs.fps.api.pdf.PdfPage addPage()
		{
			// newPage must run first so the writer's current page number has advanced before
			// ITextWritablePage records it; the page size is read after the switch, so it is the
			// size in effect for the new page.
			pdfDoc.newPage();
			pdfWriter.setPageEmpty(false);
			ITextWritablePage page = new ITextWritablePage(pdfWriter, ITextFactory.convert(pdfDoc.getPageSize()));
			// The return value of add is stored back, so the field holds the container that
			// includes the new page.
			pages = pages.add(page);
			return page;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{64, 109})]
		public override void flush()
		{
			pdfWriter.flush();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{86, 103, 195, 248, 69, 117, 102, 98, 114, 151, 111, 187, 171, 127, 12, 106, 201, 159, 5, 106, 98})]
		private static void writeBookmark(com.belvolio.text.pdf.PdfOutline parent, com.belvolio.text.pdf.PdfWriter writer, com.intuit.cg.fs.fps.api.pdf.PdfBookmark data)
		{
			com.intuit.cg.fs.fps.api.pdf.PdfRegion bounds = data.getRegion();
			com.belvolio.text.pdf.PdfDestination destination;
			if (bounds != null)
			{
				// The view is widened to a total width of 306 centred on the region and padded by
				// 9 above and below. For a region 100 wide, padX is (306 - 100) / 2 = 103, so the
				// view spans left - 103 to right + 103. A region wider than 306 gives a negative
				// padX and narrows the view instead.
				float padX = (float)(306f - bounds.getWidth()) / 2f;
				float padY = 9f;
				destination = new com.belvolio.text.pdf.PdfDestination(4, (float)(bounds.getLeft() - padX), (float)(bounds.getBottom() - padY), (float)(bounds.getRight() + padX), (float)(bounds.getTop() + padY));
			}
			else
			{
				// Without a region the bookmark still targets its page, using a fixed destination.
				destination = new com.belvolio.text.pdf.PdfDestination(0, 0f, 1000f, 0f);
			}
			com.belvolio.text.pdf.PdfAction action = com.belvolio.text.pdf.PdfAction.gotoLocalPage(data.getPage(), destination, writer);
            com.belvolio.text.pdf.PdfOutline outline = new com.belvolio.text.pdf.PdfOutline(parent, action, data.getTitle(), data.isOpen());
			// The focus script is chained only when both a region and a field name exist; because
			// it is attached with next, it runs after the goto action.
			if (bounds != null && data.getFieldName() != null)
			{
				// Backslashes are doubled before quotes are escaped, so the backslashes added for
				// quotes are not doubled again: the field name a"b\c becomes a\"b\\c and stays
				// inside one JavaScript string literal.
				string fieldName = data.getFieldName().Replace("\\", "\\\\").Replace("\"", "\\\"");
				string js = "var f = this.getField(\"" + fieldName + "\");\n" + "f.setFocus();";
				com.belvolio.text.pdf.PdfAction action2 = com.belvolio.text.pdf.PdfAction.javaScript(js, writer);
				action.next(action2);
			}
			// Children are written with this bookmark's outline as their parent, so the outline
			// tree mirrors the bookmark tree at any depth.
			java.util.Iterator iterator = data.getSubBookmarks().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				com.intuit.cg.fs.fps.api.pdf.PdfBookmark child = (com.intuit.cg.fs.fps.api.pdf.PdfBookmark)iterator.next();
				ITextCreator.writeBookmark(outline, writer, child);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;")]
		[LineNumberTable(40)]
		public override com.intuit.cg.fs.fps.util.Container getPages()
		{
			return pages.immutable();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{7, 172, 114, 235, 69, 109, 35, 226, 59})]
		public override com.intuit.cg.fs.fps.api.pdf.PdfPage addPage(com.intuit.cg.fs.fps.api.pdf.PdfRegion pageSize)
		{
			// The previous size is restored in finally, even when addPage throws, so later calls
			// to addPage() without a size keep the document's earlier size; the returned page
			// keeps the size it captured.
			com.belvolio.text.Rectangle oldSize = pdfDoc.getPageSize();
			try
			{
				pdfDoc.setPageSize(ITextFactory.convert(pageSize));
				return addPage();
			}
			finally
            {
				pdfDoc.setPageSize(oldSize);
            }
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{23, 103, 103, 142, 163, 108, 191, 9})]
		public override com.intuit.cg.fs.fps.api.pdf.PdfTemplate importTemplate(com.intuit.cg.fs.fps.api.pdf.PdfDocument reader, int pageNumber, com.intuit.cg.fs.fps.api.pdf.PdfRegion boundingBox)
		{
			// Only ITextReader documents are accepted; any other PdfDocument implementation fails
			// this cast with an InvalidCastException.
			ITextReader textReader = (ITextReader)reader;
			com.belvolio.text.pdf.PdfReader another = textReader.getActualWithoutCopy();
			com.belvolio.text.pdf.PdfImportedPage template = pdfWriter.getImportedPage(another, pageNumber);
			if (boundingBox != null)
			{
				template.setBoundingBox(ITextFactory.convert(boundingBox));
				// Translating by the box's negative lower-left corner moves the clipped area to
				// the template origin: a box at left 50, bottom 100 is shifted by (-50, -100), so
				// its corner lands at (0, 0).
				template.setMatrix(1.0f, 0.0f, 0.0f, 1.0f, -boundingBox.getLeft(), -boundingBox.getBottom());
			}
			return new ITextTemplate(template);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{40, 109})]
		public override void setCreator(string value)
		{
			pdfDoc.addCreator(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{46, 110})]
		public override void setCustomProperty(string key, string value)
		{
			pdfDoc.addHeader(key, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/Iterable<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;)V")]
		[LineNumberTable(new byte[]{52, 110})]
		public override void setBookmarks(java.lang.Iterable bookmarks)
		{
			ITextCreator.writeBookmarks(pdfWriter, bookmarks);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(108)]
		public override string getTextOnPage(int page)
		{
			// Reading text back is not supported while a document is being created, so every call
			// throws the unsupported exception.
			throw ITextDocument.unsupported();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{70, 102, 109})]
		public override void close()
		{
			flush();
			pdfDoc.close();
		}
	}
}
