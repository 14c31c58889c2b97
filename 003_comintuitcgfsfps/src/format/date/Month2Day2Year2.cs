/*
 * Formats a date field as month, day and two-digit year with no separator between the blocks. The
 * static constructor registers the only instance with FormatterFactory. format fills the blocks
 * through Date2DigitYearBlockStrategy, then MonthDayYearFormatterStrategy concatenates them.
 */
namespace com.intuit.cg.fs.fps.format.date
{
	internal sealed class Month2Day2Year2 : AbstractDateType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			162,
			136
		})]
		private Month2Day2Year2()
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
			Date2DigitYearBlockStrategy blockStrategy = new Date2DigitYearBlockStrategy();
			blockStrategy.create(field, this);
			MonthDayYearFormatterStrategy formatterStrategy = new MonthDayYearFormatterStrategy();
			// A null delimiter makes the strategy skip both separators. Blocks holding 12, 31 and
			// 99 therefore produce 123199 before the strategy's final replacement step.
			field.setFormattedValue(formatterStrategy.format(blockStrategy, null));
			return field;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			184,
			108
		})]
		static Month2Day2Year2()
		{
			FormatterFactory.addFormatter(new Month2Day2Year2());
		}
	}
}
