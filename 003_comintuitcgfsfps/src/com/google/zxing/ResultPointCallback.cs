using com.google.zxing;
namespace com.google.zxing
{
	/// <summary>Callback which is invoked when a possible result point (significant
	/// point in the barcode image such as a corner) is found.</summary>
	public interface ResultPointCallback
	{
		/// <summary>
		/// Called during detection, before any result is known.
		/// </summary>
		void foundPossibleResultPoint(com.google.zxing.ResultPoint rp);
	}
}
