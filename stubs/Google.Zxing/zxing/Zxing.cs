// Replacement for the encoding side of Java zxing (com.google.zxing) as 003's
// ZxingBarcodeFactory calls it; ZXing.Net 0.16.11 encodes the symbols.
using System.Collections.Generic;
using zx = ZXing;

namespace com.google.zxing
{
	public sealed class BarcodeFormat : java.lang.Object
	{
		internal readonly zx.BarcodeFormat f;
		private BarcodeFormat(zx.BarcodeFormat f) { this.f = f; }

		public static readonly BarcodeFormat QR_CODE = new BarcodeFormat(zx.BarcodeFormat.QR_CODE);
		public static readonly BarcodeFormat PDF_417 = new BarcodeFormat(zx.BarcodeFormat.PDF_417);
		public static readonly BarcodeFormat DATA_MATRIX = new BarcodeFormat(zx.BarcodeFormat.DATA_MATRIX);
		public static readonly BarcodeFormat ITF = new BarcodeFormat(zx.BarcodeFormat.ITF);
		public static readonly BarcodeFormat CODE_39 = new BarcodeFormat(zx.BarcodeFormat.CODE_39);

		public override string toString() => f.ToString();
	}

	public sealed class EncodeHintType : java.lang.Object
	{
		internal readonly zx.EncodeHintType t;
		private EncodeHintType(zx.EncodeHintType t) { this.t = t; }

		public static readonly EncodeHintType MARGIN = new EncodeHintType(zx.EncodeHintType.MARGIN);
		public static readonly EncodeHintType ERROR_CORRECTION = new EncodeHintType(zx.EncodeHintType.ERROR_CORRECTION);
		public static readonly EncodeHintType PDF417_COMPACT = new EncodeHintType(zx.EncodeHintType.PDF417_COMPACT);
		public static readonly EncodeHintType PDF417_COMPACTION = new EncodeHintType(zx.EncodeHintType.PDF417_COMPACTION);
		public static readonly EncodeHintType PDF417_DIMENSIONS = new EncodeHintType(zx.EncodeHintType.PDF417_DIMENSIONS);
		public static readonly EncodeHintType MIN_SIZE = new EncodeHintType(zx.EncodeHintType.MIN_SIZE);
		public static readonly EncodeHintType MAX_SIZE = new EncodeHintType(zx.EncodeHintType.MAX_SIZE);

		public override string toString() => t.ToString();
	}

	/// <summary>Width and height of a symbol, for the DataMatrix size hints.</summary>
	public sealed class Dimension : java.lang.Object
	{
		internal readonly zx.Dimension d;
		public Dimension(int width, int height) { d = new zx.Dimension(width, height); }
	}

	/// <summary>Encoding failed, e.g. the content does not fit the requested symbol.</summary>
	public class WriterException : java.lang.Exception
	{
		public WriterException(string message) : base(message) { }
	}

	/// <summary>Encodes a content into a matrix of modules.</summary>
	public interface Writer
	{
		common.BitMatrix encode(string contents, BarcodeFormat format, int width, int height, java.util.Map hints);
	}

	/// <summary>Hands the encoding of the Writer classes to a ZXing.Net writer.</summary>
	internal static class NetEncoding
	{
		internal static common.BitMatrix Encode(zx.Writer writer, string contents, BarcodeFormat format, int width, int height, java.util.Map hints)
		{
			try
			{
				return new common.BitMatrix(writer.encode(contents, format.f, width, height, Hints(hints)));
			}
			catch (zx.WriterException e)
			{
				throw new WriterException(e.Message);
			}
			catch (System.ArgumentException e)
			{
				// Content the symbology cannot carry (e.g. an odd digit count for ITF).
				throw new java.lang.IllegalArgumentException(e.Message);
			}
		}

		/// <summary>The Java hint map, its keys and boxed values turned into ZXing.Net's.</summary>
		private static IDictionary<zx.EncodeHintType, object> Hints(java.util.Map hints)
		{
			Dictionary<zx.EncodeHintType, object> result = new Dictionary<zx.EncodeHintType, object>();
			if (hints == null)
				return result;
			java.util.Iterator it = hints.entrySet().iterator();
			while (it.hasNext())
			{
				java.util.Map.Entry e = (java.util.Map.Entry)it.next();
				result[((EncodeHintType)e.getKey()).t] = e.getValue() switch
				{
					java.lang.Integer i => i.intValue(),
					java.lang.Boolean b => b.booleanValue(),
					qrcode.decoder.ErrorCorrectionLevel l => l.l,
					pdf417.encoder.Compaction c => c.c,
					pdf417.encoder.Dimensions d => d.d,
					Dimension d => d.d,
					object v => v,
					null => null,
				};
			}
			return result;
		}
	}
}

