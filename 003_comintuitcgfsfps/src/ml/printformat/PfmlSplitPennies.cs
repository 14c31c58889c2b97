namespace com.intuit.cg.fs.fps.ml.printformat
{
	/// <summary>
	/// Whether a money value is split into dollars and pennies over two fields.
	/// </summary>
	public sealed class PfmlSplitPennies : java.lang.Enum
	{
		public static readonly PfmlSplitPennies YES = new PfmlSplitPennies("YES", 0, "yes");
		public static readonly PfmlSplitPennies NO = new PfmlSplitPennies("NO", 1, "no");

		private static readonly PfmlSplitPennies[] allValues = new PfmlSplitPennies[] { YES, NO };

		private readonly string value;

		private PfmlSplitPennies(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static PfmlSplitPennies[] values()
		{
			return (PfmlSplitPennies[])allValues.Clone();
		}

		/// <summary>
		/// Matches the markup spelling; unknown or null text gives an empty Optional.
		/// </summary>
		public static java.util.Optional fromString(string value)
		{
			return global::com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
		}

		public override string toString()
		{
			return value;
		}
	}
}
