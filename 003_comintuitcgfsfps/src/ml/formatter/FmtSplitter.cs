using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;splitter select="pattern"&gt; element: the input is split at each match of the
	/// pattern, and each part is written by a child sequence: the first part by &lt;first&gt;,
	/// the last by &lt;last&gt;, the others by &lt;next&gt;. A part without its sequence is
	/// written as it is.
	/// </summary>
	public sealed class FmtSplitter : FmtBase
	{
		public const string TAG = "splitter";

		public const string ATTR_SELECT = "select";

		private string select;

		private FmtFirstSequence first;

		private FmtNextSequence next;

		private FmtLastSequence last;

		private FmtSplitter() : base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FmtSplitter());
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			// Null or empty input gives a blank result without splitting, so no sequence runs.
			if (com.intuit.cg.fs.fps.util.StringUtil.isEmpty(input))
			{
				return FmtResult.blank();
			}
			// select is a regular expression, as java.lang.String.split takes it. The limit of -1
			// keeps trailing empty parts: "a,b," split on "," gives "a", "b" and "".
			string[] parts = java.lang.String.instancehelper_split(input, select, -1);
			FmtResult result = FmtResult.blank();
			for (int i = 0; i < parts.Length; i++)
			{
				// Part 0 always goes to first, even when it is the only part, so single-part input
				// never reaches last. The last part goes to last only when one is set, else to
				// next. Example: "a,b,c" gives first("a"), next("b"), last("c"), while "a,b" never
				// uses next.
				FmtSequenceBase sequence = i == 0 ? (FmtSequenceBase)first : (i == parts.Length - 1 && last != null ? (FmtSequenceBase)last : next);
				// A part whose sequence is missing is written unchanged. Parts are appended in
				// order and the matched separators are dropped.
				result = result.append(sequence != null ? sequence.format(parts[i], inCtx, outCtx) : FmtResult.of(parts[i]));
			}
			return result;
		}

		public override bool accept(FmtVisitor visitor)
		{
			if (!visitor.enter(this))
			{
				return false;
			}
			// && binds tighter than ||, so each sequence is visited only when present. The order
			// is always first, next, last, whatever the order in the XML.
			if (first != null && !first.accept(visitor) || next != null && !next.accept(visitor) || last != null && !last.accept(visitor))
			{
				return false;
			}
			return visitor.exit(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttribute(ATTR_SELECT, select);
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtSplitter product) : base(product)
			{
			}

			public Builder select(string value)
			{
				return (Builder)with(new Assign(product => ((FmtSplitter)product).select = value));
			}

			public override ContentHandler supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				select(atts.getValue(ATTR_SELECT));
				return this;
			}

			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				switch (name)
				{
					// Each tag fills its own slot; a repeated tag replaces the earlier child when
					// the child ends.
					case FmtFirstSequence.TAG: return FmtFirstSequence.builder().supplyAttributes(atts);
					case FmtNextSequence.TAG: return FmtNextSequence.builder().supplyAttributes(atts);
					case FmtLastSequence.TAG: return FmtLastSequence.builder().supplyAttributes(atts);
					default: return base.startChildElement(prefixNamespace, name, atts);
				}
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				object child = childHandler.build();
				if (child is FmtFirstSequence)
				{
					with(new Assign(product => ((FmtSplitter)product).first = (FmtFirstSequence)child));
				}
				else if (child is FmtNextSequence)
				{
					with(new Assign(product => ((FmtSplitter)product).next = (FmtNextSequence)child));
				}
				else if (child is FmtLastSequence)
				{
					with(new Assign(product => ((FmtSplitter)product).last = (FmtLastSequence)child));
				}
				else
				{
					base.endChildElement(childHandler);
				}
			}
		}
	}

	/// <summary>
	/// The &lt;first&gt; sequence of a splitter: writes the first part.
	/// </summary>
	public sealed class FmtFirstSequence : FmtSequenceBase
	{
		public const string TAG = "first";

		private FmtFirstSequence() : base(TAG)
		{
		}

		public static SequenceBuilder builder()
		{
			return new Builder(new FmtFirstSequence());
		}

		/// <summary>
		/// Enter, children, exit, each one short-circuiting, so a false skips the rest of this
		/// sequence.
		/// </summary>
		public override bool accept(FmtVisitor visitor)
		{
			return visitor.enter(this) && visitChildElements(visitor) && visitor.exit(this);
		}

		private sealed class Builder : SequenceBuilder
		{
			internal Builder(FmtFirstSequence product) : base(product)
			{
			}
		}
	}

	/// <summary>
	/// The &lt;next&gt; sequence of a splitter: writes each part between the first and the last.
	/// </summary>
	public sealed class FmtNextSequence : FmtSequenceBase
	{
		public const string TAG = "next";

		private FmtNextSequence() : base(TAG)
		{
		}

		public static SequenceBuilder builder()
		{
			return new Builder(new FmtNextSequence());
		}

		public override bool accept(FmtVisitor visitor)
		{
			return visitor.enter(this) && visitChildElements(visitor) && visitor.exit(this);
		}

		private sealed class Builder : SequenceBuilder
		{
			internal Builder(FmtNextSequence product) : base(product)
			{
			}
		}
	}

	/// <summary>
	/// The &lt;last&gt; sequence of a splitter: writes the last part.
	/// </summary>
	public sealed class FmtLastSequence : FmtSequenceBase
	{
		public const string TAG = "last";

		private FmtLastSequence() : base(TAG)
		{
		}

		public static SequenceBuilder builder()
		{
			return new Builder(new FmtLastSequence());
		}

		public override bool accept(FmtVisitor visitor)
		{
			return visitor.enter(this) && visitChildElements(visitor) && visitor.exit(this);
		}

		private sealed class Builder : SequenceBuilder
		{
			internal Builder(FmtLastSequence product) : base(product)
			{
			}
		}
	}
}
