namespace com.intuit.cg.fs.fps.format.creditcard
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;

	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class CC4DASHCC6DASHCC5 : AbstractCC3BlockType
	{
			/// <summary>
			/// Constructor for CC4DASHCC6DASHCC5
			/// </summary>
		private CC4DASHCC6DASHCC5() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>CC4DASHCC6DASHCC5</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// The dash goes between the 4, 6 and 5 blocks only, never before the first or after
			// the last.
			field.FormattedValue = base.formatHelper(field, DELIMITER.toString());
			return field;
		}

		/// <summary>
		/// Dynamically registers class with <code>FormatterFactory</code>.
		/// </summary>
		static CC4DASHCC6DASHCC5()
		{
			// DELIMITER is assigned before registration so the factory never holds an instance
			// whose format sees a null delimiter.
			DELIMITER = new DelimiterBlock(Delimiter.DASH.Value);
			FormatterFactory.addFormatter(new CC4DASHCC6DASHCC5());
		}

		private static readonly DelimiterBlock DELIMITER;
	}

}
