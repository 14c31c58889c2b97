/*
 * Declares how a day block set and a delimiter block become one string.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.format.day
{
    internal interface DayFormatterStrategy
    {
        string format(com.intuit.cg.fs.fps.format.day.DayBlockStrategy? p0, com.intuit.cg.fs.fps.format.DelimiterBlock? p1);
    }
}
