namespace com.intuit.cg.fs.fps.ml.printlist
{
	/// <summary>
	/// Where a child form is printed relative to its parent form.
	/// </summary>
	public sealed class PlmlLocation : java.lang.Enum
	{
		public static readonly PlmlLocation BEFORE = new PlmlLocation("BEFORE", 0, "before");
		public static readonly PlmlLocation AFTER = new PlmlLocation("AFTER", 1, "after");

		private static readonly PlmlLocation[] allValues = new PlmlLocation[] { BEFORE, AFTER };

		private readonly string value;

		private PlmlLocation(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static PlmlLocation[] values()
		{
			return (PlmlLocation[])allValues.Clone();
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
