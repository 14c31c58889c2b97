namespace com.intuit.cg.fs.fps.format.date
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;



	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class Day2DOTMonth2DOTYear4 : AbstractDateType
	{
			/// <summary>
			/// Constructor for Day2DOTMonth2DOTYear4
			/// </summary>
		private Day2DOTMonth2DOTYear4() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>Day2DOTMonth2DOTYear4</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// The four-digit-year strategy supplies the year block, so output is like
			// "DD.MM.YYYY".
			DateBlockStrategy dateBlock = new Date4DigitYearBlockStrategy();
			dateBlock.create(field, this);

			DateFormatterStrategy formatter = new DayMonthYearFormatterStrategy();
			field.FormattedValue = formatter.format(dateBlock, DELIMITER);

			return field;
		}

		static Day2DOTMonth2DOTYear4()
		{
			// DELIMITER must be ready before registration, because format uses it directly.
			DELIMITER = new DelimiterBlock(Delimiter.DOT.Value);
			FormatterFactory.addFormatter(new Day2DOTMonth2DOTYear4());
		}

		private static readonly DelimiterBlock DELIMITER;
	}

}
