namespace com.intuit.cg.fs.fps.format.day
{
    /// <summary>
    /// Splits a month-and-day value into its day and month blocks.
    /// </summary>
    internal interface DayBlockStrategy
    {
        public const int DAYLENGTH = 2;
        public const int MONTHLENGTH = 2;

        void create(com.intuit.cg.fs.fps.format.Field field, com.intuit.cg.fs.fps.format.AbstractFormatter formatter);

        DayBlock getDay();

        com.intuit.cg.fs.fps.format.month.MonthBlock getMonth();
    }
}
