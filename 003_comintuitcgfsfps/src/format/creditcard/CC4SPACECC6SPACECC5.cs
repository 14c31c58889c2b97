namespace com.intuit.cg.fs.fps.format.creditcard
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;

	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class CC4SPACECC6SPACECC5 : AbstractCC3BlockType
	{
			/// <summary>
			/// Constructor for CC4SPACECC6SPACECC5
			/// </summary>
		private CC4SPACECC6SPACECC5() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>CC4SPACECC6SPACECC5</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// A single space separates the 4, 6 and 5 blocks, with none at either end.
			field.FormattedValue = base.formatHelper(field, " ");
			return field;
		}

		/// <summary>
		/// Dynamically registers class with <code>FormatterFactory</code>.
		/// </summary>
		static CC4SPACECC6SPACECC5()
		{
			// Registration depends on this type being initialized; until then the factory does not
			// list it.
			FormatterFactory.addFormatter(new CC4SPACECC6SPACECC5());
		}


	}

}
