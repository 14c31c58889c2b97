namespace com.intuit.cg.fs.fps.api.barcode
{
	/// <summary>
	/// A barcode could not be made from the given value (for example a value the symbology does
	/// not allow).
	/// </summary>
	public class BarcodeCreationException : java.lang.Exception
	{
		public BarcodeCreationException(string message) : base(message)
		{
		}

		public BarcodeCreationException(string message, System.Exception cause) : base(message, cause)
		{
		}
	}
}
