/*
 * Chains two formatters: the base formats the input to a string, and the post formatter then
 * writes that string into the output.
 */
using com.intuit.cg.fs.fps.format;
using IKVM.Attributes;
using java.lang;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.format2
{
	public sealed class CascadeFormatter : AbstractFormatter2
	{
		[LineNumberTable(new byte[]
		{
			159,
			170,
			104,
			103,
			103
		})]
		public CascadeFormatter(Formatter2 @base, Formatter2 post)
		{
			this.@base = @base;
			this.post = post;
		}

		/// <summary>
		/// Significance is judged on the raw input by the base alone; the post formatter is not
		/// consulted.
		/// </summary>
		[LineNumberTable(39)]
		public override bool isSignificant(CharSequence input)
		{
			return this.@base.isSignificant(input);
		}

		/// <summary>
		/// A null base result appends nothing and returns the output unchanged; an
		/// InvalidInputException from either formatter propagates.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			131,
			171,
			126,
			135,
			159,
			4
		}), Throws(new string[]
		{
			"com.intuit.cg.fs.fps.format.InvalidInputException"
		})]
		public override StringBuilder apply(CharSequence input, StringBuilder output)
		{
			string text = this.@base.format(input);
			if (text != null)
			{
				this.post.apply(CharSequence.Cast(text), output);
			}
			return output;
		}

		/// <summary>
		/// Concatenates both representations with no separator.
		/// </summary>
		[LineNumberTable(61)]
		public override string toString()
		{
			return new StringBuilder().append(this.@base).append(this.post).toString();
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Formatter2 @base;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Formatter2 post;
	}
}
