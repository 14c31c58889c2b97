namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The place a number is rounded or scaled to, by name: "units" (whole numbers, the default),
	/// "tenths", "hundredths", "thousandths", or "tens", "hundreds", "thousands", "millions",
	/// "billions". getScale is the BigDecimal scale: 2 for hundredths, -3 for thousands.
	/// </summary>
	public sealed class FmtNumericScale : java.lang.Object
	{
		private static readonly string[] NAMES = { "billions", "millions", "thousands", "hundreds", "tens", "units", "tenths", "hundredths", "thousandths" };

		private static readonly int[] SCALES = { -9, -6, -3, -2, -1, 0, 1, 2, 3 };

		public static readonly FmtNumericScale DEFAULT = new FmtNumericScale("units", 0);

		private readonly string name;

		private readonly int scale;

		private FmtNumericScale(string name, int scale)
		{
			this.name = name;
			this.scale = scale;
		}

		/// <summary>
		/// The named scale; null gives null (no scale), and an unknown name is an error in the
		/// formatter markup.
		/// </summary>
		public static FmtNumericScale create(string value)
		{
			if (value == null)
			{
				return null;
			}
			int index = System.Array.IndexOf(NAMES, value);
			if (index < 0)
			{
				throw new java.lang.IllegalArgumentException("Unknown numeric scale \"" + value + "\".");
			}
			return new FmtNumericScale(NAMES[index], SCALES[index]);
		}

		public int getScale()
		{
			return scale;
		}

		public override string toString()
		{
			return name;
		}
	}
}
