/*
 * A post formatter that strips a leading dash delimiter from its base formatter's output and shows
 * itself wrapped in vertical bars.
 */
using System;
using IKVM.Attributes;
using java.lang;


namespace com.intuit.cg.fs.fps.format2
{
	public class AbsoluteFormatter : PostFormatter
	{
		[LineNumberTable(new byte[]
		{
			159,
			162,
			103
		})]
		public AbsoluteFormatter(Formatter2 @base)
			: base(@base)
		{
		}

		/// <summary>
		/// When the base result starts with the DASH delimiter, its first character is skipped and
		/// the rest is appended; otherwise the whole result is appended.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			171,
			181,
			255,
			9,
			69,
			136
		})]
		protected internal override void postProcess(string baseResult, StringBuilder output)
		{
			if (java.lang.String.instancehelper_startsWith(baseResult, Delimiter2.DASH.getValue()))
			{
				output.append(CharSequence.Cast(baseResult), 1, java.lang.String.instancehelper_length(baseResult));
			}
			else
			{
				output.append(baseResult);
			}
		}

		/// <summary>
		/// Wraps the base representation in vertical bars, so X becomes |X|.
		/// </summary>
		[LineNumberTable(47)]
		protected internal override string postRepresentation(string baseRepresentation)
		{
			return new StringBuilder().append("|").append(baseRepresentation).append("|").toString();
		}
	}
}
