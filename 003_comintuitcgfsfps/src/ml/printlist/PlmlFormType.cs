namespace com.intuit.cg.fs.fps.ml.printlist
{
	/// <summary>
	/// Kind of a print-list form. An untyped form counts as a form. Zip- and page-combined forms are
	/// merged into their parent's output; stamped continuations and overflow statements carry a parent's
	/// overflow.
	/// </summary>
	public sealed class PlmlFormType : java.lang.Enum
	{
		public static readonly PlmlFormType FORM = new PlmlFormType("FORM", 0, "form");
		public static readonly PlmlFormType WORKSHEET = new PlmlFormType("WORKSHEET", 1, "worksheet");
		public static readonly PlmlFormType ZIP_COMBINED = new PlmlFormType("ZIP_COMBINED", 2, "zipCombined");
		public static readonly PlmlFormType PAGE_COMBINED = new PlmlFormType("PAGE_COMBINED", 3, "pageCombined");
		public static readonly PlmlFormType STAMPED_CONTINUATION = new PlmlFormType("STAMPED_CONTINUATION", 4, "stampedContinuation");
		public static readonly PlmlFormType OVERFLOW_STATEMENT = new PlmlFormType("OVERFLOW_STATEMENT", 5, "overflowStatement");

		private static readonly PlmlFormType[] allValues = new PlmlFormType[] { FORM, WORKSHEET, ZIP_COMBINED, PAGE_COMBINED, STAMPED_CONTINUATION, OVERFLOW_STATEMENT };

		private readonly string value;

		private PlmlFormType(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static PlmlFormType[] values()
		{
			return (PlmlFormType[])allValues.Clone();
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

		// Short names the callers use for the constants and the type tests.
		internal static readonly PlmlFormType kda = FORM;
		internal static readonly PlmlFormType kdc = ZIP_COMBINED;
		internal static readonly PlmlFormType kdd = PAGE_COMBINED;
		internal static readonly PlmlFormType kdi = STAMPED_CONTINUATION;
		internal static readonly java.util.function.Predicate kdj = new TypeIs(OVERFLOW_STATEMENT, OVERFLOW_STATEMENT);
		internal static readonly java.util.function.Predicate kdk = new TypeIs(FORM, WORKSHEET);

		public bool isFormOrWorksheet()
		{
			return this == FORM || this == WORKSHEET;
		}

		private sealed class TypeIs : java.util.function.Predicate
		{
			private readonly PlmlFormType first;
			private readonly PlmlFormType second;

			internal TypeIs(PlmlFormType first, PlmlFormType second)
			{
				this.first = first;
				this.second = second;
			}

			public bool test(object value)
			{
				return value == (object)first || value == (object)second;
			}
		}
	}
}
