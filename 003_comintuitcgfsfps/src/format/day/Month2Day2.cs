/*
 * Formats a date Field with its month part before its day part and registers one instance with
 * FormatterFactory from the static constructor. format builds parts with DayMonthBlockStrategy and
 * joins them through MonthDayFormatterStrategy.
 */
namespace com.intuit.cg.fs.fps.format.day
{
	internal sealed class Month2Day2 : global::com.intuit.cg.fs.fps.format.day.AbstractDayType
	{
		private static readonly global::com.intuit.cg.fs.fps.format.DelimiterBlock DELIMITER;
		 Month2Day2() {}
		public override global::com.intuit.cg.fs.fps.format.Field format(global::com.intuit.cg.fs.fps.format.Field b) {
			global::com.intuit.cg.fs.fps.format.day.DayMonthBlockStrategy dayMonthBlockStrategy = new global::com.intuit.cg.fs.fps.format.day.DayMonthBlockStrategy();
			dayMonthBlockStrategy.create(b, this);
			global::com.intuit.cg.fs.fps.format.day.MonthDayFormatterStrategy monthDayFormatterStrategy = new global::com.intuit.cg.fs.fps.format.day.MonthDayFormatterStrategy();
			b.setFormattedValue(monthDayFormatterStrategy.format(dayMonthBlockStrategy, global::com.intuit.cg.fs.fps.format.day.Month2Day2.DELIMITER));
			return b;
		}
		static Month2Day2() {
			// Unlike its siblings, this delimiter is built from a string literal rather than from
			// a Delimiter value.
			global::com.intuit.cg.fs.fps.format.day.Month2Day2.DELIMITER = new global::com.intuit.cg.fs.fps.format.DelimiterBlock("");
			// The constructor is private, so this registered instance is the only one created
			// here.
			global::com.intuit.cg.fs.fps.format.FormatterFactory.addFormatter(new global::com.intuit.cg.fs.fps.format.day.Month2Day2());
		}
	}
}
