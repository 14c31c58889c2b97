/*
 * Formats a ZIP field as its first five characters, followed by the DASH delimiter and the last
 * four when the value has nine characters; five-character values stay unchanged.
 */
namespace com.intuit.cg.fs.fps.format.zipcode
{
	internal sealed class Zip5DASHZip4 : AbstractZipType
	{
		private static DelimiterBlock DELIMITER;

		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			field.setFormattedValue(base.formatHelper(field, DELIMITER.toString()));
			return field;
		}

		static Zip5DASHZip4()
		{
			DELIMITER = new DelimiterBlock(Delimiter.DASH.getValue());
			FormatterFactory.addFormatter(new Zip5DASHZip4());
		}

		private Zip5DASHZip4() : base()
		{
		}
	}
}
