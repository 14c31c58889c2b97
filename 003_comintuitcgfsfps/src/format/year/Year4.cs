/*
 * Stores the first four characters of the field value as its formatted value, such as "2023" from
 * "20230101", and raises InvalidInputException if the value is shorter.
 */
namespace com.intuit.cg.fs.fps.format.year
{
	internal sealed class Year4 : AbstractYearType
	{
		internal const int YEARLENGTH = 4;

		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			field.setFormattedValue(base.formatHelper(field, YEARLENGTH, ""));
			return field;
		}

		static Year4()
		{
			FormatterFactory.addFormatter(new Year4());
		}

		private Year4() : base()
		{
		}
	}
}
