namespace com.intuit.cg.fs.fps.statement
{
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Where a statement is printed relative to its form or formset.
	/// </summary>
	public sealed class StatementLocation : java.lang.Enum
	{
		public static readonly StatementLocation BEFORE_FORMSET = new StatementLocation("BEFORE_FORMSET", 0);
		public static readonly StatementLocation BEFORE_FORM = new StatementLocation("BEFORE_FORM", 1);
		public static readonly StatementLocation AFTER_PAGE = new StatementLocation("AFTER_PAGE", 2);
		public static readonly StatementLocation AFTER_FORM = new StatementLocation("AFTER_FORM", 3);
		public static readonly StatementLocation AFTER_FORMSET = new StatementLocation("AFTER_FORMSET", 4);

		/// <summary>
		/// The array must list the constants in ordinal order; values() and valueOf() both depend
		/// on it.
		/// </summary>
		private static readonly StatementLocation[] VALUES = { BEFORE_FORMSET, BEFORE_FORM, AFTER_PAGE, AFTER_FORM, AFTER_FORMSET };

		private StatementLocation(string name, int ordinal) : base(name, ordinal)
		{
		}

		public static StatementLocation[] values()
		{
			// The array is cloned so callers cannot reorder or replace the shared array.
			return (StatementLocation[])VALUES.Clone();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static StatementLocation valueOf(string name)
		{
			// The match is exact and case-sensitive; a null or unknown name falls through to the
			// exception.
			foreach (StatementLocation location in VALUES)
			{
				if (location.name().Equals(name))
				{
					return location;
				}
			}
			throw new java.lang.IllegalArgumentException("No enum constant " + name);
		}
	}
}
