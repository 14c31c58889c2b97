namespace com.intuit.cg.fs.fps.format.date
{
    /// <summary>
    /// Reads a value of eight digits, month, day, then four-digit year ("07042024"), into day and
    /// month blocks and a 4-digit year block.
    /// </summary>
    internal sealed class Date4DigitYearBlockStrategy : global::java.lang.Object, DateBlockStrategy
    {
        private com.intuit.cg.fs.fps.format.day.DayBlock day;
        private com.intuit.cg.fs.fps.format.month.MonthBlock month;
        private com.intuit.cg.fs.fps.format.year.YearBlock year;

        public void create(com.intuit.cg.fs.fps.format.Field field, com.intuit.cg.fs.fps.format.AbstractFormatter formatter)
        {
            // A value of the wrong length, or one with any non-digit, throws here before any block
            // is built, so the fixed slices below never run on bad input.
            string value = DateInput.digits(field, formatter, DateBlockStrategy.MONTHLENGTH + DateBlockStrategy.DAYLENGTH + DateBlockStrategy.YEARLENGTH);
            month = new com.intuit.cg.fs.fps.format.month.MonthBlock(DateBlockStrategy.MONTHLENGTH, value.Substring(0, 2));
            day = new com.intuit.cg.fs.fps.format.day.DayBlock(DateBlockStrategy.DAYLENGTH, value.Substring(2, 2));
            // Substring(8 - 4) starts at index 4 and runs to the end of the string. For example,
            // "07042024" gives month "07", day "04" and year "2024".
            year = new com.intuit.cg.fs.fps.format.year.YearBlock(4, value.Substring(8 - 4));
            // All three blocks are assigned before this check, so when it throws, the fields still
            // hold the blocks of the rejected value.
            if (!DateValidatorUtil.isValid(day, month, year))
                throw new com.intuit.cg.fs.fps.format.InvalidInputException(formatter.invalidInputMessage(field.getId(), "not a date: " + value));
        }

        /// <summary>
        /// All three getters return null until create has run.
        /// </summary>
        public com.intuit.cg.fs.fps.format.day.DayBlock getDay()
        {
            return day;
        }

        public com.intuit.cg.fs.fps.format.month.MonthBlock getMonth()
        {
            return month;
        }

        public com.intuit.cg.fs.fps.format.year.YearBlock getYear()
        {
            return year;
        }
    }
}
