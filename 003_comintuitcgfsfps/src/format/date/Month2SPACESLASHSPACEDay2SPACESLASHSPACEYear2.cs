/*
 * Formats a date field as month, day and two-digit year, with the Delimiter.SPACE_SLASH_SPACE
 * value between the blocks. The static constructor builds the one instance and registers it with
 * FormatterFactory. format fills blocks via Date2DigitYearBlockStrategy, and
 * MonthDayYearFormatterStrategy joins them with DELIMITER.
 */
namespace com.intuit.cg.fs.fps.format.date
{
	internal sealed class Month2SPACESLASHSPACEDay2SPACESLASHSPACEYear2 : AbstractDateType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			166,
			136
		})]
		private Month2SPACESLASHSPACEDay2SPACESLASHSPACEYear2()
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
			// Filling the blocks must happen before the formatter strategy reads month, day and
			// year from them. If create throws InvalidInputException, the field is left without a
			// new formatted value.
			blockStrategy.create(field, this);
			MonthDayYearFormatterStrategy formatterStrategy = new MonthDayYearFormatterStrategy();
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
		static Month2SPACESLASHSPACEDay2SPACESLASHSPACEYear2()
		{
			// Set ahead of registration so that no use through the factory passes a null
			// delimiter.
			DELIMITER = new DelimiterBlock(Delimiter.SPACE_SLASH_SPACE.getValue());
			FormatterFactory.addFormatter(new Month2SPACESLASHSPACEDay2SPACESLASHSPACEYear2());
		}

		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static DelimiterBlock DELIMITER;
	}
}
