/*
 * Wraps another PdfDocument and forwards each interface call to it unchanged, giving subclasses a
 * base where they override only the calls they need to change. Most methods pass straight through
 * to the wrapped document and return its result. The exceptions are the three-argument importPage,
 * which returns the proxy itself, and five helpers that run the interface's default
 * implementations against the proxy. Because those helpers receive the proxy, any document call
 * they make is dispatched through this object and its overrides. Closing or disposing the proxy
 * closes the wrapped document, so the proxy takes ownership of it.
 */
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
using java.util.function;
using System.Runtime.CompilerServices;

namespace com.intuit.cg.fs.fps.pdf
{
	[Implements(new string[] { "com.intuit.cg.fs.fps.api.pdf.PdfDocument" })]
	public abstract class PdfDocumentProxy : java.lang.Object, PdfDocument, java.lang.AutoCloseable, global::System.IDisposable
	{
		// The wrapped document; set once and never replaced, and every forwarding method depends
		// on it.
		private PdfDocument actual;

		[LineNumberTable(new byte[] { 159, 173, 104, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal PdfDocumentProxy(PdfDocument actual)
		{
			// No null check is made, so a null document fails only at the first forwarded call.
			this.actual = actual;
		}

		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;")]
		[LineNumberTable(38)]
		public virtual Container getPages()
		{
			return actual.getPages();
        }

		[LineNumberTable(44)]
		[MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PdfForm getForm()
		{
			return actual.getForm();
		}

		[Signature("()Ljava/util/Optional<[B>;")]
		[LineNumberTable(50)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Optional getMetadata()
		{
			return actual.getMetadata();
		}
		
		[LineNumberTable(56)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getVersion()
		{
			return actual.getVersion();
		}
		
		[LineNumberTable(62)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PdfPage addPage()
		{
			return actual.addPage();
		}
		
		[LineNumberTable(68)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PdfPage addPage(PdfRegion pageSize)
		{
			return actual.addPage(pageSize);
		}
		
		[LineNumberTable(74)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PdfPage importPage(PdfDocument reader, int pageNumber)
		{
			// The result comes from the wrapped document, which may differ from the one a subclass
			// override returns.
			return actual.importPage(reader, pageNumber);
		}
		
		[Signature("(Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;ILjava/util/function/Consumer<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;)Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;")]
		[LineNumberTable(new byte[] { 30, 111 })]
		public virtual PdfDocument importPage(PdfDocument reader, int pageNumber, Consumer modifier)
		{
			// The wrapped document's return value is discarded so that callers chain on the proxy
			// rather than on the inner document.
			actual.importPage(reader, pageNumber, modifier);
			return this;
		}
		
		[LineNumberTable(87)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PdfTemplate importTemplate(PdfDocument reader, int pageNumber, PdfRegion boundingBox)
		{
			return actual.importTemplate(reader, pageNumber, boundingBox);
		}
		
		[Signature("(Ljava/lang/Iterable<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;)V")]
		[LineNumberTable(new byte[] { 43, 110 })]
		public virtual void setBookmarks(java.lang.Iterable bookmarks)
		{
			actual.setBookmarks(bookmarks);
		}
		
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;")]
		[LineNumberTable(99)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container getBookmarks()
		{
			return actual.getBookmarks();
		}
		
		[LineNumberTable(105)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getCustomProperty(string key)
		{
			return actual.getCustomProperty(key);
		}
		
		[LineNumberTable(new byte[] { 61, 111 })]
		public virtual void setCustomProperty(string key, string value)
		{
			actual.setCustomProperty(key, value);
		}
		
		[LineNumberTable(117)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PdfDocumentInformation getInfo()
		{
			return actual.getInfo();
		}
		
		[LineNumberTable(new byte[] { 73, 110 })]
		public virtual void setCreator(string value)
		{
			actual.setCreator(value);
		}
		
		[LineNumberTable(129)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getTextOnPage(int page)
		{
			return actual.getTextOnPage(page);
		}
		
		public virtual void setMargins(float left, float right, float top, float bottom)
		{
			actual.setMargins(left, right, top, bottom);
		}

		[LineNumberTable(new byte[] { 85, 109 })]
		public virtual void flatten()
		{
			actual.flatten();
		}
		
		[LineNumberTable(new byte[] { 91, 110 })]
		public virtual void addFieldAndAnnotation(PdfField field)
		{
			actual.addFieldAndAnnotation(field);
		}
		
		[LineNumberTable(new byte[] { 97, 109 })]
		public virtual void close()
		{
			actual.close();
		}
		
		[LineNumberTable(new byte[] { 103, 110 })]
		public virtual void freeReader(PdfDocument reader)
		{
			actual.freeReader(reader);
		}
		
		// This passes the proxy, not the wrapped document, to the default implementation, so its
		// calls resolve through any overrides in a subclass.
		[HideFromJava]
		public virtual int getNumberOfPages()
		{
			return PdfDocument.__DefaultMethods.getNumberOfPages(this);
		}
		
		[HideFromJava]
		public virtual bool isEmpty()
		{
			return PdfDocument.__DefaultMethods.isEmpty(this);
		}
		
		[HideFromJava]
		public virtual PdfPage getPage(int pageNumber)
		{
			return PdfDocument.__DefaultMethods.getPage(this, pageNumber);
		}
		
		[HideFromJava]
		public virtual void flush()
		{
			PdfDocument.__DefaultMethods.flush(this);
		}
		
		[HideFromJava]
		public virtual bool isFillable()
		{
			return PdfDocument.__DefaultMethods.isFillable(this);
		}

		// Lets a C# using block release the wrapped document through the same close path as Java
		// callers.
		void System.IDisposable.Dispose()
		{
			close();
		}
	}
}
