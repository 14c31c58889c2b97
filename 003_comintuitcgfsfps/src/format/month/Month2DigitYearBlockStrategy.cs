namespace com.intuit.cg.fs.fps.format.month
{
    /// <summary>
    /// Reads a value of six digits, month then four-digit year ("072024"), into a month block and
    /// a 2-digit year block.
    /// </summary>
    internal sealed class Month2DigitYearBlockStrategy : global::java.lang.Object, MonthBlockStrategy
    {
        private MonthBlock month;
        private com.intuit.cg.fs.fps.format.year.YearBlock year;

        public void create(com.intuit.cg.fs.fps.format.Field field, com.intuit.cg.fs.fps.format.AbstractFormatter formatter)
        {
            string value = com.intuit.cg.fs.fps.format.date.DateInput.digits(field, formatter, MonthBlockStrategy.MONTHLENGTH + MonthBlockStrategy.YEARLENGTH);
            month = new MonthBlock(MonthBlockStrategy.MONTHLENGTH, value.Substring(0, 2));
            year = new com.intuit.cg.fs.fps.format.year.YearBlock(2, value.Substring(6 - 2));
        }

        public MonthBlock getMonth()
        {
            return month;
        }

        public com.intuit.cg.fs.fps.format.year.YearBlock getYear()
        {
            return year;
        }
    }
}