namespace com.google.zxing.common
{
	/// <summary>The modules of a symbol; true is a dark module.</summary>
	public sealed class BitMatrix : java.lang.Object
	{
		internal readonly ZXing.Common.BitMatrix m;
		internal BitMatrix(ZXing.Common.BitMatrix m) { this.m = m; }

		public int getWidth() => m.Width;
		public int getHeight() => m.Height;

		/// <summary>Whether the module is dark; columns right of the symbol are light.</summary>
		public bool get(int x, int y) => x < m.Width && m[x, y];
	}
}

namespace com.google.zxing.qrcode
{
	public sealed class QRCodeWriter : java.lang.Object, Writer
	{
		private readonly ZXing.QrCode.QRCodeWriter writer = new ZXing.QrCode.QRCodeWriter();

		public common.BitMatrix encode(string contents, BarcodeFormat format, int width, int height, java.util.Map hints) =>
			NetEncoding.Encode(writer, contents, format, width, height, hints);
	}
}

namespace com.google.zxing.qrcode.decoder
{
	public sealed class ErrorCorrectionLevel : java.lang.Object
	{
		internal readonly ZXing.QrCode.Internal.ErrorCorrectionLevel l;
		private ErrorCorrectionLevel(ZXing.QrCode.Internal.ErrorCorrectionLevel l) { this.l = l; }

		public static readonly ErrorCorrectionLevel L = new ErrorCorrectionLevel(ZXing.QrCode.Internal.ErrorCorrectionLevel.L);
		public static readonly ErrorCorrectionLevel M = new ErrorCorrectionLevel(ZXing.QrCode.Internal.ErrorCorrectionLevel.M);
		public static readonly ErrorCorrectionLevel Q = new ErrorCorrectionLevel(ZXing.QrCode.Internal.ErrorCorrectionLevel.Q);
		public static readonly ErrorCorrectionLevel H = new ErrorCorrectionLevel(ZXing.QrCode.Internal.ErrorCorrectionLevel.H);
	}
}

namespace com.google.zxing.pdf417
{
	public sealed class PDF417Writer : java.lang.Object, Writer
	{
		private readonly ZXing.PDF417.PDF417Writer writer = new ZXing.PDF417.PDF417Writer();

		public common.BitMatrix encode(string contents, BarcodeFormat format, int width, int height, java.util.Map hints) =>
			NetEncoding.Encode(writer, contents, format, width, height, hints);
	}
}

namespace com.google.zxing.pdf417.encoder
{
	public sealed class Compaction : java.lang.Object
	{
		internal readonly ZXing.PDF417.Internal.Compaction c;
		private Compaction(ZXing.PDF417.Internal.Compaction c) { this.c = c; }

		public static readonly Compaction TEXT = new Compaction(ZXing.PDF417.Internal.Compaction.TEXT);
	}

	/// <summary>Allowed column and row counts of a PDF417 symbol.</summary>
	public sealed class Dimensions : java.lang.Object
	{
		internal readonly ZXing.PDF417.Internal.Dimensions d;
		public Dimensions(int minCols, int maxCols, int minRows, int maxRows) { d = new ZXing.PDF417.Internal.Dimensions(minCols, maxCols, minRows, maxRows); }
	}
}

namespace com.google.zxing.datamatrix
{
	public sealed class DataMatrixWriter : java.lang.Object, Writer
	{
		private readonly ZXing.Datamatrix.DataMatrixWriter writer = new ZXing.Datamatrix.DataMatrixWriter();

		public common.BitMatrix encode(string contents, BarcodeFormat format, int width, int height, java.util.Map hints) =>
			NetEncoding.Encode(writer, contents, format, width, height, hints);
	}
}

namespace com.google.zxing.oned
{
	public sealed class ITFWriter : java.lang.Object, Writer
	{
		private readonly ZXing.OneD.ITFWriter writer = new ZXing.OneD.ITFWriter();

		public common.BitMatrix encode(string contents, BarcodeFormat format, int width, int height, java.util.Map hints) =>
			NetEncoding.Encode(writer, contents, format, width, height, hints);
	}
}

namespace com.google.zxing.client.j2se
{
	/// <summary>Draws a matrix as an image, one pixel per module, black on white.</summary>
	public sealed class MatrixToImageWriter : java.lang.Object
	{
		private const int BLACK = unchecked((int)0xFF000000);
		private const int WHITE = unchecked((int)0xFFFFFFFF);

		public static java.awt.image.BufferedImage toBufferedImage(common.BitMatrix matrix)
		{
			int width = matrix.getWidth();
			int height = matrix.getHeight();
			java.awt.image.BufferedImage image = new java.awt.image.BufferedImage(width, height, java.awt.image.BufferedImage.TYPE_INT_RGB);
			for (int x = 0; x < width; x++)
				for (int y = 0; y < height; y++)
					image.setRGB(x, y, matrix.get(x, y) ? BLACK : WHITE);
			return image;
		}
	}
}
