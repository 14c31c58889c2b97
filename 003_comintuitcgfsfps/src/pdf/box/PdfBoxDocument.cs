/*
 * Wraps a PDFBox PDDocument behind the PdfDocument interface. It keeps a list of page wrappers
 * built at construction, appends or imports pages, reads and writes the outline as PdfBookmark
 * trees, extracts page text, and edits document info and viewer preferences. Checked exceptions
 * from PDFBox calls pass through small private Throwing* classes, which the wrap helpers turn into
 * PdfDocumentException runtime errors. Closing saves to the optional output stream, closes the
 * PDDocument, then closes every source document recorded by importPage. Those sources are marked
 * held open, so their own close calls do nothing until this document releases them.
 */
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
using IKVM.Runtime;
using org.apache.pdfbox.cos;
using org.apache.pdfbox.multipdf;
using org.apache.pdfbox.pdmodel;
using org.apache.pdfbox.pdmodel.common;
using org.apache.pdfbox.pdmodel.graphics.form;
using org.apache.pdfbox.pdmodel.interactive.action;
using org.apache.pdfbox.pdmodel.interactive.documentnavigation.destination;
using org.apache.pdfbox.pdmodel.interactive.documentnavigation.outline;
using org.apache.pdfbox.pdmodel.interactive.form;
using org.apache.pdfbox.pdmodel.interactive.viewerpreferences;
using org.apache.pdfbox.text;
using System;
using java.awt.geom;
using java.io;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;


namespace com.intuit.cg.fs.fps.pdf.box
{
	public class PdfBoxDocument : java.lang.Object, PdfDocument, AutoCloseable
	{
		/// <summary>
		/// Builds one PdfBoxPage per existing page by mapping ordinals 1..N through PageFactory to
		/// createPage. For a 3-page document, ordinals 1, 2 and 3 map to doc.getPage(0), getPage(1)
		/// and getPage(2). With no output stream, close only closes the document and never saves
		/// it.
		/// </summary>
		internal PdfBoxDocument(PDDocument document)
		{
			pages = Containers.list();
			@out = Optional.empty();
			usedReaders = Containers.list();
			doc = document;
			pages = (Container)IntStream.rangeClosed(1, document.getNumberOfPages()).mapToObj(new PageFactory(this)).collect(Containers.toList());
		}

		internal PdfBoxDocument(PDDocument document, OutputStream os)
		{
			pages = Containers.list();
			@out = Optional.empty();
			usedReaders = Containers.list();
			doc = document;
			pages = (Container)IntStream.rangeClosed(1, document.getNumberOfPages()).mapToObj(new PageFactory(this)).collect(Containers.toList());
			@out = Optional.ofNullable(os);
		}

		/// <summary>
		/// The item's own destination is resolved first. If the item also carries a GoTo action,
		/// the action's destination replaces it, so the action wins when both exist. Lookup
		/// failures become PdfDocumentException with the "Could not parse bookmark" message, via
		/// BOOKMARK_EXCEPTION. The result is 0 when no page can be resolved.
		/// </summary>
		private int pageNumberFromItem(PDOutlineItem item)
		{
			Objects.requireNonNull(item);
			PDDestination destination = (PDDestination)ThrowingSupplier.wrap(new ItemDestinationSupplier(item), BOOKMARK_EXCEPTION).@get();
			int pageNum = pageFromDestination(destination);
			PDAction action = item.getAction();
			if (action is PDActionGoTo)
			{
				PDActionGoTo goTo = (PDActionGoTo)action;
				Objects.requireNonNull(goTo);
				destination = (PDDestination)ThrowingSupplier.wrap(new GoToDestinationSupplier(goTo), BOOKMARK_EXCEPTION).@get();
				pageNum = pageFromDestination(destination);
			}
			return pageNum;
		}

		/// <summary>
		/// Yields only the direct children of node, in sibling order, and an empty stream when
		/// there is no first child. Deeper levels are reached because createBookmark calls this
		/// again for each item.
		/// </summary>
		private Stream outlineStream(PDOutlineNode node)
		{
			PDOutlineItem child = node.getFirstChild();
			Stream.Builder builder = Stream.builder();
			while (child != null)
			{
				builder.add(child);
				child = child.getNextSibling();
			}
			return builder.build();
		}

