/*
 * Declares how a month and year block set and a delimiter block become one string.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.format.month
{
    internal interface MonthFormatterStrategy
    {
        string format(com.intuit.cg.fs.fps.format.month.MonthBlockStrategy? p0, com.intuit.cg.fs.fps.format.DelimiterBlock? p1);
    }
}
