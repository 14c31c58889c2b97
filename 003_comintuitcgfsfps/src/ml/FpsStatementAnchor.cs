namespace com.intuit.cg.fs.fps.ml
{
	/// <summary>
	/// Where a statement is anchored on its page: at the top or at the bottom. The text codes are
	/// what the statement element's anchor attribute holds.
	/// </summary>
	public sealed class FpsStatementAnchor : global::java.lang.Enum
	{
		private static readonly FpsStatementAnchor topInstance = new FpsStatementAnchor("TOP", 0, "top");

		private static readonly FpsStatementAnchor bottomInstance = new FpsStatementAnchor("BOTTOM", 1, "bottom");

		private static readonly FpsStatementAnchor[] allValues = new FpsStatementAnchor[] { topInstance, bottomInstance };

		private readonly string value;

		private FpsStatementAnchor(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public static FpsStatementAnchor TOP { get { return topInstance; } }

		public static FpsStatementAnchor BOTTOM { get { return bottomInstance; } }

		public static FpsStatementAnchor[] values()
		{
			return (FpsStatementAnchor[])allValues.Clone();
		}

		public override string toString()
		{
			return value;
		}

		/// <summary>
		/// The anchor with the text code, or empty for unknown text.
		/// </summary>
		public static global::java.util.Optional fromString(string value)
		{
			return global::com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
		}
	}
}
