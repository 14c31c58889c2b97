/*
 * Produces description text from an FpsDescription by one of two routes, fixed at construction.
 * When Concatenater.create yields a non-null object, format runs it against the current element
 * and form model. Otherwise a FmtSequence formatter runs against the input and output contexts.
 * Formatting failures are logged as ERROR events in the EventJournal and turned into a null result
 * instead of being thrown. getStaticDescription can instead read the literal child elements of the
 * concatenater's XML node without formatting. A static default sequence provides the suffix used
 * by the legacy-suffix paths.
 */
using System;
using System.Linq;
using System.Text;

namespace com.intuit.cg.fs.fps.template
{
	using com.intuit.cg.fs.fps.ml;
	using com.intuit.cg.fs.fps.ml.common;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.formatter;
	using com.intuit.cg.fs.fps.ml.xml;
	using com.intuit.cg.fs.fps.model;
	using System.Runtime.CompilerServices;
	using System.Diagnostics.CodeAnalysis;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.journal;
	using IKVM.Attributes;
	using IKVM.Runtime;

	public class DescriptionTemplate : Object
	{
		private const string LITERAL = "literal";
		private const string APPEND = "append";
		private const string PREPEND = "prepend";

		/// <summary>
		/// Built once in the static constructor: the text " (Copy ", then the output of
		/// FmtPosition.INSTANCE, then ")".
		/// </summary>
		public static readonly FmtSequence DEFAULT_LEGACY_INSTANCE_FORMATTER;
		private FpsDescription description;
		private FmtSequence formatter;
		/// <summary>
		/// When non-null it takes precedence over formatter in format, isSimple and getSimpleText;
		/// the two-argument constructor never sets it, so it stays null there.
		/// </summary>
		private Concatenater concatenater;

