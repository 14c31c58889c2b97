/*
 * Builds month and year blocks from the field with Month4DigitYearBlockStrategy and joins them
 * with a dash through MonthYearFormatterStrategy. The joined text is stored as the field's
 * formatted value. One private instance registers itself with FormatterFactory.
 */
namespace com.intuit.cg.fs.fps.format.month
{
    internal sealed class Month2DASHYear4 : AbstractMonthType
    {
        /// <summary>
        /// Created once per class and reused by every call; it is initialized before the static
        /// constructor registers the instance.
        /// </summary>
        private static DelimiterBlock DELIMITER = new DelimiterBlock(Delimiter.DASH.getValue());

        static Month2DASHYear4()
        {
            FormatterFactory.addFormatter(new Month2DASHYear4());
        }

        private Month2DASHYear4()
        {
        }

        /// <exception cref="com.intuit.cg.fs.fps.format.InvalidInputException"></exception>
        public override Field format(Field field)
        {
            Month4DigitYearBlockStrategy month4DigitYearBlockStrategy = new Month4DigitYearBlockStrategy();
            // create runs on a new strategy each call, before format reads it, so successive
            // fields never share a strategy instance.
            month4DigitYearBlockStrategy.create(field, this);
            MonthYearFormatterStrategy monthYearFormatterStrategy = new MonthYearFormatterStrategy();
            field.setFormattedValue(monthYearFormatterStrategy.format(month4DigitYearBlockStrategy, DELIMITER));
            return field;
        }
    }
}
