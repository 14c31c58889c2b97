using com.intuit.cg.fs.fps.context;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;then&gt; element of an if or elseif: the formatters written when its condition
	/// holds.
	/// </summary>
	public sealed class FmtThenSequence : FmtSequenceBase
	{
		public const string TAG = "then";

		private FmtThenSequence() : base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FmtThenSequence());
		}

		/// <summary>
		/// Appends the sequence's output for the input.
		/// </summary>
		public java.lang.StringBuilder apply(java.lang.CharSequence input, InputContext inCtx, OutputContext outCtx, java.lang.StringBuilder output)
		{
			return output.append(format(FmtControlBase.text(input), inCtx, outCtx).getOrElse(""));
		}

		public override bool accept(FmtVisitor visitor)
		{
			if (!visitor.enter(this))
			{
				return false;
			}
			if (!visitChildElements(visitor))
			{
				return false;
			}
			return visitor.exit(this);
		}

		public sealed class Builder : FmtSequenceBase.SequenceBuilder
		{
			internal Builder(FmtThenSequence product) : base(product)
			{
			}
		}
	}

	/// <summary>
	/// The &lt;else&gt; element of an if: the formatters written when neither the if nor any
	/// elseif condition holds.
	/// </summary>
	public sealed class FmtElse : FmtSequenceBase
	{
		public const string TAG = "else";

		private FmtElse() : base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FmtElse());
		}

		public java.lang.StringBuilder apply(java.lang.CharSequence input, InputContext inCtx, OutputContext outCtx, java.lang.StringBuilder output)
		{
			return output.append(format(FmtControlBase.text(input), inCtx, outCtx).getOrElse(""));
		}

		public override bool accept(FmtVisitor visitor)
		{
			if (!visitor.enter(this))
			{
				return false;
			}
			if (!visitChildElements(visitor))
			{
				return false;
			}
			return visitor.exit(this);
		}

		public sealed class Builder : FmtSequenceBase.SequenceBuilder
		{
			internal Builder(FmtElse product) : base(product)
			{
			}
		}
	}
}
