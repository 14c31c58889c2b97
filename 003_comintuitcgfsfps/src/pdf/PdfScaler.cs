namespace com.intuit.cg.fs.fps.pdf
{
	/// <summary>
	/// A horizontal scaling (percent) tried when fitting text: at scale s, text whose full-size
	/// width is w * 100 / s fits in width w.
	/// </summary>
	public sealed class PdfScaler : java.lang.Object
	{
		private static readonly PdfScaler NONE = new PdfScaler(100f);
		private readonly float scale;

		private PdfScaler(float scale)
		{
			this.scale = scale;
		}

		public static PdfScaler none()
		{
			return NONE;
		}

		/// <summary>
		/// 100%, then one step of stepPercent smaller for each of the maxSteps further attempts
		/// (never below one step).
		/// </summary>
		public static PdfScaler[] incremental(int maxSteps, int stepPercent)
		{
			PdfScaler[] scalers = new PdfScaler[System.Math.Max(0, maxSteps) + 1];
			for (int i = 0; i < scalers.Length; i++)
			{
				scalers[i] = new PdfScaler(System.Math.Max(stepPercent, 100 - i * stepPercent));
			}
			return scalers;
		}

		public float getScale()
		{
			return scale;
		}

		public float getEffectiveWidth(float width)
		{
			return width * 100f / scale;
		}

		public double getEffectiveWidth(double width)
		{
			return width * 100.0 / scale;
		}
	}
}
