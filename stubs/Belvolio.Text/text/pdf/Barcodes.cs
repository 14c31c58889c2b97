// Replacement for iText 2.x's barcode classes under com.belvolio.text.pdf, over the
// iTextSharp.LGPLv2.Core barcodes, which draw the bars.
using it = iTextSharp.text.pdf;

namespace com.belvolio.text.pdf
{
	/// <summary>
	/// Only a few of iText's Barcode setters are here. Bar height, baseline, text alignment and the
	/// rest keep the package's defaults.
	/// </summary>
	public abstract class Barcode
	{
		internal readonly it.Barcode b;

		internal Barcode(it.Barcode b) { this.b = b; }

		public virtual void setX(float x) => b.X = x;
		public virtual void setN(float n) => b.N = n;
		public virtual void setInkSpreading(float inkSpreading) => b.InkSpreading = inkSpreading;
		public virtual void setFont(BaseFont font) => b.Font = font?.bf;
		public virtual void setCode(string code) => b.Code = code;
		public virtual string getCode() => b.Code;

		public virtual Image createImageWithBarcode(PdfContentByte cb, java.awt.Color barColor, java.awt.Color textColor) =>
			new Image(Bridge.Run(() => b.CreateImageWithBarcode(cb.cb, Bridge.ToBase(barColor), Bridge.ToBase(textColor))));
	}

	public class Barcode39 : Barcode
	{
		public Barcode39() : base(new it.Barcode39()) { }
	}

	public class BarcodeInter25 : Barcode
	{
		public BarcodeInter25() : base(new it.BarcodeInter25()) { }
	}

	public class BarcodePostnet : Barcode
	{
		public BarcodePostnet() : base(new it.BarcodePostnet()) { }
	}

	public class BarcodePDF417
	{
		private readonly it.BarcodePdf417 b = new it.BarcodePdf417();

		public static readonly int FIXED_COLUMNS = it.BarcodePdf417.PDF417_FIXED_COLUMNS;
		public static readonly int USE_ERROR_LEVEL = it.BarcodePdf417.PDF417_USE_ERROR_LEVEL;

		public virtual void setOptions(int options) => b.Options = options;
		public virtual void setCodeColumns(int codeColumns) => b.CodeColumns = codeColumns;
		public virtual void setText(byte[] text) => b.Text = text;
		public virtual byte[] getText() => b.Text;
		public virtual void setErrorLevel(int errorLevel) => b.ErrorLevel = errorLevel;
		public virtual int getErrorLevel() => b.ErrorLevel;
		public virtual float getYHeight() => b.YHeight;
		public virtual Image getImage() => new Image(Bridge.Run(() => b.GetImage()));

		// For 003's own pdf.itext.BarcodePDF417 (macro PDF417 drawn as an AWT image), which its
		// ZxingBarcodeFactory calls and the first commit lacks.
		public virtual void setText(string text) => b.SetText(text);
		public virtual void setMacroSegmentCount(java.lang.Integer count) => b.MacroSegmentCount = count.intValue();
		public virtual void setMacroSegmentId(java.lang.Integer id) => b.MacroSegmentId = id.intValue();
		public virtual void setMacroFileId(string id) => b.MacroFileId = id;

		/// <summary>The symbol as an image, one pixel per module.</summary>
		public virtual java.awt.Image createAwtImage(java.awt.Color foreground, java.awt.Color background) =>
			new java.awt.image.BufferedImage(Bridge.Run(() => b.CreateDrawingImage(
				System.Drawing.Color.FromArgb(foreground.getRGB()), System.Drawing.Color.FromArgb(background.getRGB()))));
	}
}
