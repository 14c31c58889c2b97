/*
 * Formats a ZIP field as only its first five characters, so a nine-character value loses its last
 * four.
 */
namespace com.intuit.cg.fs.fps.format.zipcode
{
	internal sealed class Zip5 : AbstractZipType
	{
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			field.setFormattedValue(base.formatHelper(field));
			return field;
		}

		static Zip5()
		{
			FormatterFactory.addFormatter(new Zip5());
		}

		private Zip5() : base()
		{
		}
	}
}
