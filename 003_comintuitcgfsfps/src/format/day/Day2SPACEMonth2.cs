/*
 * Formats a date Field as day, SPACE delimiter, then month, and registers one instance with
 * FormatterFactory from its static constructor. The parts come from a DayMonthBlockStrategy
 * created per call, and DayMonthFormatterStrategy joins them day first.
 */
namespace com.intuit.cg.fs.fps.format.day
{
	internal sealed class Day2SPACEMonth2 : global::com.intuit.cg.fs.fps.format.day.AbstractDayType
	{
		private static readonly global::com.intuit.cg.fs.fps.format.DelimiterBlock DELIMITER;
		 Day2SPACEMonth2() {}
		public override global::com.intuit.cg.fs.fps.format.Field format(global::com.intuit.cg.fs.fps.format.Field b) {
			global::com.intuit.cg.fs.fps.format.day.DayMonthBlockStrategy dayMonthBlockStrategy = new global::com.intuit.cg.fs.fps.format.day.DayMonthBlockStrategy();
			// The block strategy receives this formatter along with the field.
			dayMonthBlockStrategy.create(b, this);
			global::com.intuit.cg.fs.fps.format.day.DayMonthFormatterStrategy dayMonthFormatterStrategy = new global::com.intuit.cg.fs.fps.format.day.DayMonthFormatterStrategy();
			b.setFormattedValue(dayMonthFormatterStrategy.format(dayMonthBlockStrategy, global::com.intuit.cg.fs.fps.format.day.Day2SPACEMonth2.DELIMITER));
			return b;
		}
		static Day2SPACEMonth2() {
			// If this delimiter's string form is the SPACE value, the joiner's later replacement
			// turns it into a single space.
			global::com.intuit.cg.fs.fps.format.day.Day2SPACEMonth2.DELIMITER = new global::com.intuit.cg.fs.fps.format.DelimiterBlock(global::com.intuit.cg.fs.fps.format.Delimiter.SPACE.getValue());
			global::com.intuit.cg.fs.fps.format.FormatterFactory.addFormatter(new global::com.intuit.cg.fs.fps.format.day.Day2SPACEMonth2());
		}
	}
}
