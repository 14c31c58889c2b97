namespace com.intuit.cg.fs.fps.format.date
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;



	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class Day2Month2Year2 : AbstractDateType
	{
			/// <summary>
			/// Constructor for Day2Month2Year2
			/// </summary>
		private Day2Month2Year2() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>Day2Month2Year2</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			DateBlockStrategy dateBlock = new Date2DigitYearBlockStrategy();
			dateBlock.create(field, this);

			DateFormatterStrategy formatter = new DayMonthYearFormatterStrategy();
			// Passing null makes the strategy join day, month and year with no separator, giving
			// six digits.
			field.FormattedValue = formatter.format(dateBlock, null);

			return field;
		}

		static Day2Month2Year2()
		{
			// With no delimiter field, registration is the only static setup needed.
			FormatterFactory.addFormatter(new Day2Month2Year2());
		}


	}

}
