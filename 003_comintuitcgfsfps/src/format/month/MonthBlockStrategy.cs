/*
 * Same as the date contract, but without a day part. An implementer fills a month block and a year
 * block from a Field and an AbstractFormatter, and hands them out through getMonth and getYear.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.format.month
{
    internal interface MonthBlockStrategy
    {
        public const int MONTHLENGTH = 2;
        public const int YEARLENGTH = 4;
        /// <summary>
        /// The Throws attribute declares InvalidInputException as a possible outcome of create.
        /// </summary>
        [global::IKVM.Attributes.Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
        void create(com.intuit.cg.fs.fps.format.Field? p0, com.intuit.cg.fs.fps.format.AbstractFormatter? p1);
        com.intuit.cg.fs.fps.format.month.MonthBlock getMonth();
        com.intuit.cg.fs.fps.format.year.YearBlock getYear();
    }
}
