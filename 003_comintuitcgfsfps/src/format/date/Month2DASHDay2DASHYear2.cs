namespace com.intuit.cg.fs.fps.format.date
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;



	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class Month2DASHDay2DASHYear2 : AbstractDateType
	{
			/// <summary>
			/// Constructor for Month2DASHDay2DASHYear2
			/// </summary>
		private Month2DASHDay2DASHYear2() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>Month2DASHDay2DASHYear2</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// The two-digit-year block strategy reads the field the same way as the day-first
			// formats; only the output order differs.
			DateBlockStrategy dateBlock = new Date2DigitYearBlockStrategy();
			dateBlock.create(field, this);

			DateFormatterStrategy formatter = new MonthDayYearFormatterStrategy();
			// The month-first strategy puts month before day, unlike the day-first formats that
			// share the same blocks.
			field.FormattedValue = formatter.format(dateBlock, DELIMITER);

			return field;
		}

		static Month2DASHDay2DASHYear2()
		{
			// DELIMITER is set before registration so format never sees a null delimiter.
			DELIMITER = new DelimiterBlock(Delimiter.DASH.Value);
			FormatterFactory.addFormatter(new Month2DASHDay2DASHYear2());
		}

		private static readonly DelimiterBlock DELIMITER;
	}

}
