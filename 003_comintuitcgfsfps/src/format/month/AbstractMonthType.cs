/*
 * Empty shared base for month formatters, adding nothing to AbstractFormatter.
 */
namespace com.intuit.cg.fs.fps.format.month
{
    internal abstract class AbstractMonthType : AbstractFormatter
    {
        internal AbstractMonthType()
        {
        }
    }
}
