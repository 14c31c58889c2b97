/*
 * Joins month and year with a dot. Month2DigitYearBlockStrategy builds the blocks from the field,
 * and MonthYearFormatterStrategy joins them into the formatted value. The static constructor
 * registers one private instance with FormatterFactory.
 */
namespace com.intuit.cg.fs.fps.format.month
{
    internal sealed class Month2DOTYear2 : AbstractMonthType
    {
        /// <summary>
        /// Created once per class and passed to every format call; its initializer completes before
        /// the static constructor registers the instance.
        /// </summary>
        private static DelimiterBlock DELIMITER = new DelimiterBlock(Delimiter.DOT.getValue());

        static Month2DOTYear2()
        {
            FormatterFactory.addFormatter(new Month2DOTYear2());
        }

        private Month2DOTYear2()
        {
        }

        /// <exception cref="com.intuit.cg.fs.fps.format.InvalidInputException"></exception>
        public override Field format(Field field)
        {
            Month2DigitYearBlockStrategy month2DigitYearBlockStrategy = new Month2DigitYearBlockStrategy();
            // create must run on the new strategy before MonthYearFormatterStrategy formats it,
            // and each field gets its own strategy.
            month2DigitYearBlockStrategy.create(field, this);
            MonthYearFormatterStrategy monthYearFormatterStrategy = new MonthYearFormatterStrategy();
            field.setFormattedValue(monthYearFormatterStrategy.format(month2DigitYearBlockStrategy, DELIMITER));
            return field;
        }
    }
}
