namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// A three-valued boolean (true, false, or unknown when there is no value) as the if and
	/// else-if formatters test it.
	/// </summary>
	public sealed class FmtBooleanValue : java.lang.Object
	{
		public static readonly FmtBooleanValue TRUE = new FmtBooleanValue(java.lang.Boolean.TRUE);

		public static readonly FmtBooleanValue FALSE = new FmtBooleanValue(java.lang.Boolean.FALSE);

		public static readonly FmtBooleanValue UNKNOWN = new FmtBooleanValue(null);

		private readonly java.lang.Boolean value;

		private FmtBooleanValue(java.lang.Boolean value)
		{
			this.value = value;
		}

		/// <summary>
		/// The boolean a formatter result holds: "true" and "false" (and 1 and 0) as booleans,
		/// anything else, a blank or a failure as unknown.
		/// </summary>
		public static FmtBooleanValue of(FmtResult result)
		{
			string text = result.isBlank() ? null : result.getOrElse((string)null);
			if ("true".Equals(text) || "1".Equals(text))
			{
				return TRUE;
			}
			if ("false".Equals(text) || "0".Equals(text))
			{
				return FALSE;
			}
			return UNKNOWN;
		}

		public bool isTrue()
		{
			return java.lang.Boolean.TRUE.equals(value);
		}

		public bool isFalse()
		{
			return java.lang.Boolean.FALSE.equals(value);
		}

		/// <summary>
		/// False when either is false, true when both are true, otherwise unknown.
		/// </summary>
		public FmtBooleanValue and(FmtBooleanValue other)
		{
			if (isFalse() || other.isFalse())
			{
				return FALSE;
			}
			return isTrue() && other.isTrue() ? TRUE : UNKNOWN;
		}

		/// <summary>
		/// True when either is true, false when both are false, otherwise unknown.
		/// </summary>
		public FmtBooleanValue or(FmtBooleanValue other)
		{
			if (isTrue() || other.isTrue())
			{
				return TRUE;
			}
			return isFalse() && other.isFalse() ? FALSE : UNKNOWN;
		}

		public override string toString()
		{
			return value == null ? "" : value.toString();
		}
	}
}
