/*
 * Renders a string as a barcode onto a PDF canvas, inside a given region, with one method per
 * barcode kind named by its suffix. Every method takes the same four arguments: the canvas to draw
 * on, the target region, the text to encode and the FpsBarcode settings from the markup model.
 * Each returns a bool and may throw BarcodeCreationException.
 */
using com.intuit.cg.fs.fps.api.barcode;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.ml;
namespace com.intuit.cg.fs.fps.api.barcode
{
	public interface BarcodeFactory
	{
		/// <exception cref="com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException"></exception>
		bool renderBarcode25(com.intuit.cg.fs.fps.api.pdf.PdfCanvas pc, com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, string str, com.intuit.cg.fs.fps.ml.FpsBarcode fb);
		/// <exception cref="com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException"></exception>
		bool renderBarcode39(com.intuit.cg.fs.fps.api.pdf.PdfCanvas pc, com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, string str, com.intuit.cg.fs.fps.ml.FpsBarcode fb);
		/// <exception cref="com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException"></exception>
		bool renderBarcode417(com.intuit.cg.fs.fps.api.pdf.PdfCanvas pc, com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, string str, com.intuit.cg.fs.fps.ml.FpsBarcode fb);
		/// <exception cref="com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException"></exception>
		bool renderBarcodeDM(com.intuit.cg.fs.fps.api.pdf.PdfCanvas pc, com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, string str, com.intuit.cg.fs.fps.ml.FpsBarcode fb);
		/// <exception cref="com.intuit.cg.fs.fps.api.barcode.BarcodeCreationException"></exception>
		bool renderBarcodeQR(com.intuit.cg.fs.fps.api.pdf.PdfCanvas pc, com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, string str, com.intuit.cg.fs.fps.ml.FpsBarcode fb);
	}
}
