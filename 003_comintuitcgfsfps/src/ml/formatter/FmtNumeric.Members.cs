namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The preset numeric formatters that the print-format conversion uses.
	/// </summary>
	public sealed partial class FmtNumeric
	{
		/// <summary>
		/// The input as a number.
		/// </summary>
		public static readonly FmtNumeric INPUT = (FmtNumeric)builder().operation(FmtNumericOperation.INPUT).build();

		/// <summary>
		/// The length of the input text, as in "Expected 9 digits for SSN type, found 7".
		/// </summary>
		public static readonly FmtNumeric INPUT_LENGTH = (FmtNumeric)builder().operation(FmtNumericOperation.LENGTH).build();

		/// <summary>
		/// The absolute value of the input.
		/// </summary>
		public static readonly FmtNumeric ABSOLUTE_INPUT = (FmtNumeric)builder().operation(FmtNumericOperation.ABSOLUTE).build();
	}
}
