namespace com.intuit.cg.fs.fps.testclient
{
	/// <summary>
	/// What sample value a test client puts in each field: the field's fill-all pattern
	/// (FILL_ALL), the field id (TEMPLATE), or the pattern made unique per field
	/// (UNIQUE).
	/// </summary>
	public sealed class ValueFillType : java.lang.Enum
	{
		public static readonly ValueFillType FILL_ALL = new ValueFillType("FILL_ALL", 0);
		public static readonly ValueFillType TEMPLATE = new ValueFillType("TEMPLATE", 1);
		public static readonly ValueFillType UNIQUE = new ValueFillType("UNIQUE", 2);
		private static readonly ValueFillType[] allValues = new ValueFillType[] { FILL_ALL, TEMPLATE, UNIQUE };

		private ValueFillType(string name, int ordinal) : base(name, ordinal)
		{
		}

		public static ValueFillType[] values()
		{
			return (ValueFillType[])allValues.Clone();
		}

		/// <summary>
		/// Throws for a name that matches no constant.
		/// </summary>
		public static ValueFillType valueOf(string name)
		{
			return (ValueFillType)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ValueFillType>.Value, name);
		}
	}
}
