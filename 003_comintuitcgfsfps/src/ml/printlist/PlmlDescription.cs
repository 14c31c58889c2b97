/*
 * Holds a print-list description and creates it from markup through a nested Builder. While
 * parsing, the builder sends text and most child elements to an FmtSequence builder. Pending text
 * is flushed as a literal before each child and again in build(). build() stores the finished
 * sequence on the product and then completes the base content build. Generic content queries
 * delegate to shared defaults in Content and Element, while id, children, lookup and visitor
 * acceptance are left to subclasses.
 */
namespace com.intuit.cg.fs.fps.ml.printlist
{
	/// <summary>
	/// Base for a print-list description element. Text and formatting children read from the
	/// document are gathered into one formatter sequence, and the builder only assigns that
	/// sequence in build(); a "concatenate" child becomes the description's concatenater.
	/// </summary>
	public abstract class PlmlDescription : com.intuit.cg.fs.fps.ml.common.DefaultContent, PlmlElement, com.intuit.cg.fs.fps.ml.common.Element
	{
		/// <summary>
		/// Null until Builder.build() assigns it, so getFormatter and isEmpty give meaningful
		/// results only on a built description.
		/// </summary>
		protected internal com.intuit.cg.fs.fps.ml.formatter.FmtSequence formatter;

		/// <summary>
		/// Null when the source had no "concatenate" child; if several appear, each one that ends
		/// overwrites the previous one, so the last one wins.
		/// </summary>
		private Concatenater descriptionConcatenater;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public abstract string getId();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public abstract int getChildCount();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public abstract java.lang.Iterable getChildren();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public abstract com.intuit.cg.fs.fps.ml.common.Element get(com.intuit.cg.fs.fps.identity.Item.FullId fullId);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public abstract bool accept(PlmlVisitor visitor);
		
		/// <summary>
		/// Passes the fixed name "description" to the DefaultContent constructor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected internal PlmlDescription() : base("description")
		{
		}
		
		public virtual com.intuit.cg.fs.fps.ml.formatter.FmtSequence getFormatter()
		{
			return this.formatter;
		}
		
		public virtual Concatenater getDescriptionConcatenater()
		{
			return descriptionConcatenater;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public virtual bool isEmpty()
		{
			// True when the built sequence holds no formatters, so a description whose only child
			// was "concatenate" still counts as empty.
			return (this.formatter.hasFormatters()?0:1) != 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public override string getPrefixNamespace()
		{
			return com.intuit.cg.fs.fps.ml.common.Content.defaultGetPrefixNamespace(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public override string getTextContent()
		{
			return com.intuit.cg.fs.fps.ml.common.Content.defaultGetTextContent(this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public override java.util.Optional getAttribute(string name)
		{
			return com.intuit.cg.fs.fps.ml.common.Content.defaultGetAttribute(this, name);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public override void collectAttributes(com.intuit.cg.fs.fps.ml.common.AttributeCollector collector)
		{
			com.intuit.cg.fs.fps.ml.common.Content.defaultCollectAttributes(this, collector);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public override bool hasChildContent()
		{
			return com.intuit.cg.fs.fps.ml.common.Content.defaultHasChildContent(this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public virtual com.intuit.cg.fs.fps.identity.Item.FullId getFullId()
		{
			return com.intuit.cg.fs.fps.ml.common.Element.defaultGetFullId(this);
		}
		
		public class Builder : com.intuit.cg.fs.fps.ml.common.DefaultContent.Builder
		{
			/// <summary>
			/// Created in the constructor and filled during parsing; it gathers all text and
			/// formatter children in document order until build().
			/// </summary>
			private com.intuit.cg.fs.fps.ml.formatter.FmtSequence.Builder formatterBuilder;

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.Throws(new string[] { "java.lang.IllegalStateException" })]
			public virtual PlmlDescription build()
			{
				// Turns text that comes after the last child element into a literal, so that it is
				// included in the sequence built next.
				formatterBuilder.convertAnyTextContentToTextLiteral();
				((PlmlDescription)(object)access()).formatter = (com.intuit.cg.fs.fps.ml.formatter.FmtSequence)(object)formatterBuilder.build();
				return (PlmlDescription)(object)base.build();
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected internal Builder(PlmlDescription product) : base(product)
			{
				formatterBuilder = com.intuit.cg.fs.fps.ml.formatter.FmtSequence.builder();
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual PlmlDescription.Builder formatter(com.intuit.cg.fs.fps.ml.formatter.FmtBase formatter)
			{
				// Adds an already built formatter directly, in order with any formatters that came
				// from parsed children.
				formatterBuilder.formatter(formatter);
				return this;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts)
			{
				// Pending text becomes a literal before any child, concatenate included. For
				// example, for "Total: <x/>", the literal "Total: " stays ahead of the formatter
				// created for x.
				formatterBuilder.convertAnyTextContentToTextLiteral();
				// "concatenate" gets its own XML element handler and is never passed to the
				// formatter builder.
				if ("concatenate".Equals((object)name)) {
					// Whitespace in text inside "literal" elements under the concatenate element
					// is kept rather than dropped, and the element's attributes are passed on to
					// the handler.
					return com.intuit.cg.fs.fps.ml.xml.XmlElement.builder("concatenate").honorTextWhitespaceIn("literal").supplyAttributes(atts);
				}
				// Any other element name is delegated, so the formatter builder decides which tags
				// it accepts and how each one is parsed.
				return (com.intuit.cg.fs.fps.ml.common.Content.Handler)formatterBuilder.startChildElement(prefixNamespace, name, atts);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void endChildElement(com.intuit.cg.fs.fps.ml.common.Content.Handler childHandler)
			{
				string tagName = childHandler.getTagName();
				// This mirrors startChildElement. Only handlers the formatter builder created are
				// handed back to it; the "concatenate" element becomes the description's concatenater.
				if ("concatenate".Equals((object)tagName)) {
					((PlmlDescription)(object)access()).descriptionConcatenater = Concatenater.create((com.intuit.cg.fs.fps.ml.xml.XmlElement)childHandler.build());
				} else {
					formatterBuilder.endChildElement(childHandler);
				}
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void addTextContent(string value)
			{
				// Text is buffered in the formatter builder, not in the base content, so it
				// reaches the description only through the formatter sequence.
				formatterBuilder.addTextContent(value);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual PlmlDescription.Builder textContent(string value)
			{
				// Uses formatterBuilder.textContent rather than addTextContent, and returns this
				// so calls can be chained.
				formatterBuilder.textContent(value);
				return this;
			}
		}
	}
}
