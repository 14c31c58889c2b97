namespace com.intuit.cg.fs.fps.format.creditcard
{
	using FieldException = com.intuit.cg.fs.fps.format.FieldException;

	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;

	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal sealed class CC4CC4CC4CC4 : AbstractCC4BlockType
	{
			/// <summary>
			/// Constructor for CC4CC4CC4CC4
			/// </summary>
		private CC4CC4CC4CC4() : base()
		{
		}

		/// <summary>
		/// This method formats the <code>Field</code> per
		/// <code>CC4CC4CC4CC4</code> format specification.
		/// </summary>
		/// <returns> Field </returns>
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// An empty delimiter joins the four blocks directly, so the output is the first 16
			// characters unchanged.
			field.FormattedValue = base.formatHelper(field, "");
			return field;
		}

		/// <summary>
		/// This method dynamically registers class with
		/// <code>FormatterFactory</code>.
		/// </summary>
		static CC4CC4CC4CC4()
		{
			// The static constructor adds one instance to FormatterFactory; registration happens
			// only once this type is initialized.
			FormatterFactory.addFormatter(new CC4CC4CC4CC4());
		}


	}

}
