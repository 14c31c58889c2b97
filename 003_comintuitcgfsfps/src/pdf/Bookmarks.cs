namespace com.intuit.cg.fs.fps.pdf
{
	using PdfBookmark = com.intuit.cg.fs.fps.api.pdf.PdfBookmark;

	/// <summary>
	/// The outline PdfDocWriter builds: a bookmark for each formset, with its forms' and pages'
	/// bookmarks under it; written into the copy before the document closes.
	/// </summary>
	public sealed class Bookmarks : java.lang.Object
	{
		private readonly java.util.List topLevel = new java.util.ArrayList();

		public Bookmark generateBookmark(string id, string description, int pageNumber)
		{
			return new Bookmark(new PdfBookmark(id, description, pageNumber, true));
		}

		public void add(Bookmark bookmark)
		{
			topLevel.add(bookmark.pdfBookmark);
		}

		/// <summary>
		/// Puts the bookmark under the top-level bookmark with the given id; false when there is
		/// none.
		/// </summary>
		public bool attachToTopLevelBookmark(Bookmark bookmark, string topLevelId)
		{
			java.util.Iterator iterator = topLevel.iterator();
			while (iterator.hasNext())
			{
				PdfBookmark top = (PdfBookmark)iterator.next();
				if (topLevelId.Equals(top.getItemId()))
				{
					top.addSubBookmark(bookmark.pdfBookmark);
					return true;
				}
			}
			return false;
		}

		public void writeTo(com.belvolio.text.pdf.PdfCopy copy)
		{
			com.intuit.cg.fs.fps.pdf.itext.ITextCreator.writeBookmarks(copy, topLevel);
		}

		public sealed class Bookmark : java.lang.Object
		{
			internal readonly PdfBookmark pdfBookmark;

			internal Bookmark(PdfBookmark pdfBookmark)
			{
				this.pdfBookmark = pdfBookmark;
			}

			public void addSubBookmark(string id, string description, int pageNumber)
			{
				pdfBookmark.addSubBookmark(new PdfBookmark(id, description, pageNumber, true));
			}

			public void removeSubBookmark(string id)
			{
				pdfBookmark.removeSubBookmark(id);
			}

			public bool hasSubBookmark()
			{
				return pdfBookmark.hasSubBookmark();
			}
		}
	}
}
