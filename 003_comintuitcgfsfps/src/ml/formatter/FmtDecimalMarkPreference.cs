namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// When a number is written with its decimal mark: always ("force"), when the input has a
	/// decimal point ("honor", the default), only when there are fraction digits ("suppress"), or
	/// never ("never"). The fraction digits themselves are written either way.
	/// </summary>
	public sealed class FmtDecimalMarkPreference : java.lang.Enum
	{
		public static readonly FmtDecimalMarkPreference FORCE = new FmtDecimalMarkPreference("FORCE", 0, "force", value => true);

		public static readonly FmtDecimalMarkPreference HONOR = new FmtDecimalMarkPreference("HONOR", 1, "honor", value => FmtNumeric.hasDecimalPoint(value));

		public static readonly FmtDecimalMarkPreference SUPPRESS = new FmtDecimalMarkPreference("SUPPRESS", 2, "suppress", value => FmtNumeric.hasFraction(value));

		public static readonly FmtDecimalMarkPreference NEVER = new FmtDecimalMarkPreference("NEVER", 3, "never", value => false);

		public static FmtDecimalMarkPreference DEFAULT => HONOR;

		private readonly string value;

		private readonly System.Func<string, bool> outputTest;

		private FmtDecimalMarkPreference(string name, int ordinal, string value, System.Func<string, bool> outputTest) : base(name, ordinal)
		{
			this.value = value;
			this.outputTest = outputTest;
		}

		public static FmtDecimalMarkPreference[] values()
		{
			return new FmtDecimalMarkPreference[] { FORCE, HONOR, SUPPRESS, NEVER };
		}

		public static java.util.Optional fromString(string value)
		{
			return com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
		}

		/// <summary>
		/// Whether the decimal mark is written for this number text (sign, digits, point).
		/// </summary>
		public bool shouldOutputFor(string value)
		{
			return outputTest(value);
		}

		public override string toString()
		{
			return value;
		}
	}

	/// <summary>
	/// The leading-zero preferences under the names the numeric builders use: ALWAYS writes the
	/// zero, NEVER leaves it off before a fraction (".5"), and the default honors the input.
	/// </summary>
	public sealed partial class FmtLeadingZeroPreference
	{
		public static FmtLeadingZeroPreference ALWAYS => FORCE;

		public static FmtLeadingZeroPreference NEVER => SUPPRESS;

		public static FmtLeadingZeroPreference DEFAULT => HONOR;
	}
}