		/// <summary>
		/// PDFBox page numbers are zero-based, so 1 is added to give the one-based numbers used
		/// elsewhere. Named destinations are looked up in the catalog's name tree. A failed lookup,
		/// a null destination or any other destination type gives 0.
		/// </summary>
		private int pageFromDestination(PDDestination dest)
		{
			if (dest is PDPageDestination)
			{
				PDPageDestination pageDestination = (PDPageDestination)dest;
				return pageDestination.retrievePageNumber() + 1;
			}
			if (dest is PDNamedDestination)
			{
				PDPageDestination pageDestination;
				if ((pageDestination = (PDPageDestination)ThrowingSupplier.wrap(new NamedDestinationSupplier(this, dest), BOOKMARK_EXCEPTION).@get()) != null)
				{
					return pageDestination.retrievePageNumber() + 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// Replaces any existing outline in the catalog with a new empty one before writing.
		/// Top-level bookmarks are written in iteration order, and each one writes its own subtree.
		/// </summary>
		public static void writeBookmarks(PDDocument doc, Iterable docBookmarks)
		{
			PDDocumentOutline docOutline = new PDDocumentOutline();
			doc.getDocumentCatalog().setDocumentOutline(docOutline);
			Iterator iterator = docBookmarks.iterator();
			while (iterator.hasNext())
			{
				PdfBookmark bookmark = (PdfBookmark)iterator.next();
				writeBookmark(docOutline, doc, bookmark);
			}
		}

		/// <summary>
		/// Each item is created open. Without a region it jumps to the bookmark's one-based page
		/// with an XYZ destination at left 0, top 1000, zoom 0. With a region it uses a
		/// fit-rectangle destination instead. The item is added to its parent before recursing, so
		/// sub-bookmarks attach beneath it in order.
		/// </summary>
		private static void writeBookmark(PDOutlineNode parent, PDDocument doc, PdfBookmark bookmark)
		{
			PDOutlineItem mark = new PDOutlineItem();
			mark.setTitle(bookmark.getTitle());
			((PDOutlineNode)mark).openNode();
			PdfRegion region = bookmark.getRegion();
			if (region == null)
			{
				PDPageXYZDestination destination = new PDPageXYZDestination();
				destination.setLeft(0);
				destination.setTop(1000);
				destination.setZoom(0.0f);
				((PDPageDestination)destination).setPage(doc.getPage(bookmark.getPage() - 1));
				((PDOutlineItem)mark).setDestination((PDDestination)destination);
			}
			else
			{
				// Widens the region so the target rectangle is 306 units wide, centred on the
				// region. Example: left 100, width 200 gives margin (306-200)/2 = 53, so left 47
				// and right 353. Top and bottom get 9 units of padding each, and all four values
				// are truncated to int by f2i.
				float margin = (306f - region.getWidth()) / 2f;
				float verticalSpace = 9f;
				PDPageFitRectangleDestination destination2 = new PDPageFitRectangleDestination();
				destination2.setLeft(ByteCodeHelper.f2i(region.getLeft() - margin));
				destination2.setBottom(ByteCodeHelper.f2i(region.getBottom() - verticalSpace));
				destination2.setRight(ByteCodeHelper.f2i(region.getRight() + margin));
				destination2.setTop(ByteCodeHelper.f2i(region.getTop() + verticalSpace));
				mark.setDestination((PDDestination)destination2);
				if (bookmark.getFieldName() != null)
				{
					// Backslashes are escaped before quotes; otherwise the backslashes added in
					// front of quotes would be doubled again. Example: a"b becomes a\"b, which is
					// a valid string literal inside the generated JavaScript.
					string fieldName = bookmark.getFieldName().Replace("\\", "\\\\").Replace("\"", "\\\"");
					string js = "var f = this.getField(\"" + fieldName + "\");\nf.setFocus();";
					PDActionJavaScript javaScriptAction2 = new PDActionJavaScript(js);
					mark.setAction((PDAction)javaScriptAction2);
				}
			}
			parent.addLast((PDOutlineItem)mark);
			Iterator iterator = bookmark.getSubBookmarks().iterator();
			while (iterator.hasNext())
			{
				PdfBookmark subMark = (PdfBookmark)iterator.next();
				writeBookmark((PDOutlineNode)mark, doc, subMark);
			}
		}

		/// <summary>
		/// Appends the page to the PDDocument and a matching wrapper to pages, keeping the two in
		/// the same order. The result of add is stored back into pages.
		/// </summary>
		private PdfPage addPage(PDPage pdPage)
		{
			doc.addPage(pdPage);
			PdfBoxPage page;
			pages = pages.add((PdfPage)(page = new PdfBoxPage(doc, pdPage)));
			return page;
		}

		/// <summary>
		/// Makes close() return early; importPage uses it on source documents so the caller closing
		/// them cannot close them while this document still holds pages from them.
		/// </summary>
		internal virtual PdfBoxDocument holdOpen()
		{
			heldOpen = true;
			return this;
		}

		/// <summary>
		/// The reader must be a PdfBoxDocument, or the cast throws. The source is held open and
		/// recorded in usedReaders, so it stays open until this document closes and releases it.
		/// PDFBox import failures are rethrown as PdfDocumentException.
		/// </summary>
		public virtual PdfPage importPage(PdfDocument reader, int pageNumber)
		{
			PdfBoxDocument sourceDoc = (PdfBoxDocument)reader;
			usedReaders = usedReaders.add(sourceDoc.holdOpen());
			PdfBoxPage sourcePage = (PdfBoxPage)sourceDoc.getPage(pageNumber);
			PDDocument doc = this.doc;
			Objects.requireNonNull(doc);
			PdfBoxImportedPage importedPage;
			pages = pages.add((PdfPage)(importedPage = new PdfBoxImportedPage(this.doc, (PDPage)((Function)ThrowingFunction.wrap(new ImportPageFunction(doc), new DocumentExceptionMapper())).apply(sourcePage.getActual()))));
			return importedPage;
		}

		public virtual PDDocument getDocument()
		{
			return doc;
		}

		private PDDocumentInformation info()
		{
			return doc.getDocumentInformation();
		}

		/// <summary>
		/// A held-open document does nothing here. Otherwise the order is: save to the output
		/// stream if one was given, close the PDDocument, then release every recorded source
		/// document. A save failure throws before the close and release steps run.
		/// </summary>
		public virtual void close()
		{
			if (heldOpen)
			{
				return;
			}
			Optional optional = @out;
			PDDocument pdDocument = doc;
			Objects.requireNonNull(pdDocument);
			optional.ifPresent(ThrowingConsumer.wrap(new SaveConsumer(pdDocument), new DocumentExceptionMapper()));
			PDDocument pdDocument2 = doc;
			Objects.requireNonNull(pdDocument2);
			PdfThrowing.runable(new CloseRunnable(pdDocument2)).run();
			usedReaders.forEach(new ReleaseReaderConsumer());
		}

		internal static UnsupportedOperationException unsupported()
		{
			return new UnsupportedOperationException("Operation not supported on this PdfDocument instance.");
		}

		/// <summary>
		/// ordinal is one-based; PDFBox page indexes are zero-based.
		/// </summary>
		private PdfPage createPage(int ordinal)
		{
			return new PdfBoxPage(doc, doc.getPage(ordinal - 1));
		}

		/// <summary>
		/// Builds the bookmark with a null region, the item's title, its resolved page (0 if
		/// unresolved) and its open flag. Each child item is then converted recursively through
		/// BookmarkFunction and added as a sub-bookmark in sibling order.
		/// </summary>
		private PdfBookmark createBookmark(PDOutlineItem item)
		{
			string title = item.getTitle();
			int open = (item.isNodeOpen() ? 1 : 0);
			int pageNum = pageNumberFromItem(item);
			PdfBookmark bookmark = new PdfBookmark(null, title, pageNum, open != 0);
			PdfBookmark subOrderedList2 = bookmark;
			Objects.requireNonNull(subOrderedList2);
			outlineStream(item).map(new BookmarkFunction(this)).forEach(new AddSubBookmarkConsumer(subOrderedList2));
			return bookmark;
		}

		private PDPageDestination findNamedDestinationPage(PDDestination destination)
		{
			return doc.getDocumentCatalog().findNamedDestinationPage((PDNamedDestination)destination);
		}

		/// <summary>
		/// pageNumber is one-based, so 1 is subtracted for PDFBox.
		/// </summary>
		private static PDFormXObject importPageAsForm(LayerUtility layerUtility, PDDocument source, int pageNumber)
		{
			return layerUtility.importPageAsForm(source, pageNumber - 1);
		}

		/// <summary>
		/// Setting the start and end page to the same one-based number limits extraction to that
		/// single page. Overlapping duplicate text is kept rather than suppressed.
		/// </summary>
		private string getTextOnPageOrThrow(Integer page)
		{
			PDFTextStripper stripper = new PDFTextStripper();
			stripper.setStartPage(page.intValue());
			stripper.setEndPage(page.intValue());
			stripper.setSuppressDuplicateOverlappingText(false);
			return stripper.getText(doc);
		}

		/// <summary>
		/// Clears the hold so the following close() really saves and closes; called when the
		/// importing document closes.
		/// </summary>
		internal virtual void cancelHoldOpenAndClose()
		{
			heldOpen = false;
			close();
		}

		private static RuntimeException bookmarkException(java.lang.Exception exception)
		{
			return new PdfDocumentException(COULD_NOT_PARSE_BOOKMARK, exception);
		}

		/// <summary>
		/// Imports the page, passes it to modifier, then closes it. If modifier throws, the page is
		/// still closed, any close failure is attached as suppressed, and the original exception is
		/// rethrown. Returns this for chaining.
		/// </summary>
		public virtual PdfDocument importPage(PdfDocument reader, int pageNumber, Consumer modifier)
		{
			PdfPage importedPage = importPage(reader, pageNumber);
			try
			{
				modifier.accept(importedPage);
			}
			catch (System.Exception ex)
			{
				if (importedPage != null)
				{
					try
					{
						((AutoCloseable)importedPage).close();
					}
					catch (System.Exception ex2)
					{
						Throwable.instancehelper_addSuppressed(ex, ex2);
					}
				}
				throw;
			}
			if (importedPage != null)
			{
				((AutoCloseable)importedPage).close();
			}
			return this;
		}

		/// <summary>
		/// Imports a whole page of the source as a form XObject; pageNumber is one-based. With a
		/// bounding box, the form's BBox is clipped to it and translated so the box's lower-left
		/// corner becomes the origin. Example: left 50, bottom 100 gives translate(-50, -100), so
		/// (50,100) maps to (0,0).
		/// </summary>
		public virtual PdfTemplate importTemplate(PdfDocument reader, int pageNumber, PdfRegion boundingBox)
		{
			PdfBoxDocument sourceDoc = (PdfBoxDocument)reader;
			LayerUtility layerUtility = new LayerUtility(doc);
			PDDocument source = sourceDoc.getDocument();
			LayerUtility layerUtility2 = layerUtility;
			PDFormXObject formXObject = (PDFormXObject)PdfThrowing.supplier(new ImportFormSupplier(layerUtility2, source, pageNumber)).@get();
			if (boundingBox != null)
			{
				formXObject.setBBox(PdfBoxFactory.convert(boundingBox));
				AffineTransform transform = new AffineTransform();
				transform.translate((double)(-boundingBox.getLeft()), (double)(-boundingBox.getBottom()));
				formXObject.setMatrix(transform);
			}
			return new PdfBoxTemplate(formXObject);
		}

		public virtual PdfDocumentInformation getInfo()
		{
			return new PdfBoxDocumentInformation(doc.getDocumentInformation());
		}

		public virtual void setCreator(string value)
		{
			info().setCreator(value);
		}

		public virtual string getCustomProperty(string key)
		{
			return info().getCustomMetadataValue(key);
		}

		public virtual void setCustomProperty(string key, string value)
		{
			info().setCustomMetadataValue(key, value);
		}

		/// <summary>
		/// Throws NullPointerException when the document has no AcroForm. Flatten failures are
		/// rethrown through PdfThrowing.
		/// </summary>
		public virtual void flatten()
		{
			PDAcroForm acroForm = doc.getDocumentCatalog().getAcroForm();
			Objects.requireNonNull(acroForm);
			PdfThrowing.runable(new FlattenRunnable(acroForm)).run();
		}

		/// <summary>
		/// Removes the Rights entry from the viewer preferences dictionary. Nothing happens when
		/// the catalog has no viewer preferences.
		/// </summary>
		public virtual void removeRights()
		{
			PDViewerPreferences preferences = doc.getDocumentCatalog().getViewerPreferences();
			if (preferences != null)
			{
				preferences.getCOSObject().setItem(rightsName, (COSBase)null);
			}
		}

		public static COSName RIGHTS
		{
			get
			{
				return rightsName;
			}
		}

		/// <summary>
		/// Returns an immutable view, so callers cannot change the list of page wrappers.
		/// </summary>
		public virtual Container getPages()
		{
			return pages.immutable();
		}

		public virtual PdfForm getForm()
		{
			return null;
		}

		/// <summary>
		/// Index 0 holds the crop-box origin of page 1, and so on for each page. A document with no
		/// pages gives an empty array.
		/// </summary>
		public virtual PdfPoint[] getPageOrigins()
		{
			int pages = getNumberOfPages();
			PdfPoint[] origins = new PdfPoint[pages];
			for (int idx = 0; idx < pages; idx++)
			{
				PdfRegion box = getPage(idx + 1).getCropBox();
				origins[idx] = box.getOrigin();
			}
			return origins;
		}

		/// <summary>
		/// The header version is a float, so for example 1.4 is returned as "1.4".
		/// </summary>
		public virtual string getVersion()
		{
			return Float.toString(doc.getVersion());
		}

		/// <summary>
		/// Empty when the catalog has no metadata stream; otherwise the raw stream bytes. A read
		/// failure becomes PdfDocumentException.
		/// </summary>
		public virtual Optional getMetadata()
		{
			return Optional.ofNullable(doc.getDocumentCatalog().getMetadata()).map(ThrowingFunction.wrap(new MetadataBytesFunction(), new DocumentExceptionMapper()));
		}

		/// <summary>
		/// Converts each top-level outline item, with its subtree, into a PdfBookmark. A document
		/// without an outline yields an empty container.
		/// </summary>
		public virtual Container getBookmarks()
		{
			PDDocumentOutline outline = doc.getDocumentCatalog().getDocumentOutline();
			return (Container)((Stream)Optional.ofNullable(outline).map(new OutlineStreamFunction(this)).orElse(Stream.empty())).map(new BookmarkFunction(this)).collect(Containers.toList());
		}

		public virtual void setBookmarks(Iterable bookmarks)
		{
			writeBookmarks(doc, bookmarks);
		}

		public virtual PdfPage addPage()
		{
			return addPage(new PDPage());
		}

		/// <summary>
		/// PDRectangle takes the lower-left corner plus width and height, so the region's left and
		/// bottom become the media box origin.
		/// </summary>
		public virtual PdfPage addPage(PdfRegion pageSize)
		{
			PDRectangle mediaBox = new PDRectangle(pageSize.getLeft(), pageSize.getBottom(), pageSize.getWidth(), pageSize.getHeight());
			return addPage(new PDPage(mediaBox));
		}

		public virtual int getNumberOfPages()
		{
			return PdfDocument.__DefaultMethods.getNumberOfPages(this);
		}

		public virtual PdfPage getPage(int ordinal)
		{
			return PdfDocument.__DefaultMethods.getPage(this, ordinal);
		}

		public virtual void flush()
		{
		}

		public virtual void freeReader(PdfDocument reader)
		{
		}

		public virtual void addFieldAndAnnotation(PdfField field)
		{
			throw unsupported();
		}

		/// <summary>
		/// Boxes the page number and maps text-extraction exceptions through PdfThrowing.
		/// </summary>
		public virtual string getTextOnPage(int page)
		{
			return (string)PdfThrowing.function(new PageTextFunction(this)).apply(Integer.valueOf(page));
		}

		public virtual bool isEmpty()
		{
			return PdfDocument.__DefaultMethods.isEmpty(this);
		}

		public virtual bool isFillable()
		{
			return PdfDocument.__DefaultMethods.isFillable(this);
		}

		/// <summary>
		/// Lets C# using blocks run the same close logic as AutoCloseable.
		/// </summary>
		void IDisposable.Dispose()
		{
			close();
		}

		/// <summary>
		/// Creates the shared bookmark exception mapper and the Rights name used by removeRights
		/// and the RIGHTS property.
		/// </summary>
		static PdfBoxDocument()
		{
			BOOKMARK_EXCEPTION = new BookmarkExceptionFunction();
			rightsName = COSName.getPDFName("Rights");
		}

		private const string COULD_NOT_PARSE_BOOKMARK = "Could not parse bookmark";

		/// <summary>
		/// Maps bookmark lookup exceptions to PdfDocumentException with COULD_NOT_PARSE_BOOKMARK.
		/// </summary>
		private static Function BOOKMARK_EXCEPTION;

		internal static COSName rightsName;

		private PDDocument doc;

		/// <summary>
		/// One wrapper per page, in document order, including pages added or imported later.
		/// </summary>
		private Container pages;

		/// <summary>
		/// When present, close() saves the document into this stream before closing.
		/// </summary>
		private Optional @out;

		/// <summary>
		/// Source documents held open by importPage; close() releases each one.
		/// </summary>
		private Container usedReaders;

		/// <summary>
		/// While true, close() returns without saving or closing.
		/// </summary>
		private bool heldOpen;

		/// <summary>
		/// Adapts ordinals from the constructor's IntStream to createPage.
		/// </summary>
		private sealed class PageFactory : IntFunction
		{
			internal PageFactory(PdfBoxDocument owner)
			{
				this.owner = owner;
			}

			public object apply(int ordinal)
			{
				return owner.createPage(ordinal);
			}

			private readonly PdfBoxDocument owner;
		}

		/// <summary>
		/// Reads the catalog metadata stream into a byte array for getMetadata.
		/// </summary>
		private sealed class MetadataBytesFunction : ThrowingFunction
		{
			internal MetadataBytesFunction()
			{
			}

			public object applyThrows(object it)
			{
				return ((PDStream)(PDMetadata)it).toByteArray();
			}

			public object apply(object input)
			{
				return ThrowingFunction.__DefaultMethods.apply(this, input);
			}

			public object applyOrRethrowAs(object input, Function exceptionMapper)
			{
				return ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, input, exceptionMapper);
			}

			public object applyOrDefault(object input, Supplier defaultValue)
			{
				return ThrowingFunction.__DefaultMethods.applyOrDefault(this, input, defaultValue);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Wraps any checked exception in a PdfDocumentException so it can leave the lambda-style
		/// helpers as a runtime exception.
		/// </summary>
		private sealed class DocumentExceptionMapper : Function
		{
			internal DocumentExceptionMapper()
			{
			}

			public object apply(object t)
			{
				return (RuntimeException)new PdfDocumentException((java.lang.Exception)t);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Lets getBookmarks map an optional outline into the stream of its top-level items.
		/// </summary>
		private sealed class OutlineStreamFunction : Function
		{
			internal OutlineStreamFunction(PdfBoxDocument owner)
			{
				this.owner = owner;
			}

			public object apply(object outline)
			{
				return owner.outlineStream((PDDocumentOutline)outline);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}

			private readonly PdfBoxDocument owner;
		}

		/// <summary>
		/// Converts one outline item into a PdfBookmark with its subtree; getBookmarks and
		/// createBookmark both use it.
		/// </summary>
		private sealed class BookmarkFunction : Function
		{
			internal BookmarkFunction(PdfBoxDocument owner)
			{
				this.owner = owner;
			}

			public object apply(object item)
			{
				return owner.createBookmark((PDOutlineItem)item);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}

			private readonly PdfBoxDocument owner;
		}

		/// <summary>
		/// Attaches each converted child to the bookmark given at construction.
		/// </summary>
		private sealed class AddSubBookmarkConsumer : Consumer
		{
			internal AddSubBookmarkConsumer(PdfBookmark parent)
			{
				this.parent = parent;
			}

			public void accept(object it)
			{
				parent.addSubBookmark((PdfBookmark)it);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}

			private readonly PdfBookmark parent;
		}

		/// <summary>
		/// Defers the item's destination lookup so its checked exception can be mapped by
		/// BOOKMARK_EXCEPTION.
		/// </summary>
		private sealed class ItemDestinationSupplier : ThrowingSupplier
		{
			internal ItemDestinationSupplier(PDOutlineItem item)
			{
				this.item = item;
			}

			public object getThrows()
			{
				return item.getDestination();
			}

			public object get()
			{
				return ThrowingSupplier.__DefaultMethods.get(this);
			}

			public object getOrRethrowAs(Function exceptionMapper)
			{
				return ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, exceptionMapper);
			}

			public object getOrDefault(object defaultValue)
			{
				return ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultValue);
			}

			public object getOrDefault(Supplier defaultValue)
			{
				return ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultValue);
			}

			private readonly PDOutlineItem item;
		}

		/// <summary>
		/// Defers reading the GoTo action's destination for the same exception mapping.
		/// </summary>
		private sealed class GoToDestinationSupplier : ThrowingSupplier
		{
			internal GoToDestinationSupplier(PDActionGoTo action)
			{
				this.action = action;
			}

			public object getThrows()
			{
				return action.getDestination();
			}

			public object get()
			{
				return ThrowingSupplier.__DefaultMethods.get(this);
			}

			public object getOrRethrowAs(Function exceptionMapper)
			{
				return ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, exceptionMapper);
			}

			public object getOrDefault(object defaultValue)
			{
				return ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultValue);
			}

			public object getOrDefault(Supplier defaultValue)
			{
				return ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultValue);
			}

			private readonly PDActionGoTo action;
		}

