using com.google.zxing;
using java.util;
namespace com.google.zxing.multi
{
	/// <summary>Implementation of this interface attempt to read several barcodes from one image.</summary>
	public interface MultipleBarcodeReader
	{
		/// <exception cref="com.google.zxing.NotFoundException"></exception>
		com.google.zxing.Result[] decodeMultiple(com.google.zxing.BinaryBitmap bb);
		/// <exception cref="com.google.zxing.NotFoundException"></exception>
		com.google.zxing.Result[] decodeMultiple(com.google.zxing.BinaryBitmap bb, java.util.Map m);
	}
}
