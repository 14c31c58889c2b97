namespace com.intuit.cg.fs.fps.format.day
{
    /// <summary>
    /// Reads a value of four digits, month then day ("0704"), into its blocks.
    /// </summary>
    internal sealed class DayMonthBlockStrategy : global::java.lang.Object, DayBlockStrategy
    {
        private DayBlock day;
        private com.intuit.cg.fs.fps.format.month.MonthBlock month;

        public void create(com.intuit.cg.fs.fps.format.Field field, com.intuit.cg.fs.fps.format.AbstractFormatter formatter)
        {
            // Only four plain digits get past this call. Anything else throws before either block
            // is set.
            string value = com.intuit.cg.fs.fps.format.date.DateInput.digits(field, formatter, DayBlockStrategy.MONTHLENGTH + DayBlockStrategy.DAYLENGTH);
            // Month comes first, so "0704" gives month "07" and day "04".
            month = new com.intuit.cg.fs.fps.format.month.MonthBlock(DayBlockStrategy.MONTHLENGTH, value.Substring(0, 2));
            // Unlike the four-digit-year strategy, no calendar check follows, so a value such as
            // "1399" is accepted.
            day = new DayBlock(DayBlockStrategy.DAYLENGTH, value.Substring(2, 2));
        }

        public DayBlock getDay()
        {
            return day;
        }

        public com.intuit.cg.fs.fps.format.month.MonthBlock getMonth()
        {
            return month;
        }
    }
}
