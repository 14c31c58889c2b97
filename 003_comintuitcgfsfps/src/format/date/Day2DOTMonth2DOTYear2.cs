namespace com.intuit.cg.fs.fps.format.date
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;



	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class Day2DOTMonth2DOTYear2 : AbstractDateType
	{
			/// <summary>
			/// Constructor for Day2DOTMonth2DOTYear2
			/// </summary>
		private Day2DOTMonth2DOTYear2() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>Day2DOTMonth2DOTYear2</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// Day, month and a two-digit year are read from the field before any output is built.
			DateBlockStrategy dateBlock = new Date2DigitYearBlockStrategy();
			dateBlock.create(field, this);

			DateFormatterStrategy formatter = new DayMonthYearFormatterStrategy();
			// A dot separates day, month and year in that order.
			field.FormattedValue = formatter.format(dateBlock, DELIMITER);

			return field;
		}

		static Day2DOTMonth2DOTYear2()
		{
			// The delimiter is created before the instance is registered, so format never sees
			// null.
			DELIMITER = new DelimiterBlock(Delimiter.DOT.Value);
			FormatterFactory.addFormatter(new Day2DOTMonth2DOTYear2());
		}

		private static readonly DelimiterBlock DELIMITER;
	}

}
