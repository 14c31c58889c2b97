using System;

namespace com.intuit.cg.fs.fps.format.date
{
	/// <summary>
	/// Builds the year, month and day parts into one string in that order, with the given delimiter
	/// between each pair.
	/// </summary>
	internal sealed class YearMonthDayFormatterStrategy : DateFormatterStrategy
	{
		internal YearMonthDayFormatterStrategy() {
		}
		public global::System.String format(global::com.intuit.cg.fs.fps.format.date.DateBlockStrategy b, global::com.intuit.cg.fs.fps.format.DelimiterBlock c) {
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
			stringBuilder.append(b.getYear().getContent());
			stringBuilder.append(c.toString());
			stringBuilder.append(b.getMonth().getContent());
			stringBuilder.append(c.toString());
			// Both joins use the same delimiter, so a two-character delimiter appears twice, e.g.
			// "2024", "-", "05", "-", "07" gives "2024-05-07".
			stringBuilder.append(b.getDay().getContent());
			global::System.String s = stringBuilder.toString();
			global::System.String replacestring = global::com.intuit.cg.fs.fps.format.Delimiter.SPACE.getValue();
			global::java.lang.CharSequence cf = global::java.lang.CharSequence.Cast(replacestring);
			global::java.lang.CharSequence replacechar = global::java.lang.CharSequence.Cast(" ");
			// Every occurrence of Delimiter.SPACE's value in the joined text, in the parts as well
			// as the delimiter, is replaced by a single space.
			global::System.String s7 = global::java.lang.String.instancehelper_replace(s, cf, replacechar);
			return s7;
		}
	}
}
