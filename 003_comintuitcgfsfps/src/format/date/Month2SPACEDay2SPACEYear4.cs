/*
 * Formats a date field as month, day and four-digit year separated by the Delimiter.SPACE value.
 * The static constructor registers the only instance with FormatterFactory. format takes blocks
 * from Date4DigitYearBlockStrategy and passes them to MonthDayYearFormatterStrategy along with
 * DELIMITER.
 */
namespace com.intuit.cg.fs.fps.format.date
{
	internal sealed class Month2SPACEDay2SPACEYear4 : AbstractDateType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			166,
			136
		})]
		private Month2SPACEDay2SPACEYear4()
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
			Date4DigitYearBlockStrategy blockStrategy = new Date4DigitYearBlockStrategy();
			blockStrategy.create(field, this);
			MonthDayYearFormatterStrategy formatterStrategy = new MonthDayYearFormatterStrategy();
			// The Delimiter.SPACE value placed between the blocks is replaced with " " by the
			// strategy's final step, so the stored text has literal spaces.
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
		static Month2SPACEDay2SPACEYear4()
		{
			// Assigned before addFormatter so the shared delimiter is never null when the
			// registered instance formats.
			DELIMITER = new DelimiterBlock(Delimiter.SPACE.getValue());
			FormatterFactory.addFormatter(new Month2SPACEDay2SPACEYear4());
		}

		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static DelimiterBlock DELIMITER;
	}
}
