namespace com.intuit.cg.fs.fps.format.creditcard
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;

	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class CC4SPACECC4SPACECC4SPACECC4 : AbstractCC4BlockType
	{
			/// <summary>
			/// Constructor for CC4SPACECC4SPACECC4SPACECC4
			/// </summary>
		private CC4SPACECC4SPACECC4SPACECC4() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>CC4SPACECC4SPACECC4SPACECC4</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// A single space separates the four groups, e.g. "1234 5678 1234 5678".
			field.FormattedValue = base.formatHelper(field, " ");
			return field;
		}

		/// <summary>
		/// Dynamically registers class with <code>FormatterFactory</code>.
		/// </summary>
		static CC4SPACECC4SPACECC4SPACECC4()
		{
			// Registration runs once, from the static constructor, with the only instance this
			// type creates.
			FormatterFactory.addFormatter(new CC4SPACECC4SPACECC4SPACECC4());
		}


	}

}
