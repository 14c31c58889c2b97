/*
 * Formats a date field as month, day and four-digit year, separated by the Delimiter.DASH value.
 * The static constructor registers this class's single instance with FormatterFactory. Each format
 * call builds blocks with Date4DigitYearBlockStrategy, and MonthDayYearFormatterStrategy joins
 * those blocks with DELIMITER.
 */
namespace com.intuit.cg.fs.fps.format.date
{
	internal sealed class Month2DASHDay2DASHYear4 : AbstractDateType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			166,
			136
		})]
		private Month2DASHDay2DASHYear4()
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
			// The joined string is stored on the field. Passing DELIMITER puts its text between
			// month and day and again between day and year.
			field.setFormattedValue(formatterStrategy.format(blockStrategy, DELIMITER));
			return field;
		}

		/// <summary>
		/// Runs once, when the type is first used. DELIMITER is set before registration, so any use
		/// through the factory sees a non-null delimiter; a null one would make the formatter
		/// strategy omit the separators.
		/// </summary>
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			163,
			244,
			89,
			108
		})]
		static Month2DASHDay2DASHYear4()
		{
			DELIMITER = new DelimiterBlock(Delimiter.DASH.getValue());
			FormatterFactory.addFormatter(new Month2DASHDay2DASHYear4());
		}

		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static DelimiterBlock DELIMITER;
	}
}
