namespace com.intuit.cg.fs.fps.format.date
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;



	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class Day2DASHMonth2DASHYear2 : AbstractDateType
	{
			/// <summary>
			/// Constructor for Day2DASHMonth2DASHYear2
			/// </summary>
		private Day2DASHMonth2DASHYear2() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>Day2DASHMonth2DASHYear2</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// The two-digit-year strategy reads day, month and year from the field; this formatter
			// is passed in for its error reporting.
			DateBlockStrategy dateBlock = new Date2DigitYearBlockStrategy();
			dateBlock.create(field, this);

			DateFormatterStrategy formatter = new DayMonthYearFormatterStrategy();
			// Day comes first, then month, then year, each pair separated by a dash.
			field.FormattedValue = formatter.format(dateBlock, DELIMITER);

			return field;
		}

		static Day2DASHMonth2DASHYear2()
		{
			// DELIMITER is set before registration because format passes it straight to the
			// strategy.
			DELIMITER = new DelimiterBlock(Delimiter.DASH.Value);
			FormatterFactory.addFormatter(new Day2DASHMonth2DASHYear2());
		}

		private static readonly DelimiterBlock DELIMITER;
	}

}
