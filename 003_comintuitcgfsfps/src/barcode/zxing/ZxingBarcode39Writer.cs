namespace com.intuit.cg.fs.fps.barcode.zxing
{
	/// <summary>
	/// The Code 39 writer of the barcode factory: encodes the value (upper-case letters, digits
	/// and - . space $ / + %) between the start and stop characters, without a check character.
	/// </summary>
	public class ZxingBarcode39Writer : java.lang.Object, com.google.zxing.Writer
	{
		private readonly ZXing.OneD.Code39Writer writer = new ZXing.OneD.Code39Writer();

		public virtual com.google.zxing.common.BitMatrix encode(string contents, com.google.zxing.BarcodeFormat format, int width, int height, java.util.Map hints)
		{
			return com.google.zxing.NetEncoding.Encode(writer, contents, format, width, height, hints);
		}
	}
}
