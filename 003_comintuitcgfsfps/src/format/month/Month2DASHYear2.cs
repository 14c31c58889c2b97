/*
 * Formats a field as month and year joined by a dash. Month2DigitYearBlockStrategy builds its
 * blocks from the field, and MonthYearFormatterStrategy joins them around the delimiter. One
 * private instance registers itself with FormatterFactory.
 */
namespace com.intuit.cg.fs.fps.format.month
{
    internal sealed class Month2DASHYear2 : AbstractMonthType
    {
        /// <summary>
        /// Static field initializers run before the static constructor body, so the delimiter
        /// exists before the instance is registered.
        /// </summary>
        private static DelimiterBlock DELIMITER = new DelimiterBlock(Delimiter.DASH.getValue());

        static Month2DASHYear2()
        {
            FormatterFactory.addFormatter(new Month2DASHYear2());
        }

        private Month2DASHYear2()
        {
        }

        /// <exception cref="com.intuit.cg.fs.fps.format.InvalidInputException"></exception>
        public override Field format(Field field)
        {
            Month2DigitYearBlockStrategy month2DigitYearBlockStrategy = new Month2DigitYearBlockStrategy();
            // Each call uses a new strategy and calls create before format, so no strategy state
            // is shared between fields.
            month2DigitYearBlockStrategy.create(field, this);
            MonthYearFormatterStrategy monthYearFormatterStrategy = new MonthYearFormatterStrategy();
            field.setFormattedValue(monthYearFormatterStrategy.format(month2DigitYearBlockStrategy, DELIMITER));
            return field;
        }
    }
}
