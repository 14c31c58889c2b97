/*
 * Declares a PDF page that reports its rotation, its media, crop and art boxes, a canvas and its
 * fonts, and that can be closed. __Methods forwards a region and an int to the static
 * normalizePageSize on PdfPage and returns the region it gives back.
 */
namespace com.intuit.cg.fs.fps.api.pdf
{
	[global::IKVM.Attributes.Implements(new string[]{"java.lang.AutoCloseable"})]
	public partial interface PdfPage : global::java.lang.AutoCloseable
	{
		int getRotation();
		
		global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getMediaBox();
		
		global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getCropBox();
		
		global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getArtBox();
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
		global::com.intuit.cg.fs.fps.api.pdf.PdfRegion normalizePageSize(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion pageSize);
		
		global::com.intuit.cg.fs.fps.api.pdf.PdfCanvas getCanvas();
		
		// The Signature attribute records the element type as Container<PdfFont>.
		[global::IKVM.Attributes.Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfFont;>;")]
		global::com.intuit.cg.fs.fps.util.Container getFonts();
		
		void close();
		
		[global::IKVM.Attributes.HideFromJava]
		public static class __Methods
		{
			
			public static global::com.intuit.cg.fs.fps.api.pdf.PdfRegion normalizePageSize(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion b, int c)
			{
				// Arguments and result pass through without change.
				return (global::com.intuit.cg.fs.fps.api.pdf.PdfRegion)global::com.intuit.cg.fs.fps.api.pdf.PdfPage.normalizePageSize((global::com.intuit.cg.fs.fps.api.pdf.PdfRegion)((global::com.intuit.cg.fs.fps.api.pdf.PdfRegion)(@b)), (int)((int)(@c)));
			}
		}
	}
}
