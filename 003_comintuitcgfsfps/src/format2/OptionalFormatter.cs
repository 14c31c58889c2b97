/*
 * Wraps a formatter so that it writes only when the input is significant to it, and shows it in
 * square brackets.
 */
using com.intuit.cg.fs.fps.format;
using IKVM.Attributes;
using java.lang;


namespace com.intuit.cg.fs.fps.format2
{
	public class OptionalFormatter : AbstractFormatter2
	{
		[LineNumberTable(new byte[]
		{
			159,
			168,
			104,
			103
		})]
		public OptionalFormatter(Formatter2 @base)
		{
			this.@base = @base;
		}

		[LineNumberTable(36)]
		public override string toString()
		{
			return new StringBuilder().append("[").append(this.@base).append("]").toString();
		}

		[LineNumberTable(45)]
		public override bool isSignificant(CharSequence input)
		{
			return this.@base.isSignificant(input);
		}

		/// <summary>
		/// An insignificant input returns the output untouched without calling the base, so the
		/// base never sees that input.
		/// </summary>
		[LineNumberTable(54), Throws(new string[]
		{
			"com.intuit.cg.fs.fps.format.InvalidInputException"
		})]
		public override StringBuilder apply(CharSequence input, StringBuilder output)
		{
			return this.@base.isSignificant(input) ? this.@base.apply(input, output) : output;
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Formatter2 @base;
	}
}
