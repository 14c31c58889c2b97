/*
 * Formats a date field as month, day and four-digit year written back to back. The single instance
 * is created and registered with FormatterFactory by the static constructor. format uses
 * Date4DigitYearBlockStrategy to fill the blocks and MonthDayYearFormatterStrategy to join them.
 */
namespace com.intuit.cg.fs.fps.format.date
{
	internal sealed class Month2Day2Year4 : AbstractDateType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			162,
			136
		})]
		private Month2Day2Year4()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" }), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			175,
			102,
			104,
			102,
			110
		})]
		public override Field format(Field field)
		{
			Date4DigitYearBlockStrategy blockStrategy = new Date4DigitYearBlockStrategy();
			// format is declared to throw InvalidInputException and has no catch. If a call here
			// throws, setFormattedValue is never reached.
			blockStrategy.create(field, this);
			MonthDayYearFormatterStrategy formatterStrategy = new MonthDayYearFormatterStrategy();
			// With null as the delimiter, blocks 12, 31 and 1999 join to 12311999.
			field.setFormattedValue(formatterStrategy.format(blockStrategy, null));
			return field;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			184,
			108
		})]
		static Month2Day2Year4()
		{
			FormatterFactory.addFormatter(new Month2Day2Year4());
		}
	}
}
