/*
 * Formats a date field as month, day and two-digit year, with the Delimiter.SPACE_DASH_SPACE value
 * between the blocks. The private constructor is used only by the static constructor, which
 * registers that one instance with FormatterFactory. format fills blocks with
 * Date2DigitYearBlockStrategy, and MonthDayYearFormatterStrategy joins them using DELIMITER.
 */
namespace com.intuit.cg.fs.fps.format.date
{
	[IKVM.Attributes.SourceFile("Month2SPACEDASHSPACEDat2SPACEDASHSPACEYear2.java")]
	internal sealed class Month2SPACEDASHSPACEDay2SPACEDASHSPACEYear2 : AbstractDateType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			166,
			136
		})]
		private Month2SPACEDASHSPACEDay2SPACEDASHSPACEYear2()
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
			// The strategy's final step replaces each occurrence of the Delimiter.SPACE value in
			// the joined string with a literal space. That replacement covers both the delimiter
			// text and the block contents.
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
		static Month2SPACEDASHSPACEDay2SPACEDASHSPACEYear2()
		{
			// Assigned before the instance is registered, so formatting through the factory never
			// sees a null DELIMITER.
			DELIMITER = new DelimiterBlock(Delimiter.SPACE_DASH_SPACE.getValue());
			FormatterFactory.addFormatter(new Month2SPACEDASHSPACEDay2SPACEDASHSPACEYear2());
		}

		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static DelimiterBlock DELIMITER;
	}
}
