/*
 * A PdfBoxPage subtype that adds no behaviour of its own, so it acts exactly like PdfBoxPage; its
 * constructor is internal, so only code in this assembly can create one.
 */
namespace com.intuit.cg.fs.fps.pdf.box
{
	using global::com.intuit.cg.fs.fps.api.pdf;
	using global::org.apache.pdfbox.pdmodel;
	
	public class PdfBoxImportedPage : PdfBoxPage
	{
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 161, 106})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal PdfBoxImportedPage(PDDocument b, PDPage c) : 
			base(b, c)
		{
		}
	}
}