		[LineNumberTable(new byte[] { 38, 104, 112, 10 }), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string format(InputContext inCtx, OutputContext outCtx, FormModel formModel)
		{
			// The concatenater route ignores outCtx and the formatter route ignores formModel;
			// either returns null when formatting fails.
			return this.concatenater != null ? this.formatWithLegacyConcatenater(inCtx, formModel) : this.formatNormal(this.formatter, inCtx, outCtx);
		}

		[LineNumberTable(new byte[]
	{
		159, 189, 104, 103,
		113, 108
	}), MethodImpl(MethodImplOptions.NoInlining)]
		public DescriptionTemplate(FpsDescription description)
		{
			this.description = description;
			// The rest of the class treats a null concatenater as "use the formatter".
			this.concatenater = Concatenater.create(description.getConcatenater());
			this.formatter = description.getFormatter();
		}

		[LineNumberTable(new byte[]
	{
		92, 130, 136, 178,
		131, 178
	}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getStaticDescription()
		{
			string description = null;
			if (this.concatenater != null)
			{
				// Literal text of the concatenater node is preferred; format with empty contexts
				// and no form model is used only when there is no concatenater or that text is
				// null.
				description = this.getTextContent(this.concatenater.getNode());
			}
			if (description == null)
			{
				description = this.format(InputContext.none(), OutputContext.none(), null);
			}
			return description;
		}

		[LineNumberTable(new byte[]
	{
		45, 104, 127, 7,
		11
	}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string formatWithLegacySuffixIfSimple(InputContext inCtx, OutputContext outCtx, FormModel formModel)
		{
			// For a simple description the stored formatter is followed by the default suffix, so
			// a description formatting to X yields X, " (Copy ", the position text, then ")";
			// otherwise plain format is used.
			return !isSimple() ? this.format(inCtx, outCtx, formModel) : formatNormal(FmtSequence.create(new FmtBase[2] { formatter, DEFAULT_LEGACY_INSTANCE_FORMATTER }), inCtx, outCtx);
		}

		[LineNumberTable(new byte[]
	{
		4, 104, 135, 126
	}), MethodImpl(MethodImplOptions.NoInlining)]
		public DescriptionTemplate(FpsDescription description, FmtSequence suffixIfSimple)
		{
			this.description = description;
			// The suffix is baked into the formatter here, and concatenater stays null, so format
			// always takes the formatter route for this instance.
			this.formatter = FmtSequence.create(new FmtBase[2] { description.getFormatter(), suffixIfSimple });
		}

		[LineNumberTable(new byte[]
	{
		54, 159, 4, 129,
		103
	}), MethodImpl(MethodImplOptions.NoInlining)]
		private string formatNormal(FmtSequence formatter, InputContext inCtx, OutputContext outCtx)
		{
			string result;
			try
			{
				// Only an FmtInputException raised by format or getOrThrow is logged and turned
				// into null; other exceptions propagate.
				result = formatter.format(inCtx, outCtx).getOrThrow();
			}
			catch (FmtInputException exception)
			{
				logError(exception);
				return null;
			}
			return result;
		}

		[LineNumberTable(new byte[]
	{
		65, 172, 159, 9,
		129, 103
	}), MethodImpl(MethodImplOptions.NoInlining)]
		private string formatWithLegacyConcatenater(InputContext inCtx, FormModel formModel)
		{
			// The cast happens before the try, so a current element that is not an
			// FmlFieldContainer throws without being logged.
			FmlFieldContainer currentElement = (FmlFieldContainer)inCtx.getCurrentElement();
			string result;
			try
			{
				result = this.concatenater.transform(currentElement, formModel);
			}
			catch (System.Exception ex)
			{
				// Only exceptions that map to java.lang.Exception are logged and turned into null;
				// anything else is rethrown unchanged.
				java.lang.Exception exception = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (exception == null)
				{
					throw;
				}
				this.logError(exception);
				return null;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(78)]
		public virtual bool isSimple()
		{
			// A concatenater always makes the description non-simple; otherwise the formatter
			// decides.
			return this.concatenater == null && this.formatter.isSimple();
		}

		[LineNumberTable(new byte[]
	{
		79, 127, 1, 108,
		113, 104
	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void logError(java.lang.Exception exc)
		{
			// The event text is "Could not determine description: " plus the exception message,
			// marked as in response and loggable.
			string message = new java.lang.StringBuilder().append("Could not determine description: ").append(java.lang.Throwable.instancehelper_getMessage(exc)).toString();
			DomainEvent event_ = new DomainEvent.Generator(Event.Severity.ERROR, message).inResponse(true).loggable(true).generate();
			EventJournal.addEvent(event_);
		}

		[LineNumberTable(new byte[]
	{
		114, 117, 112, 101,
		112
	}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getTextContent(XmlElement concatenater)
		{
			// Keeps only children tagged "literal", turns each into prepend + text + append, and
			// joins them with no separator; two literals A and B with no attributes give "A B "
			// and, after stripping, "A B".
			string text = (string)concatenater.getChildElements().stream().filter(new LiteralElementFilter()).map(new LiteralTextFunction(this)).collect(java.util.stream.Collectors.joining());
			return this.stripTrailingSpace(text);
		}

		[LineNumberTable(new byte[] { 181, 108, 103 }), MethodImpl(MethodImplOptions.NoInlining)]
		private string stripTrailingSpace(string concatenated)
		{
			// Removes only one trailing space, so "A  " becomes "A ".
			return !concatenated.EndsWith(" ", StringComparison.Ordinal) ? concatenated : concatenated.Substring(0, Math.Max(0, concatenated.Length - 1));
		}

		[LineNumberTable(165), MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isLiteral(XmlElement el)
		{
			return object.Equals(LITERAL, el.getTagName());
		}

		[LineNumberTable(new byte[]
	{
		123, 127, 11, 127,
		11, 114
	}), MethodImpl(MethodImplOptions.NoInlining)]
		private string literalText(XmlElement el)
		{
			// A missing prepend attribute defaults to "" and a missing append to " ".
			string prepend = (string)el.getSuppliedAttribute(PREPEND).map(new AttributeValueFunction()).orElse("");
			string append = (string)el.getSuppliedAttribute(APPEND).map(new AttributeValueFunction()).orElse(" ");
			// A literal with no text content yields null here, which String.format prints as
			// "null".
			string literalValue = (string)el.getTextContent().orElse(null);
			return java.lang.String.format("%s%s%s", new object[] { prepend, literalValue, append });
		}

		[LineNumberTable(62), MethodImpl(MethodImplOptions.NoInlining)]
		public static DescriptionTemplate create(FpsDescription descFormatter)
		{
			return new DescriptionTemplate(descFormatter);
		}

		[LineNumberTable(new byte[]
	{
		18, 104, 109, 8
	}), MethodImpl(MethodImplOptions.NoInlining)]
		public static DescriptionTemplate createWithLegacySuffixIfSimple(FpsDescription descFormatter)
		{
			// Simple descriptions get the default suffix baked into the formatter; others get the
			// plain one-argument template.
			return !descFormatter.isSimple() ? new DescriptionTemplate(descFormatter) : new DescriptionTemplate(descFormatter, DescriptionTemplate.DEFAULT_LEGACY_INSTANCE_FORMATTER);
		}

		[LineNumberTable(new byte[]
	{
		159, 173, 114, 122,
		119, 117, 239, 59
	})]
		static DescriptionTemplate()
		{
			DescriptionTemplate.DEFAULT_LEGACY_INSTANCE_FORMATTER = (FmtSequence)FmtSequence.builder().formatter(FmtSequence.prefix(new FmtBase[1] { FmtText.literal(" (Copy ") })).formatter(FmtPosition.INSTANCE)
				.formatter(FmtSequence.suffix(new FmtBase[1] { FmtText.literal(")") }))
				.build();
		}

		[LineNumberTable(83),
	Signature("()Ljava/util/Optional<Ljava/lang/String;>;"), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Optional getSimpleText()
		{
			// Empty whenever a concatenater is set; otherwise the formatter output with empty
			// contexts, which is also empty when formatting failed and returned null.
			return this.concatenater != null ? java.util.Optional.empty() : java.util.Optional.ofNullable(this.format(InputContext.none(), OutputContext.none(), null));
		}

		[LineNumberTable(187), MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			return this.description.toString();
		}

		/// <summary>
		/// Predicate adapter so isLiteral can serve as the stream filter in getTextContent.
		/// </summary>
		private sealed class LiteralElementFilter : java.util.function.Predicate
		{
			internal LiteralElementFilter()
			{
			}

			public bool test(object element)
			{
				return DescriptionTemplate.isLiteral((XmlElement)element);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Function adapter that maps each literal element to literalText of the owning template.
		/// </summary>
		private sealed class LiteralTextFunction : java.util.function.Function
		{
			private readonly DescriptionTemplate owner;

			internal LiteralTextFunction(DescriptionTemplate owner)
			{
				this.owner = owner;
			}

			public object apply(object element)
			{
				return this.owner.literalText((XmlElement)element);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Function adapter that extracts an Attribute's value for the prepend and append lookups.
		/// </summary>
		private sealed class AttributeValueFunction : java.util.function.Function
		{
			internal AttributeValueFunction()
			{
			}

			public object apply(object attribute)
			{
				return ((Attribute)attribute).getValue();
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
