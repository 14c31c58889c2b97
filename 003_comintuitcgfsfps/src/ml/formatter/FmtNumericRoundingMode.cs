namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// How the round operation rounds, named by its select attribute: "halfUp" (the default when
	/// none is given), "halfDown", "halfEven", "up", "down", "ceiling", "floor".
	/// </summary>
	public sealed class FmtNumericRoundingMode : java.lang.Object
	{
		private static readonly string[] NAMES = { "halfUp", "halfDown", "halfEven", "up", "down", "ceiling", "floor" };

		private readonly java.math.RoundingMode roundingMode;

		private FmtNumericRoundingMode(java.math.RoundingMode roundingMode)
		{
			this.roundingMode = roundingMode;
		}

		public static FmtNumericRoundingMode create(string value)
		{
			if (value == null)
			{
				return new FmtNumericRoundingMode(java.math.RoundingMode.HALF_UP);
			}
			java.math.RoundingMode[] modes = { java.math.RoundingMode.HALF_UP, java.math.RoundingMode.HALF_DOWN, java.math.RoundingMode.HALF_EVEN, java.math.RoundingMode.UP, java.math.RoundingMode.DOWN, java.math.RoundingMode.CEILING, java.math.RoundingMode.FLOOR };
			int index = System.Array.IndexOf(NAMES, value);
			if (index < 0)
			{
				throw new java.lang.IllegalArgumentException("Unknown rounding mode \"" + value + "\".");
			}
			return new FmtNumericRoundingMode(modes[index]);
		}

		public java.math.RoundingMode getRoundingMode()
		{
			return roundingMode;
		}
	}
}
