/*
 * Builds a month-day-year string from the blocks of a DateBlockStrategy, with an optional
 * delimiter between the blocks. Each date type above fills a block strategy first and then calls
 * format here.
 */
namespace com.intuit.cg.fs.fps.format.date
{
	internal sealed class MonthDayYearFormatterStrategy : java.lang.Object, DateFormatterStrategy
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(15)]
		internal MonthDayYearFormatterStrategy()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			168,
			134,
			114,
			131,
			141,
			114,
			131,
			141,
			146
		})]
		public string format(DateBlockStrategy blocks, DelimiterBlock delimiter)
		{
			java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder();
			object obj = stringBuilder.append(blocks.getMonth().getContent());
			// A null delimiter means the blocks are written with nothing between them. Otherwise
			// the delimiter's toString text goes after the month and again after the day.
			if (delimiter != (object) null)
			{
				((java.lang.StringBuilder) obj).append((object) delimiter.toString());
			}
			obj = ((java.lang.StringBuilder) obj).append(blocks.getDay().getContent());
			if (delimiter != (object) null)
			{
				((java.lang.StringBuilder) obj).append((object) delimiter.toString());
			}
			obj = ((java.lang.StringBuilder) obj).append(blocks.getYear().getContent());
			// Every occurrence of the Delimiter.SPACE value anywhere in the built string,
			// including block contents and other delimiters, is replaced with a single space
			// before the string is returned.
			return java.lang.String.instancehelper_replace(((java.lang.StringBuilder) obj).toString(), java.lang.CharSequence.Cast(Delimiter.SPACE.getValue()), java.lang.CharSequence.Cast(" "));
		}
	}
}
