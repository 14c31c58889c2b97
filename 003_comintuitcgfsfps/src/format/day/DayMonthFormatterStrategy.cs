/*
 * Joins a day block and a month block, in that order, around a delimiter and then replaces every
 * occurrence of Delimiter.SPACE's value with a single space. The caller chooses the delimiter. The
 * day and month blocks come from the DayBlockStrategy it is given.
 */
using System;

namespace com.intuit.cg.fs.fps.format.day
{
	internal sealed class DayMonthFormatterStrategy : DayFormatterStrategy
	{
		internal DayMonthFormatterStrategy() {
		}
		public global::System.String format(global::com.intuit.cg.fs.fps.format.day.DayBlockStrategy b, global::com.intuit.cg.fs.fps.format.DelimiterBlock c) {
			// Day content comes first, then the delimiter's string form, then month content; with
			// a delimiter whose string form is "." the parts "05" and "12" give "05.12".
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
			stringBuilder.append(b.getDay().getContent());
			stringBuilder.append(c.toString());
			stringBuilder.append(b.getMonth().getContent());
			global::System.String s = stringBuilder.toString();
			global::System.String replacestring = global::com.intuit.cg.fs.fps.format.Delimiter.SPACE.getValue();
			global::java.lang.CharSequence cf = global::java.lang.CharSequence.Cast(replacestring);
			global::java.lang.CharSequence replacechar = global::java.lang.CharSequence.Cast(" ");
			// Every occurrence of Delimiter.SPACE's value in the joined text, including any inside
			// the parts, becomes a single space.
			global::System.String s7 = global::java.lang.String.instancehelper_replace(s, cf, replacechar);
			// Returns the text after the replacement.
			return s7;
		}
	}
}
