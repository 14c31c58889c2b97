using com.google.zxing;
using com.google.zxing.datamatrix.encoder;
namespace com.google.zxing.datamatrix.encoder
{
	/// <summary><p>Interface to navigate a sequence of digits (and possibly other codewords).</p></summary>
	internal interface Encoder
	{
		/// <summary>
		/// Consumes input from the shared context, which carries position and mode between
		/// encoders.
		/// </summary>
		void encode(com.google.zxing.datamatrix.encoder.EncoderContext context);
		int getEncodingMode();
	}
}
