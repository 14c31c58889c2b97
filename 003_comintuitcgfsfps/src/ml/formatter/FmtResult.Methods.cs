namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The factories of FmtResult (its __Methods forward here).
	/// </summary>
	public partial interface FmtResult
	{
		public static FmtResult blank()
		{
			return FmtTextResult.BLANK;
		}

		public static FmtResult of(string text)
		{
			return FmtTextResult.of(text);
		}

		public static FmtResult booleanTrue()
		{
			return FmtBooleanResult.TRUE;
		}

		public static FmtResult booleanFalse()
		{
			return FmtBooleanResult.FALSE;
		}

		public static FmtResult failure(string message)
		{
			return new FmtFailureResult(new FmtInputException(message));
		}

		public static FmtResult failure(FmtInputException ex)
		{
			return new FmtFailureResult(ex);
		}
	}

	/// <summary>
	/// The three-valued boolean results under the names the boolean formatters use: UNKNOWN,
	/// BOOLEAN_NULL and INCOMPARABLE are the blank result, which holds no Boolean.
	/// </summary>
	public sealed partial class FmtBooleanResult
	{
		public static FmtBooleanResult BOOLEAN_TRUE => TRUE;

		public static FmtBooleanResult BOOLEAN_FALSE => FALSE;

		public static FmtBooleanResult BOOLEAN_NULL => BLANK;

		public static FmtBooleanResult UNKNOWN => BLANK;

		public static FmtBooleanResult INCOMPARABLE => BLANK;
	}

	/// <summary>
	/// The numeric result that holds no number, under the names the numeric formatters use.
	/// </summary>
	public sealed partial class FmtNumericResult
	{
		public static FmtNumericResult INCOMPARABLE => BLANK;

		public static FmtNumericResult iue => BLANK;
	}

	/// <summary>
	/// The failure a formatter reports for input it cannot format; FmtResult.getOrThrow raises it.
	/// </summary>
	public class FmtInputException : java.lang.Exception
	{
		public FmtInputException(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// A formatter test (FmtTest) whose formatter did not give the expected output.
	/// </summary>
	public class FmtTestException : java.lang.Exception
	{
		public FmtTestException(string message) : base(message)
		{
		}
	}
}
