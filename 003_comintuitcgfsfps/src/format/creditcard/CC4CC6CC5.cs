namespace com.intuit.cg.fs.fps.format.creditcard
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;

	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class CC4CC6CC5 : AbstractCC3BlockType
	{
			/// <summary>
			/// Constructor for CC4CC6CC5
			/// </summary>
		private CC4CC6CC5() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>CC4CC6CC5</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// An empty delimiter joins the 4-6-5 blocks with nothing between them.
			field.FormattedValue = base.formatHelper(field, "");
			return field;
		}

		/// <summary>
		/// Dynamically registers class with <code>FormatterFactory</code>.
		/// </summary>
		static CC4CC6CC5()
		{
			// The private constructor keeps this registered instance the only one created here.
			FormatterFactory.addFormatter(new CC4CC6CC5());
		}


	}

}
