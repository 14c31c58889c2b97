/*
 * Formats a date field as month, day and two-digit year separated by the Delimiter.SLASH value.
 * The static constructor creates the only instance through the private constructor and registers
 * it with FormatterFactory. format builds blocks with Date2DigitYearBlockStrategy and passes them,
 * with the shared DELIMITER, to MonthDayYearFormatterStrategy.
 */
namespace com.intuit.cg.fs.fps.format.date
{
	internal sealed class Month2SLASHDay2SLASHYear2 : AbstractDateType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			166,
			136
		})]
		private Month2SLASHDay2SLASHYear2()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" }), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			179,
			102,
			104,
			102,
			114
		})]
		public override Field format(Field field)
		{
			Date2DigitYearBlockStrategy blockStrategy = new Date2DigitYearBlockStrategy();
			blockStrategy.create(field, this);
			MonthDayYearFormatterStrategy formatterStrategy = new MonthDayYearFormatterStrategy();
			// The separator appears twice in the result: after the month content and after the day
			// content.
			field.setFormattedValue(formatterStrategy.format(blockStrategy, DELIMITER));
			return field;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			163,
			244,
			89,
			108
		})]
		static Month2SLASHDay2SLASHYear2()
		{
			// Set before addFormatter runs, so the registered instance never formats with a null
			// delimiter. A null delimiter would drop both slashes from the output.
			DELIMITER = new DelimiterBlock(Delimiter.SLASH.getValue());
			FormatterFactory.addFormatter(new Month2SLASHDay2SLASHYear2());
		}

		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static DelimiterBlock DELIMITER;
	}
}
