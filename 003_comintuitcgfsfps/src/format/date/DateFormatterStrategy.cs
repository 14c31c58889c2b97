/*
 * Declares how a date block set and a delimiter block become one string; either argument may be
 * null.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.format.date
{
    internal interface DateFormatterStrategy
    {
        string format(com.intuit.cg.fs.fps.format.date.DateBlockStrategy? p0, com.intuit.cg.fs.fps.format.DelimiterBlock? p1);
    }
}
