namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The precision of a number, written "integer.fraction": the count of integer digits and of
	/// fraction digits, '*' standing for any count. "1.2" is one integer digit and two fraction
	/// digits, "*.0" whole numbers, "*.*" any number.
	/// </summary>
	public sealed class FmtNumericPrecision : java.lang.Object
	{
		private const string ANY = "*";

		/// <summary>
		/// Any number of integer and fraction digits.
		/// </summary>
		public static readonly FmtNumericPrecision age = new FmtNumericPrecision(null, null);

		/// <summary>
		/// Any number of integer digits and two fraction digits, as for money.
		/// </summary>
		public static readonly FmtNumericPrecision V2 = new FmtNumericPrecision(null, java.lang.Integer.valueOf(2));

		private readonly java.lang.Integer integerPrecision;

		private readonly java.lang.Integer fractionPrecision;

		private FmtNumericPrecision(java.lang.Integer integerPrecision, java.lang.Integer fractionPrecision)
		{
			this.integerPrecision = integerPrecision;
			this.fractionPrecision = fractionPrecision;
		}

		/// <summary>
		/// Reads "integer.fraction" (a missing ".fraction" means any); "*.*" gives the shared
		/// any-precision instance.
		/// </summary>
		public static FmtNumericPrecision create(string value)
		{
			string[] parts = java.lang.String.instancehelper_split(value.Trim(), "\\.", 2);
			java.lang.Integer integerPart = parse(parts[0]);
			java.lang.Integer fractionPart = parts.Length > 1 ? parse(parts[1]) : null;
			return integerPart == null && fractionPart == null ? age : new FmtNumericPrecision(integerPart, fractionPart);
		}

		/// <summary>
		/// The precision written in value, as an Optional like the other attribute types.
		/// </summary>
		public static java.util.Optional fromString(string value)
		{
			return value == null ? java.util.Optional.empty() : java.util.Optional.of(create(value));
		}

		private static java.lang.Integer parse(string count)
		{
			return ANY.Equals(count) || count.Length == 0 ? null : java.lang.Integer.valueOf(java.lang.Integer.parseInt(count));
		}

		/// <summary>
		/// The count of integer digits, or -1 for any.
		/// </summary>
		public int getIntegerPrecision()
		{
			return integerPrecision == null ? -1 : integerPrecision.intValue();
		}

		/// <summary>
		/// Zero written in this precision: "0.00" for two fraction digits, "0" when there are none
		/// or any.
		/// </summary>
		public string getZeroValue()
		{
			int fraction = fractionPrecision == null ? 0 : fractionPrecision.intValue();
			return fraction == 0 ? "0" : "0." + new string('0', fraction);
		}

		public override string toString()
		{
			return (integerPrecision == null ? ANY : integerPrecision.toString()) + "." + (fractionPrecision == null ? ANY : fractionPrecision.toString());
		}

		public override bool equals(object obj)
		{
			FmtNumericPrecision other = obj as FmtNumericPrecision;
			return other != null && java.util.Objects.equals(integerPrecision, other.integerPrecision) && java.util.Objects.equals(fractionPrecision, other.fractionPrecision);
		}

		public override int hashCode()
		{
			return java.util.Objects.hash(new object[] { integerPrecision, fractionPrecision });
		}
	}
}
