namespace com.intuit.cg.fs.fps.format.date
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;



	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class Day2SLASHMonth2SLASHYear2 : AbstractDateType
	{
			/// <summary>
			/// Constructor for Day2SLASHMonth2SLASHYear2
			/// </summary>
		private Day2SLASHMonth2SLASHYear2() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>Day2SLASHMonth2SLASHYear2</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			DateBlockStrategy dateBlock = new Date2DigitYearBlockStrategy();
			dateBlock.create(field, this);

			DateFormatterStrategy formatter = new DayMonthYearFormatterStrategy();
			// A slash separates day, month and year in that order.
			field.FormattedValue = formatter.format(dateBlock, DELIMITER);

			return field;
		}

		static Day2SLASHMonth2SLASHYear2()
		{
			// The slash delimiter is built before the instance is registered so format never gets
			// null.
			DELIMITER = new DelimiterBlock(Delimiter.SLASH.Value);
			FormatterFactory.addFormatter(new Day2SLASHMonth2SLASHYear2());
		}

		private static readonly DelimiterBlock DELIMITER;
	}

}
