// Replacement for iText 2.x's PdfWriter under com.belvolio.text.pdf, over iTextSharp.LGPLv2.Core's
// PdfWriter. The protected internal hooks (body, pdf, getCatalog, addSharedObjectsToBody) are the
// ones the copy classes and their subclasses (001's FontsSmartCopy) reach.
using System.Reflection;
using it = iTextSharp.text.pdf;

namespace com.belvolio.text.pdf
{
	public class PdfWriter
	{
		internal it.PdfWriter w;

		/// <summary>Hands out new object numbers of the output document.</summary>
		protected internal PdfBody body;

		/// <summary>The document being written.</summary>
		protected internal PdfDocument pdf;

		internal PdfWriter() { }

		internal PdfWriter(it.PdfWriter w) { Attach(w); }

		internal void Attach(it.PdfWriter w)
		{
			this.w = w;
			body = new PdfBody(w);
			pdf = new PdfDocument(w);
		}

		public const int ALLOW_PRINTING = it.PdfWriter.ALLOW_PRINTING;
		public const int ALLOW_COPY = it.PdfWriter.ALLOW_COPY;
		public const int ALLOW_SCREENREADERS = it.PdfWriter.ALLOW_SCREENREADERS;
		public const int STANDARD_ENCRYPTION_128 = it.PdfWriter.STANDARD_ENCRYPTION_128;
		public const int PageModeUseOutlines = it.PdfWriter.PageModeUseOutlines;

		public static PdfWriter getInstance(Document document, java.io.OutputStream os) =>
			new PdfWriter(Bridge.Run(() => it.PdfWriter.GetInstance(document.d, Bridge.ToStream(os))));

		public virtual int getCurrentPageNumber() => w.CurrentPageNumber;
		public virtual PdfImportedPage getImportedPage(PdfReader reader, int pageNumber) => new PdfImportedPage(Bridge.Run(() => w.GetImportedPage(reader.r, pageNumber)));
		public virtual void freeReader(PdfReader reader) => Bridge.Run(() => w.FreeReader(reader.r));
		public virtual PdfContentByte getDirectContent() => new PdfContentByte(w.DirectContent);
		public virtual PdfOutline getRootOutline() => new PdfOutline(w.RootOutline);
		public virtual void setPageEmpty(bool pageEmpty) => w.PageEmpty = pageEmpty;
		public virtual void flush() => Bridge.Run(() => w.Flush());
		public virtual void setFullCompression() => w.SetFullCompression();
		public virtual void setViewerPreferences(int preferences) => w.ViewerPreferences = preferences;
		public virtual void addViewerPreference(PdfName key, PdfObject value) => w.AddViewerPreference(key.n, value.o);
		public virtual void setEncryption(byte[] userPassword, byte[] ownerPassword, int permissions, int encryptionType) =>
			Bridge.Run(() => w.SetEncryption(userPassword, ownerPassword, permissions, encryptionType));
		public virtual void setPageEvent(PdfPageEvent pageEvent) => w.PageEvent = new PageEventBridge(this, pageEvent);
		public virtual void addToBody(PdfObject obj, PdfIndirectReference piRef) => Bridge.Run(() => w.AddToBody(obj.o, piRef.r));

		/// <summary>The catalog of the output; the default is the package's own.</summary>
		protected internal virtual PdfDictionary getCatalog(PdfIndirectReference rootObj) => pdf.getCatalog(rootObj);

		/// <summary>
		/// Called when the document closes, after the last page, for objects shared by all pages.
		/// The package writes its own shared objects itself, so the default adds nothing.
		/// </summary>
		protected internal virtual void addSharedObjectsToBody()
		{
		}

		/// <summary>The writer's object numbering, as iText's PdfWriter.PdfBody.</summary>
		public class PdfBody
		{
			private readonly it.PdfWriter w;
			internal PdfBody(it.PdfWriter w) { this.w = w; }
			public virtual PdfIndirectReference getPdfIndirectReference() => new PdfIndirectReference(w.PdfIndirectReference);
		}

		private sealed class PageEventBridge : it.PdfPageEventHelper
		{
			private readonly PdfWriter writer;
			private readonly PdfPageEvent pageEvent;
			private Document document;

			internal PageEventBridge(PdfWriter writer, PdfPageEvent pageEvent)
			{
				this.writer = writer;
				this.pageEvent = pageEvent;
			}

			// The callers hold their own Document wrapper; one wrapper per iTextSharp document is
			// handed to the listener.
			private Document Doc(iTextSharp.text.Document d) => document != null && ReferenceEquals(document.d, d) ? document : document = new Document(d);

			public override void OnOpenDocument(it.PdfWriter w, iTextSharp.text.Document d) => pageEvent.onOpenDocument(writer, Doc(d));
			public override void OnStartPage(it.PdfWriter w, iTextSharp.text.Document d) => pageEvent.onStartPage(writer, Doc(d));
			public override void OnEndPage(it.PdfWriter w, iTextSharp.text.Document d) => pageEvent.onEndPage(writer, Doc(d));
			public override void OnCloseDocument(it.PdfWriter w, iTextSharp.text.Document d) => pageEvent.onCloseDocument(writer, Doc(d));
		}
	}

	/// <summary>Receives the page events of a PdfWriter.</summary>
	public interface PdfPageEvent
	{
		void onOpenDocument(PdfWriter writer, Document document);
		void onStartPage(PdfWriter writer, Document document);
		void onEndPage(PdfWriter writer, Document document);
		void onCloseDocument(PdfWriter writer, Document document);
	}

	/// <summary>The document behind a writer, as iText's PdfDocument: gives the catalog.</summary>
	public class PdfDocument
	{
		private static readonly FieldInfo PdfField = typeof(it.PdfWriter).GetField("Pdf", BindingFlags.Instance | BindingFlags.NonPublic);
		private static readonly MethodInfo GetCatalogMethod = typeof(it.PdfDocument).GetMethod("GetCatalog", BindingFlags.Instance | BindingFlags.NonPublic);

		private readonly it.PdfWriter w;

		internal PdfDocument(it.PdfWriter w) { this.w = w; }

		/// <summary>The catalog the package builds for the document (pages, outlines, viewer preferences...).</summary>
		public virtual PdfDictionary getCatalog(PdfIndirectReference pages)
		{
			object doc = PdfField.GetValue(w);
			try
			{
				return (PdfDictionary)PdfObject.Wrap((it.PdfDictionary)GetCatalogMethod.Invoke(doc, new object[] { pages.r }));
			}
			catch (TargetInvocationException e)
			{
				throw Bridge.Map(e.InnerException);
			}
		}
	}
}
