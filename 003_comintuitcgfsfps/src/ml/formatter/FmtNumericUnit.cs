using java.math;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The unit a number is written in: "K" (thousands), "M" (millions) or "B" (billions); the
	/// number is divided by the unit and the unit's letter follows it, so 1500 in "K" is 1.5K.
	/// "auto" picks the largest unit that keeps the number at least 1, and no unit below 1000.
	/// </summary>
	public sealed class FmtNumericUnit : java.lang.Object
	{
		public const string AUTO = "auto";

		private static readonly string[] UNITS = { "K", "M", "B" };

		private static readonly int[] EXPONENTS = { 3, 6, 9 };

		private static readonly FmtNumericUnit NONE = new FmtNumericUnit("", 0);

		private readonly string unit;

		private readonly int exponent;

		private FmtNumericUnit(string unit, int exponent)
		{
			this.unit = unit;
			this.exponent = exponent;
		}

		/// <summary>
		/// The unit named; null gives none and an unknown name is an error in the markup.
		/// </summary>
		public static java.util.Optional fromString(string value)
		{
			return value == null ? java.util.Optional.empty() : java.util.Optional.of(create(value));
		}

		public static FmtNumericUnit create(string value)
		{
			if (AUTO.Equals(value))
			{
				return new FmtNumericUnit(AUTO, -1);
			}
			int index = System.Array.IndexOf(UNITS, value);
			if (index < 0)
			{
				throw new java.lang.IllegalArgumentException("Unknown numeric unit \"" + value + "\".");
			}
			return new FmtNumericUnit(UNITS[index], EXPONENTS[index]);
		}

		public string getUnitString()
		{
			return unit;
		}

		/// <summary>
		/// The unit to write this number in: itself, or for "auto" the unit its size calls for.
		/// </summary>
		public FmtNumericUnit resolveUnit(BigDecimal number)
		{
			if (exponent >= 0)
			{
				return this;
			}
			BigDecimal size = number.abs();
			for (int i = UNITS.Length - 1; i >= 0; i--)
			{
				if (size.compareTo(BigDecimal.ONE.movePointRight(EXPONENTS[i])) >= 0)
				{
					return new FmtNumericUnit(UNITS[i], EXPONENTS[i]);
				}
			}
			return NONE;
		}

		/// <summary>
		/// The number in this unit, rounded half up to the scale when one is given.
		/// </summary>
		public BigDecimal scale(BigDecimal number, FmtNumericScale scale)
		{
			BigDecimal scaled = number.movePointLeft(System.Math.Max(exponent, 0));
			return scale == null ? scaled : scaled.setScale(scale.getScale(), RoundingMode.HALF_UP);
		}

		public override string toString()
		{
			return unit;
		}
	}
}
