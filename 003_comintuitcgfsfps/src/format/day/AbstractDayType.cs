/*
 * Empty abstract base that ties the day formatters to AbstractFormatter.
 */
namespace com.intuit.cg.fs.fps.format.day
{
	internal abstract class AbstractDayType : global::com.intuit.cg.fs.fps.format.AbstractFormatter
	{
		internal AbstractDayType()
		{
		}
	}
}