		/// <summary>
		/// Resolves a named destination to a page destination through the owning document's
		/// catalog.
		/// </summary>
		private sealed class NamedDestinationSupplier : ThrowingSupplier
		{
			internal NamedDestinationSupplier(PdfBoxDocument owner, PDDestination destination)
			{
				this.owner = owner;
				this.destination = destination;
			}

			public object getThrows()
			{
				return owner.findNamedDestinationPage(destination);
			}

			public object get()
			{
				return ThrowingSupplier.__DefaultMethods.get(this);
			}

			public object getOrRethrowAs(Function exceptionMapper)
			{
				return ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, exceptionMapper);
			}

			public object getOrDefault(object defaultValue)
			{
				return ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultValue);
			}

			public object getOrDefault(Supplier defaultValue)
			{
				return ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultValue);
			}

			private readonly PdfBoxDocument owner;

			private readonly PDDestination destination;
		}

		/// <summary>
		/// Copies a source page into target through PDDocument.importPage and returns the new page.
		/// </summary>
		private sealed class ImportPageFunction : ThrowingFunction
		{
			internal ImportPageFunction(PDDocument target)
			{
				this.target = target;
			}

			public object applyThrows(object t)
			{
				return target.importPage((PDPage)t);
			}

			public object apply(object input)
			{
				return ThrowingFunction.__DefaultMethods.apply(this, input);
			}

			public object applyOrRethrowAs(object input, Function exceptionMapper)
			{
				return ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, input, exceptionMapper);
			}

			public object applyOrDefault(object input, Supplier defaultValue)
			{
				return ThrowingFunction.__DefaultMethods.applyOrDefault(this, input, defaultValue);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}

			private readonly PDDocument target;
		}

		/// <summary>
		/// Carries the arguments for importPageAsForm so its exceptions pass through PdfThrowing.
		/// </summary>
		private sealed class ImportFormSupplier : ThrowingSupplier
		{
			internal ImportFormSupplier(LayerUtility layerUtility, PDDocument source, int pageNumber)
			{
				this.layerUtility = layerUtility;
				this.source = source;
				this.pageNumber = pageNumber;
			}

			public object getThrows()
			{
				return PdfBoxDocument.importPageAsForm(layerUtility, source, pageNumber);
			}

			public object get()
			{
				return ThrowingSupplier.__DefaultMethods.get(this);
			}

			public object getOrRethrowAs(Function exceptionMapper)
			{
				return ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, exceptionMapper);
			}

			public object getOrDefault(object defaultValue)
			{
				return ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultValue);
			}

			public object getOrDefault(Supplier defaultValue)
			{
				return ThrowingSupplier.__DefaultMethods.getOrDefault(this, defaultValue);
			}

			private readonly LayerUtility layerUtility;

			private readonly PDDocument source;

			private readonly int pageNumber;
		}

		/// <summary>
		/// Flattens the AcroForm fields into page content when run.
		/// </summary>
		private sealed class FlattenRunnable : ThrowingRunnable
		{
			internal FlattenRunnable(PDAcroForm form)
			{
				this.form = form;
			}

			public void runThrows()
			{
				form.flatten();
			}

			public void run()
			{
				ThrowingRunnable.__DefaultMethods.run(this);
			}

			public void runOrRethrowAs(Function exceptionMapper)
			{
				ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
			}

			private readonly PDAcroForm form;
		}

		/// <summary>
		/// Runs one-based page text extraction for getTextOnPage.
		/// </summary>
		private sealed class PageTextFunction : ThrowingFunction
		{
			internal PageTextFunction(PdfBoxDocument owner)
			{
				this.owner = owner;
			}

			public object applyThrows(object it)
			{
				return owner.getTextOnPageOrThrow((Integer)it);
			}

			public object apply(object input)
			{
				return ThrowingFunction.__DefaultMethods.apply(this, input);
			}

			public object applyOrRethrowAs(object input, Function exceptionMapper)
			{
				return ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, input, exceptionMapper);
			}

			public object applyOrDefault(object input, Supplier defaultValue)
			{
				return ThrowingFunction.__DefaultMethods.applyOrDefault(this, input, defaultValue);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}

			private readonly PdfBoxDocument owner;
		}

		private sealed class SaveConsumer : ThrowingConsumer
		{
			internal SaveConsumer(PDDocument document)
			{
				this.document = document;
			}

			public void acceptThrows(object t)
			{
				document.save((OutputStream)t);
			}

			public void accept(object input)
			{
				ThrowingConsumer.__DefaultMethods.accept(this, input);
			}

			public void acceptOrRethrowAs(object input, Function exceptionMapper)
			{
				ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, input, exceptionMapper);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}

			private readonly PDDocument document;
		}

		/// <summary>
		/// Closes the underlying PDDocument; close() runs it after any save.
		/// </summary>
		private sealed class CloseRunnable : ThrowingRunnable
		{
			internal CloseRunnable(PDDocument document)
			{
				this.document = document;
			}

			public void runThrows()
			{
				document.close();
			}

			public void run()
			{
				ThrowingRunnable.__DefaultMethods.run(this);
			}

			public void runOrRethrowAs(Function exceptionMapper)
			{
				ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
			}

			private readonly PDDocument document;
		}

		/// <summary>
		/// Clears each source document's hold and closes it once the importing document closes.
		/// </summary>
		private sealed class ReleaseReaderConsumer : Consumer
		{
			internal ReleaseReaderConsumer()
			{
			}

			public void accept(object it)
			{
				((PdfBoxDocument)it).cancelHoldOpenAndClose();
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Builds the bookmark parse exception used for every failed bookmark destination lookup.
		/// </summary>
		private sealed class BookmarkExceptionFunction : Function
		{
			internal BookmarkExceptionFunction()
			{
			}

			public object apply(object exception)
			{
				return PdfBoxDocument.bookmarkException((java.lang.Exception)exception);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
