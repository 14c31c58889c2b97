using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;literal&gt; element: fixed text, whatever the input. A sequence holding only one
	/// literal is a simple sequence, whose text is known without any input.
	/// </summary>
	public sealed class FmtLiteral : FmtBase
	{
		public const string TAG = "literal";

		private string text;

		private FmtLiteral() : base(TAG)
		{
			text = "";
		}

		public static FmtLiteral create(string text)
		{
			return (FmtLiteral)builder().text(text).build();
		}

		public static Builder builder()
		{
			return new Builder(new FmtLiteral());
		}

		public string getText()
		{
			return text;
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtResult.of(text);
		}

		public override java.util.Optional getTextContent()
		{
			return java.util.Optional.of(text);
		}

		public override string toString()
		{
			return text;
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtLiteral product) : base(product)
			{
			}

			public Builder text(string value)
			{
				return (Builder)with(new TextSetter(value));
			}

			/// <summary>
			/// The element's text content is the literal text, whitespace included.
			/// </summary>
			public Builder textContent(string value)
			{
				return text(value);
			}

			public override void addTextContent(string value)
			{
				text(value);
			}

			private sealed class TextSetter : java.util.function.Consumer
			{
				private readonly string value;

				internal TextSetter(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					((FmtLiteral)product).text = value != null ? value : "";
				}
			}
		}
	}
}
