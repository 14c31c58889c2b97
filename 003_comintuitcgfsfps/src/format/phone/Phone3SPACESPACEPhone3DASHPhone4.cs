/*
 * Formats a phone field by passing it to the base formatHelper with the delimiters NONE,
 * SPACE_SPACE and DASH. Its static constructor registers its one private instance with the
 * factory.
 */
namespace com.intuit.cg.fs.fps.format.phone
{
	internal sealed class Phone3SPACESPACEPhone3DASHPhone4 : AbstractPhoneType
	{
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// Delimiters in block order: NONE, SPACE_SPACE, DASH.
			return base.formatHelper(field, Delimiter.NONE, Delimiter.SPACE_SPACE, Delimiter.DASH);
		}

		static Phone3SPACESPACEPhone3DASHPhone4()
		{
			FormatterFactory.addFormatter(new Phone3SPACESPACEPhone3DASHPhone4());
		}

		private Phone3SPACESPACEPhone3DASHPhone4() : base()
		{
		}
	}
}
