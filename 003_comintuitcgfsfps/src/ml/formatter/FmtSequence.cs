using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;sequence&gt; element: child formatters whose results are joined in order. Three
	/// kinds of child sequence join conditionally: a prefix is written only before a following
	/// non-blank result, a suffix only after a non-blank result, and a delimiter only between two
	/// non-blank results. So (prefix " ", input) gives " abc" for "abc" and blank for "", and
	/// (zip5, delimiter "-", zip4) gives "12345-6789", or "12345" when zip4 is blank.
	/// </summary>
	public sealed class FmtSequence : FmtSequenceBase
	{
		public const string TAG = "sequence";

		public const string PREFIX_TAG = "prefix";

		public const string SUFFIX_TAG = "suffix";

		public const string DELIMITER_TAG = "delimiter";

		private FmtSequence(string tagName) : base(tagName)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FmtSequence(TAG));
		}

		/// <summary>
		/// A sequence under another element name (for example a barcode's "fileId").
		/// </summary>
		public static Builder builder(string tagName)
		{
			return new Builder(new FmtSequence(tagName));
		}

		public static FmtSequence create(params FmtBase[] formatters)
		{
			return create(TAG, formatters);
		}

		public static FmtSequence prefix(params FmtBase[] formatters)
		{
			return create(PREFIX_TAG, formatters);
		}

		public static FmtSequence prefix(string text)
		{
			return create(PREFIX_TAG, FmtLiteral.create(text));
		}

		public static FmtSequence suffix(params FmtBase[] formatters)
		{
			return create(SUFFIX_TAG, formatters);
		}

		public static FmtSequence suffix(string text)
		{
			return create(SUFFIX_TAG, FmtLiteral.create(text));
		}

		public static FmtSequence delimiter(params FmtBase[] formatters)
		{
			return create(DELIMITER_TAG, formatters);
		}

		public static FmtSequence delimiter(string text)
		{
			return create(DELIMITER_TAG, FmtLiteral.create(text));
		}

		private static FmtSequence create(string tagName, params FmtBase[] formatters)
		{
			Builder sequence = builder(tagName);
			sequence.formatters(formatters);
			return sequence.build();
		}

		private bool isKind(string tagName)
		{
			return tagName.Equals(getTagName());
		}

		/// <summary>
		/// Simple means no formatters at all, or a single literal: its text needs no input.
		/// </summary>
		public bool isSimple()
		{
			return !hasFormatters() || (formatters.size() == 1 && formatters.get(0) is FmtLiteral);
		}

		public override FmtResult formatRaw(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult result = FmtResult.blank();
			FmtResult pendingPrefix = null;
			FmtResult pendingDelimiter = null;
			for (int i = 0; i < formatters.size(); i++)
			{
				FmtBase formatter = (FmtBase)formatters.get(i);
				FmtSequence joiner = formatter as FmtSequence;
				if (joiner != null && joiner.isKind(PREFIX_TAG))
				{
					pendingPrefix = joiner.formatJoiner(input, inCtx, outCtx);
					continue;
				}
				if (joiner != null && joiner.isKind(DELIMITER_TAG))
				{
					pendingDelimiter = result.isBlank() ? null : joiner.formatJoiner(input, inCtx, outCtx);
					continue;
				}
				if (joiner != null && joiner.isKind(SUFFIX_TAG))
				{
					if (!result.isBlank())
					{
						result = result.append(joiner.formatJoiner(input, inCtx, outCtx));
					}
					continue;
				}
				FmtResult next = formatter.format(input, inCtx, outCtx);
				if (next.isBlank())
				{
					continue;
				}
				if (pendingDelimiter != null)
				{
					result = result.append(pendingDelimiter);
					pendingDelimiter = null;
				}
				if (pendingPrefix != null)
				{
					result = result.append(pendingPrefix);
					pendingPrefix = null;
				}
				result = result.append(next);
			}
			return result;
		}

		/// <summary>
		/// The text of a prefix, suffix or delimiter: its children joined as a plain sequence.
		/// </summary>
		private FmtResult formatJoiner(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult result = FmtResult.blank();
			for (int i = 0; i < formatters.size(); i++)
			{
				result = result.append(((FmtBase)formatters.get(i)).format(input, inCtx, outCtx));
			}
			return result;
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

		/// <summary>
		/// A simple sequence reads as its literal text.
		/// </summary>
		public override string toString()
		{
			if (isSimple())
			{
				return hasFormatters() ? ((FmtLiteral)formatters.get(0)).getText() : "";
			}
			return base.toString();
		}

		public sealed class Builder : FmtSequenceBase.SequenceBuilder
		{
			internal Builder(FmtSequence product) : base(product)
			{
			}

			public new Builder formatter(FmtBase formatter)
			{
				base.formatter(formatter);
				return this;
			}

			public Builder formatters(params FmtBase[] formatters)
			{
				foreach (FmtBase formatter in formatters)
				{
					base.formatter(formatter);
				}
				return this;
			}

			public new Builder formatters(java.lang.Iterable formatters)
			{
				base.formatters(formatters);
				return this;
			}

			/// <summary>
			/// Text content of the element becomes a literal at its place in the sequence.
			/// </summary>
			public Builder textContent(string value)
			{
				if (value != null)
				{
					base.formatter(FmtLiteral.create(value));
				}
				return this;
			}

			public override void addTextContent(string value)
			{
				textContent(value);
			}

			public new FmtSequence build()
			{
				return (FmtSequence)base.build();
			}

			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				if (PREFIX_TAG.Equals(name) || SUFFIX_TAG.Equals(name) || DELIMITER_TAG.Equals(name))
				{
					return FmtSequence.builder(name).supplyAttributes(atts);
				}
				if (FmtLiteral.TAG.Equals(name))
				{
					return FmtLiteral.builder().supplyAttributes(atts);
				}
				return base.startChildElement(prefixNamespace, name, atts);
			}
		}
	}
}
