/*
 * Handles the year-month-day date type. format builds four-digit-year blocks from the field, then
 * sets the formatted value to the field's raw value unchanged. The static constructor registers
 * the only instance with FormatterFactory.
 */
namespace com.intuit.cg.fs.fps.format.date
{
	internal sealed class Year4Month2Day2 : AbstractDateType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			162,
			136
		})]
		private Year4Month2Day2()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" }), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			175,
			102,
			104,
			108
		})]
		public override Field format(Field field)
		{
			Date4DigitYearBlockStrategy blockStrategy = new Date4DigitYearBlockStrategy();
			// create still runs on the field and can throw InvalidInputException. The blocks it
			// fills are not read afterwards.
			blockStrategy.create(field, this);
			// No reordering or delimiter is applied here, so an input of 19991231 is stored as
			// 19991231.
			field.setFormattedValue(field.getValue());
			return field;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			183,
			108
		})]
		static Year4Month2Day2()
		{
			FormatterFactory.addFormatter(new Year4Month2Day2());
		}
	}
}
