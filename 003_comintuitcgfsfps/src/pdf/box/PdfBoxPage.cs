/*
 * Presents one PDFBox page through the PdfPage interface, keeping the owning PDDocument alongside
 * the PDPage. The box accessors convert the page's media, crop and art boxes through
 * PdfBoxFactory.convert, and getCanvas builds a PdfBoxCanvas over the same document and page.
 * getFonts walks the page's resource dictionary and wraps every font it names. Closing releases
 * nothing, so disposal in a using block leaves the underlying document open.
 */
using System;
namespace com.intuit.cg.fs.fps.pdf.box
{
	using global::com.intuit.cg.fs.fps.api.pdf;
	using global::com.intuit.cg.fs.fps.util;
	using global::IKVM.Attributes;
	using global::java.util;
	using global::java.util.function;
	using global::org.apache.pdfbox.cos;
	using global::org.apache.pdfbox.pdmodel;
	using global::org.apache.pdfbox.pdmodel.font;
	
	using Objects = java.util.Objects;
	
	[Implements(new string[]{"com.intuit.cg.fs.fps.api.pdf.PdfPage"})]
	public class PdfBoxPage : global::java.lang.Object, PdfPage, global::java.lang.AutoCloseable
	{
		// Kept only so getCanvas can hand the document to PdfBoxCanvas together with the page.
		private PDDocument doc;
		
		private PDPage actual;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 175, 104, 103, 103})]
		internal PdfBoxPage(PDDocument doc, PDPage actual)
		{
			this.doc = doc;
			this.actual = actual;
		}
		
		// Gives other classes in this assembly the raw PDPage for work the PdfPage interface does
		// not cover.
		internal virtual PDPage getActual()
		{
			return actual;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(46)]
		public virtual global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getMediaBox()
		{
			return PdfBoxFactory.convert(actual.getMediaBox());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(52)]
		public virtual global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getCropBox()
		{
			return PdfBoxFactory.convert(actual.getCropBox());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(58)]
		public virtual global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getArtBox()
		{
			return PdfBoxFactory.convert(actual.getArtBox());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(64)]
		public virtual global::com.intuit.cg.fs.fps.api.pdf.PdfCanvas getCanvas()
		{
			// A new canvas is made on every call; nothing here caches or closes it.
			return new PdfBoxCanvas(doc, actual);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(70)]
		public virtual int getRotation()
		{
			// Returns PDFBox's rotation in degrees as stored on the page, without adjusting the
			// boxes returned above.
			return actual.getRotation();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{26, 102, 108, 159, 1, 127, 5, 110, 98})]
		[global::IKVM.Attributes.Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfFont;>;")]
		public virtual Container getFonts()
		{
			// Starts from an empty list; each add's result is stored back into fonts, so the
			// container returned by add is what accumulates.
			Container fonts = Containers.list();
			PDResources resources = actual.getResources();
			// Fonts come out in the order getFontNames yields them; a page whose resources name no
			// fonts gives an empty container.
			global::java.util.Iterator iterator = resources.getFontNames().iterator();
			while (iterator.hasNext())
			{
				COSName name = (COSName) iterator.next();
				PDResources pDResources = resources;
				global::java.util.Objects.requireNonNull(pDResources);
				// getFont can throw IOException, so the lookup runs through FontLookupFunction and
				// PdfThrowing.function instead of being called directly.
				PDFont font = (PDFont) PdfThrowing.function(new FontLookupFunction(pDResources)).apply(name);
				fonts = fonts.add(new PdfBoxFont(font));
			}
			return fonts;
		}
		
		// Nothing to release: closing a page leaves the PDDocument it came from open.
		public virtual void close()
		{
		}
		
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace | global::IKVM.Attributes.HideFromJavaFlags.Code)]
		public virtual global::com.intuit.cg.fs.fps.api.pdf.PdfRegion normalizePageSize(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion region)
		{
			// Uses the PdfPage interface's default normalizePageSize with this page.
			return global::com.intuit.cg.fs.fps.api.pdf.PdfPage.__DefaultMethods.normalizePageSize(this, region);
		}
		
		void global::System.IDisposable.Dispose()
		{
			// Lets a using block close the page through the same empty close.
			close();
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class FontLookupFunction : ThrowingFunction
		{
			private readonly PDResources resources;
			
			internal FontLookupFunction(PDResources resources)
			{
				this.resources = resources;
			}
			
			public object applyThrows(object v0)
			{
				// Casts the untyped argument back to a COSName and looks the font up in the
				// resources captured at construction; the other members delegate to
				// ThrowingFunction and Function defaults.
				COSName i = (COSName) v0;
				return resources.getFont(i);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public object @apply(object i)
			{
				return ThrowingFunction.__DefaultMethods.apply(this, i);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public object applyOrRethrowAs(object i, global::java.util.function.Function j)
			{
				return ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, i, j);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public object applyOrDefault(object i, global::java.util.function.Supplier j)
			{
				return ThrowingFunction.__DefaultMethods.applyOrDefault(this, i, j);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function compose(global::java.util.function.Function i)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, i);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function andThen(global::java.util.function.Function i)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}
	}
}
