/*
 * Formats a date field as month, day and four-digit year, separated by the
 * Delimiter.SPACE_DASH_SPACE value. The static constructor registers one instance with
 * FormatterFactory. format first fills blocks through Date4DigitYearBlockStrategy, then
 * MonthDayYearFormatterStrategy builds the string from those blocks and DELIMITER.
 */
namespace com.intuit.cg.fs.fps.format.date
{
	internal sealed class Month2SPACEDASHSPACEDay2SPACEDASHSPACEYear4 : AbstractDateType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			166,
			136
		})]
		private Month2SPACEDASHSPACEDay2SPACEDASHSPACEYear4()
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
			// Before the result is stored here, every Delimiter.SPACE value in the joined text is
			// replaced with " ", including any inside the delimiter text.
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
		static Month2SPACEDASHSPACEDay2SPACEDASHSPACEYear4()
		{
			// Set first so the registered instance has its separator ready. format passes this
			// same static block on every call.
			DELIMITER = new DelimiterBlock(Delimiter.SPACE_DASH_SPACE.getValue());
			FormatterFactory.addFormatter(new Month2SPACEDASHSPACEDay2SPACEDASHSPACEYear4());
		}

		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static DelimiterBlock DELIMITER;
	}
}
