/*
 * Runs a fixed list of formatters one after another on the same input, appending all of their
 * output to one builder.
 */
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.util;

namespace com.intuit.cg.fs.fps.format2
{
	public class SequenceFormatter : AbstractFormatter2
	{
		/// <summary>
		/// The array is copied, so later changes to the caller's array do not alter the sequence.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			167,
			104,
			115
		})]
		public SequenceFormatter(params Formatter2[] sequence)
		{
			this.sequence = (Formatter2[])Arrays.copyOf(sequence, sequence.Length);
		}

		[LineNumberTable(new byte[]
		{
			159,
			177,
			102,
			152,
			14,
			198
		})]
		public override string toString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			foreach (Formatter2 formatter in this.sequence)
			{
				stringBuilder.append(formatter);
			}
			return stringBuilder.toString();
		}

		/// <summary>
		/// True as soon as any member finds the input significant; an empty sequence is never
		/// significant.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			130,
			107,
			98,
			157,
			191,
			0,
			98,
			229,
			58,
			232,
			73
		})]
		public override bool isSignificant(CharSequence input)
		{
			bool result = false;
			foreach (Formatter2 formatter in this.sequence)
			{
				if (formatter.isSignificant(input))
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Each formatter receives the whole input, not the remainder after its predecessor. If one
		/// throws InvalidInputException, later ones do not run and the output keeps what the
		/// earlier ones appended.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			126,
			171,
			155,
			31,
			1,
			200
		}), Throws(new string[]
		{
			"com.intuit.cg.fs.fps.format.InvalidInputException"
		})]
		public override StringBuilder apply(CharSequence input, StringBuilder output)
		{
			foreach (Formatter2 formatter in this.sequence)
			{
				formatter.apply(input, output);
			}
			return output;
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Formatter2[] sequence;
	}
}
