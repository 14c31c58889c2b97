/*
 * Declares how a date is split into day, month and year blocks. An implementer fills its blocks
 * from a Field and an AbstractFormatter in create, then hands each block out through getDay,
 * getMonth and getYear.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.format.date
{
    internal interface DateBlockStrategy
    {
        /// <summary>
        /// Expected lengths of the date parts: 2 for day, 2 for month and 4 for year.
        /// </summary>
        public const int DAYLENGTH = 2;
        public const int MONTHLENGTH = 2;
        public const int YEARLENGTH = 4;
        /// <summary>
        /// The Throws attribute tells Java callers that create may raise InvalidInputException.
        /// </summary>
        [global::IKVM.Attributes.Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
        void create(com.intuit.cg.fs.fps.format.Field? p0, com.intuit.cg.fs.fps.format.AbstractFormatter? p1);
        com.intuit.cg.fs.fps.format.day.DayBlock getDay();
        com.intuit.cg.fs.fps.format.month.MonthBlock getMonth();
        com.intuit.cg.fs.fps.format.year.YearBlock getYear();
    }
}
