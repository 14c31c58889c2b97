namespace com.intuit.cg.fs.fps.format.creditcard
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;

	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class CC4DASHCC4DASHCC4DASHCC4 : AbstractCC4BlockType
	{
			/// <summary>
			/// Constructor for CC4DASHCC4DASHCC4DASHCC4
			/// </summary>
		private CC4DASHCC4DASHCC4DASHCC4() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>CC4DASHCC4DASHCC4DASHCC4</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// The dash goes between groups only, giving four groups of four separated by three
			// dashes.
			field.FormattedValue = base.formatHelper(field, DELIMITER.toString());
			return field;
		}

		/// <summary>
		/// Dynamically registers class with <code>FormatterFactory</code>.
		/// </summary>
		static CC4DASHCC4DASHCC4DASHCC4()
		{
			// DELIMITER must be set before the instance is registered, because format reads it and
			// would fail on null.
			DELIMITER = new DelimiterBlock(Delimiter.DASH.Value);
			FormatterFactory.addFormatter(new CC4DASHCC4DASHCC4DASHCC4());
		}

		private static readonly DelimiterBlock DELIMITER;
	}

}
