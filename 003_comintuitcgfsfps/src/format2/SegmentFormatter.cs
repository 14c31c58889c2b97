/*
 * Formats a fixed slice of the input, given as a one-based position and a length, and parses and
 * prints that slice in the form Text(position,length). The constructor turns the pair into a
 * zero-based begin index and an exclusive end index. apply and format both check that the input
 * reaches the end index before copying the slice. Five common slices are prebuilt as shared
 * instances.
 */
using System;
using com.intuit.cg.fs.fps.format;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;

namespace com.intuit.cg.fs.fps.format2
{
	[Implements(new string[]
	{
		"com.intuit.cg.fs.fps.format2.Formatter2"
	})]
	public sealed class SegmentFormatter : java.lang.Object, Formatter2
	{
		// For position 6 and length 4, beginIndex is 5 and endIndex is 9, covering characters 6
		// through 9. The checks run only when assertions are enabled and require a position of at
		// least 1 and a non-negative length.
		[LineNumberTable(new byte[]
		{
			11,
			104,
			105,
			110,
			127,
			2,
			127,
			2,
			127,
			7
		})]
		public SegmentFormatter(int position, int length)
		{
			this.beginIndex = position - 1;
			this.endIndex = this.beginIndex + length;
			if (!SegmentFormatter.assertionsDisabled && this.beginIndex <= -1)
			{
				throw new AssertionError();
			}
			if (!SegmentFormatter.assertionsDisabled && this.endIndex <= -1)
			{
				throw new AssertionError();
			}
			if (!SegmentFormatter.assertionsDisabled && this.beginIndex > this.endIndex)
			{
				throw new AssertionError();
			}
		}

		// Throws InvalidInputException when the input ends before endIndex, naming the segment and
		// both lengths; a slice that starts inside the input but runs past its end is still
		// rejected.
		[LineNumberTable(new byte[]
		{
			159,
			113,
			75,
			156,
			223,
			60,
			141
		}), Throws(new string[]
		{
			"com.intuit.cg.fs.fps.format.InvalidInputException"
		})]
		private void checkLength(CharSequence input)
		{
			if (input.length() < this.endIndex)
			{
				StringBuilder stringBuilder = new StringBuilder("Invalid segment: ");
				string text = stringBuilder.append("\"").append(this.toString()).append("\", reason: Expected ").append(this.endIndex).append(" characters of input; was only ").append(input.length()).toString();
				throw new InvalidInputException(text);
			}
		}

		// Rebuilds the representation from the indices, so new SegmentFormatter(6, 4) prints as
		// Text(6,4).
		[LineNumberTable(75)]
		public override string toString()
		{
			return new StringBuilder().append("Text(").append(this.beginIndex + 1).append(",").append(this.endIndex - this.beginIndex).append(")").toString();
		}

		// Parses text such as Text(6,4): it drops the Text prefix, takes what lies between the
		// first opening and closing parenthesis, and splits that at the first comma. Text not
		// matching this shape yields null; non-numeric parts make Integer.parseInt throw
		// NumberFormatException.
		[LineNumberTable(new byte[]
		{
			159,
			174,
			130,
			176,
			113,
			105,
			105,
			142,
			107,
			106,
			136,
			112,
			113,
			202
		})]
		public static Formatter2 create(string representation, Factory factory)
		{
			SegmentFormatter result = null;
			if (java.lang.String.instancehelper_startsWith(representation, "Text"))
			{
				string text = java.lang.String.instancehelper_substring(representation, java.lang.String.instancehelper_length("Text"));
				int open = java.lang.String.instancehelper_indexOf(text, 40);
				int close = java.lang.String.instancehelper_indexOf(text, 41);
				if (open > -1 && close > open)
				{
					text = java.lang.String.instancehelper_substring(text, open + 1, close);
					int comma = java.lang.String.instancehelper_indexOf(text, 44);
					if (comma > -1)
					{
						int position = Integer.parseInt(java.lang.String.instancehelper_substring(text, 0, comma));
						int length = Integer.parseInt(java.lang.String.instancehelper_substring(text, comma + 1));
						result = new SegmentFormatter(position, length);
					}
				}
			}
			return result;
		}

		// True when the input reaches at least the first character of the slice: for Text(6,4), a
		// 5-character input is not significant but a 6-character one is, although apply would then
		// reject it for being shorter than 9.
		[LineNumberTable(84)]
		public bool isSignificant(CharSequence input)
		{
			return false | input.length() > this.beginIndex;
		}

		// A CharSequence wrapping null is skipped and the output is returned unchanged; otherwise
		// the length-checked slice is appended.
		[LineNumberTable(new byte[]
		{
			159,
			119,
			75,
			134,
			119,
			159,
			13
		}), Throws(new string[]
		{
			"com.intuit.cg.fs.fps.format.InvalidInputException"
		})]
		public StringBuilder apply(CharSequence input, StringBuilder output)
		{
			if (input.ToObject() != null)
			{
				this.checkLength(input);
				output.append(input, this.beginIndex, this.endIndex);
			}
			return output;
		}

		// Makes the same check as apply, but returns the slice as a new string, or null when the
		// input wraps null.
		[LineNumberTable(new byte[]
		{
			159,
			116,
			107,
			98,
			134,
			119,
			159,
			21
		}), Throws(new string[]
		{
			"com.intuit.cg.fs.fps.format.InvalidInputException"
		})]
		public string format(CharSequence input)
		{
			string result = null;
			if (input.ToObject() != null)
			{
				this.checkLength(input);
				result = input.subSequence(this.beginIndex, this.endIndex).ToObject().ToString();
			}
			return result;
		}

		// assertionsDisabled must be set before the shared instances are built, because their
		// constructor reads it.
		[LineNumberTable(new byte[]
		{
			159,
			156,
			251,
			69,
			108,
			172,
			108,
			108
		})]
		static SegmentFormatter()
		{
			SegmentFormatter.assertionsDisabled = !ClassLiteral<SegmentFormatter>.Value.desiredAssertionStatus();
			SegmentFormatter.ONE_FIVE = new SegmentFormatter(1, 5);
			SegmentFormatter.SIX_FOUR = new SegmentFormatter(6, 4);
			SegmentFormatter.ONE_THREE = new SegmentFormatter(1, 3);
			SegmentFormatter.FOUR_THREE = new SegmentFormatter(4, 3);
			SegmentFormatter.SEVEN_FOUR = new SegmentFormatter(7, 4);
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		internal static bool assertionsDisabled;

		[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Static)]
		public static SegmentFormatter ONE_FIVE;

		[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Static)]
		public static SegmentFormatter SIX_FOUR;

		[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Static)]
		public static SegmentFormatter ONE_THREE;

		[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Static)]
		public static SegmentFormatter FOUR_THREE;

		[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Static)]
		public static SegmentFormatter SEVEN_FOUR;

		public const string REPRESENTATION = "Text";

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int beginIndex;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int endIndex;
	}
}
