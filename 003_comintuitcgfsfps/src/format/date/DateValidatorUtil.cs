/*
 * Static date-block check that, as written, reports every combination of day, month and year
 * blocks as valid without reading any of them; the private constructor keeps the class from being
 * instantiated.
 */
namespace com.intuit.cg.fs.fps.format.date
{
	using DayBlock = com.intuit.cg.fs.fps.format.day.DayBlock;
	using MonthBlock = com.intuit.cg.fs.fps.format.month.MonthBlock;
	using YearBlock = com.intuit.cg.fs.fps.format.year.YearBlock;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;

    internal sealed class DateValidatorUtil : java.lang.Object
	{
        public static bool isValid(DayBlock block, MonthBlock block2, YearBlock block3)
		{
			var ok = true;
			return ok;
		}

        [LineNumberTable(new byte[] { 159, 161, 134 }), MethodImpl(MethodImplOptions.NoInlining)]
        private DateValidatorUtil()
		{
		}
	}
}
