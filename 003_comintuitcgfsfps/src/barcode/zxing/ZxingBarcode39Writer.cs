namespace com.intuit.cg.fs.fps.barcode.zxing
{
	/// <summary>
	/// The Code 39 writer of the barcode factory: encodes the value (upper-case letters, digits
	/// and - . space $ / + %; other ASCII characters as full-ASCII pairs) between the start and
	/// stop characters, without a check character, with wide elements of 3 modules, the width
	/// the factory draws a wide bar from.
	/// </summary>
	public class ZxingBarcode39Writer : java.lang.Object, com.google.zxing.Writer
	{
		private readonly Wide writer = new Wide();

		public virtual com.google.zxing.common.BitMatrix encode(string contents, com.google.zxing.BarcodeFormat format, int width, int height, java.util.Map hints)
		{
			return com.google.zxing.NetEncoding.Encode(writer, contents, format, width, height, hints);
		}

		/// <summary>ZXing.Net's Code 39 modules, each wide element (2 modules there) made 3.</summary>
		private sealed class Wide : ZXing.OneD.OneDimensionalCodeWriter
		{
			protected override System.Collections.Generic.IList<ZXing.BarcodeFormat> SupportedWriteFormats => new[] { ZXing.BarcodeFormat.CODE_39 };

			public override bool[] encode(string contents)
			{
				bool[] code = new ZXing.OneD.Code39Writer().encode(contents);
				System.Collections.Generic.List<bool> modules = new System.Collections.Generic.List<bool>();
				for (int i = 0; i < code.Length; i++)
				{
					modules.Add(code[i]);
					if (i > 0 && code[i] == code[i - 1])
						modules.Add(code[i]);
				}
				return modules.ToArray();
			}
		}
	}
}
