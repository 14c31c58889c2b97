/*
 * Formats a year field as the characters at positions 2 and 3 of a four-character year, so "2023"
 * becomes "23".
 */
namespace com.intuit.cg.fs.fps.format.year
{
	internal sealed class Year2 : AbstractYearType
	{
		internal const int YEARLENGTH = 2;

		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			field.setFormattedValue(base.formatHelper(field, 2, ""));
			return field;
		}

		static Year2()
		{
			FormatterFactory.addFormatter(new Year2());
		}

		private Year2() : base()
		{
		}
	}
}
