/*
 * Models a filename element whose content is a sequence of formatters that produce a filename
 * string. The nested Builder sends child elements and text into a sequence builder, and build()
 * attaches the finished sequence to the product. format() runs that sequence against input and
 * output contexts. If formatting fails, it records the failure in the event journal and returns
 * null. The NULL-context helpers and isSimple() cover filenames that need no runtime context, and
 * accept() and getChildElements() expose the formatters to visitors.
 */
namespace com.intuit.cg.fs.fps.ml.fpsinfo
{
	using System;
	using FmtInputException = com.intuit.cg.fs.fps.ml.formatter.FmtInputException;
	using FmtSequence = com.intuit.cg.fs.fps.ml.formatter.FmtSequence;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using FmtBase = com.intuit.cg.fs.fps.ml.formatter.FmtBase;
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
	using InputContext = com.intuit.cg.fs.fps.context.InputContext;
	using OutputContext = com.intuit.cg.fs.fps.context.OutputContext;
	using DomainEvent = com.intuit.cg.fs.fps.journal.DomainEvent;
	using Event = com.intuit.cg.fs.fps.journal.Event;
	using EventJournal = com.intuit.cg.fs.fps.journal.EventJournal;
	using Containers = com.intuit.cg.fs.fps.util.Containers;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using EditorBrowsable = global::System.ComponentModel.EditorBrowsableAttribute;
	using EditorBrowsableState = global::System.ComponentModel.EditorBrowsableState;
	using StringBuilder = java.lang.StringBuilder;
    using MethodImpl = global::System.Runtime.CompilerServices.MethodImplAttribute;
    using MethodImplOptions = global::System.Runtime.CompilerServices.MethodImplOptions;

	/*
	 * <filename>...</filename>
	 */
	public sealed partial class FpsInfoFilename : FpsInfoBase
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public global::java.util.Optional getSimpleText()
		{
			// Formats with null contexts, so the Optional is empty when formatting fails and
			// format() returns null.
			return global::java.util.Optional.ofNullable(format(InputContext.NULL, OutputContext.NULL));
		}

		/// <summary>
		/// Matches the element name passed to the base constructor.
		/// </summary>
		public const string TAG = "filename";

		/// <summary>
		/// Stays null unless Builder.id() sets it.
		/// </summary>
		private string id;
		/// <summary>
		/// Assigned only in Builder.build(), so it is null until the product has been built.
		/// </summary>
		protected internal FmtSequence formatter;

		/// <summary>
		/// The constructor is private, so instances come only from builder().
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FpsInfoFilename() : base("filename")
		{
		}

		/// <summary>
		/// Format a filename (the root filename or an unpack member alias).
		/// </summary>
		/// <param name="inCtx"> the input context </param>
		/// <param name="outCtx"> the output context </param>
		/// <returns> the formatted filename, or null if it could not be determined </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string format(InputContext inCtx, OutputContext outCtx)
		{
			try
			{
				// An FmtInputException raised here is logged and turned into a null result; other
				// exceptions propagate to the caller.
				return formatter.format(inCtx, outCtx).getOrThrow();
			}
			catch (FmtInputException ex)
			{
				logError(ex);
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void logError(global::java.lang.Exception ex)
		{
			string eventDescription = (new StringBuilder()).append("Could not determine filename: ").append(ex.getMessage()).toString();
			// Records the failure at ERROR severity and flags it with both inResponse and
			// loggable.
			DomainEvent debugEvent = (new DomainEvent.Generator(Event.Severity.ERROR, eventDescription)).inResponse(true).loggable(true).generate();
			EventJournal.addEvent(debugEvent);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Builder builder()
		{
			return new Builder(new FpsInfoFilename());
		}

		public string getId()
		{
			return id;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool isSimple()
		{
			// True when the sequence has no formatters, or when it has exactly one child element
			// tagged "literal". For example, a single literal child gives true, while two children
			// or one non-literal child give false.
			return (formatter.hasFormatters() && (formatter.getChildElements().size() != 1 || !"literal".Equals(((XmlElement) formatter.getChildElements().get(0)).getTagName()))) ? false : true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getStaticFilename()
		{
			// Suits only simple filenames; a formatter that needs real context fails here and
			// yields null.
			return format(InputContext.NULL, OutputContext.NULL);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override Container getChildElements()
		{
			Container childElements = Containers.emptyList();
			// Walks the sequence's formatters in order.
			global::java.util.Iterator iterator = this.formatter.getFormatters().iterator();
			while (iterator.hasNext())
			{
				FmtBase formatter = (FmtBase) iterator.next();
				// Keeps whatever container add returns, so the result is reassigned on each step.
				childElements = childElements.add(formatter);
			}
			return childElements.immutable();
		}

		/// <summary>
		/// Visitor pattern implementation </summary>
		/// <param name="visitor"> the visitor </param>
		/// <returns> the result of visitor.exit() </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool accept(FpsInfoVisitor visitor)
		{
			// Children are visited only when enter() returns true, but exit() is always called and
			// its result is returned.
			if (visitor.enter(this))
			{
				this.formatter.visitChildElements(visitor);
			}
			return visitor.exit(this);
		}

		public partial class Builder : FpsInfoBase.Builder
		{
			private FmtSequence.Builder formatterBuilder;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(FpsInfoFilename p) : base(p)
			{
				// Each Builder gets its own sequence builder, which gathers all content for one
				// product.
				formatterBuilder = FmtSequence.builder();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FpsInfoFilename build()
			{
				FpsInfoFilename pf = (FpsInfoFilename)access();
				// The sequence must be attached before base.build() completes the product;
				// otherwise the product's formatter would stay null.
				pf.formatter = (FmtSequence) formatterBuilder.build();
				return (FpsInfoFilename) base.build();
			}

			/// <summary>
			/// Setter for the optional id attribute.
			/// </summary>
			/// <param name="value"> the id to set </param>
			/// <returns> self to allow for chaining </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder id(string value)
			{
				((FpsInfoFilename)access()).id = value;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// Nested elements become formatters in the sequence rather than children of this
				// element.
				return (Content.Handler)formatterBuilder.startChildElement(prefixNamespace, name, atts);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void endChildElement(Content.Handler childHandler)
			{
				formatterBuilder.endChildElement(childHandler);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder formatter(FmtBase formatter)
			{
				formatterBuilder.formatter(formatter);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void addTextContent(string value)
			{
				// Text content is added to the sequence as well, so mixed text and elements keep
				// their order.
				formatterBuilder.addTextContent(value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder textContent(string value)
			{
				formatterBuilder.textContent(value);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining), EditorBrowsable(EditorBrowsableState.Never)]
			public override void registerSupportedElementsAndAttributes(FpsInfoBase fib)
			{
				// The cast selects the FpsInfoFilename overload; an argument of another type
				// throws InvalidCastException.
				registerSupportedElementsAndAttributes((FpsInfoFilename) fib);
			}

			[MethodImpl(MethodImplOptions.NoInlining), EditorBrowsable(EditorBrowsableState.Never)]
			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				// Same routing as the overload above, for arguments typed as DefaultContent.
				registerSupportedElementsAndAttributes((FpsInfoFilename) dc);
			}
		}
	}

}
