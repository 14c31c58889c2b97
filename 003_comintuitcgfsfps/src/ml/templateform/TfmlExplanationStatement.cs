/*
 * Models an XML element tagged "explanationStatement" that holds at most one nested "explanation"
 * text element and at most one table, each kept as an Optional that starts empty. Instances are
 * made only through builders: builder() wraps a fresh object, and each setter packs its value into
 * a small Consumer that is handed to the inherited with() method to change the product. For
 * parsing, registerSupportedElementsAndAttributes ties each child tag to a supplier of that
 * child's builder and to a consumer that builds the child and stores it. getChildElements turns
 * the two Optionals back into an ordered child list, and the remaining XML and content members
 * forward to the interfaces' default implementations.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using java.io;
using java.util;
using java.util.function;
using Container = com.intuit.cg.fs.fps.util.Container;

namespace com.intuit.cg.fs.fps.ml.templateform
{
	[Implements(new string[]
	{
		"com.intuit.cg.fs.fps.ml.templateform.TfmlElement"
	})]
	public sealed class TfmlExplanationStatement : DefaultContent, TfmlElement, XmlElement, Content
	{
		// Private so that instances come only from builder(); both parts start as empty Optionals,
		// so an element with no children reports empty rather than null.
		private TfmlExplanationStatement() : base("explanationStatement")
		{
			this.explanation = Optional.empty();
			this.table = Optional.empty();
		}

		// Each call creates a new empty product, so separate builders never share state; the
		// returned builder changes that one product as its methods are called.
		public static TfmlExplanationStatement.Builder builder()
		{
			return new TfmlExplanationStatement.Builder(new TfmlExplanationStatement());
		}

		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/templateform/TfmlExplanationStatement$Explanation;>;")]
		public Optional getExplanation()
		{
			return this.explanation;
		}

		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/templateform/TfmlTable;>;")]
		public Optional getTable()
		{
			return this.table;
		}

		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
		public Container getChildElements()
		{
			Container container = Containers.list();
			// map runs ExplanationAdder only when an explanation is present and yields whatever
			// add returns, while orElse keeps the current container when it is absent; reassigning
			// the local lets this work whether add returns the same container or a new one.
			container = (Container)this.explanation.map(new TfmlExplanationStatement.ExplanationAdder(container)).orElse(container);
			// The table is added after the explanation, so with both set the list is [explanation,
			// table], with only a table it is [table], and with neither it stays empty.
			container = (Container)this.table.map(new TfmlExplanationStatement.TableAdder(container)).orElse(container);
			return container;
		}

		// These overrides pass this element to the default bodies defined on XmlElement and
		// Content, so their behavior is whatever those defaults define.
		[HideFromJava]
		public override Optional getPrefixNamespace()
		{
			return XmlElement.__DefaultMethods.getPrefixNamespace(this);
		}

		[HideFromJava]
		public override Optional getDefaultNamespace()
		{
			return XmlElement.__DefaultMethods.getDefaultNamespace(this);
		}

		[HideFromJava]
		public override Container getNamespaces()
		{
			return XmlElement.__DefaultMethods.getNamespaces(this);
		}

		[HideFromJava]
		public override Container getProcessingInstructions()
		{
			return XmlElement.__DefaultMethods.getProcessingInstructions(this);
		}

		[HideFromJava]
		public override Optional getTextContent()
		{
			return XmlElement.__DefaultMethods.getTextContent(this);
		}

		[HideFromJava]
		public override Optional getSuppliedAttribute(string name)
		{
			return Content.__DefaultMethods.getSuppliedAttribute(this, name);
		}

		[HideFromJava]
		public override void collectAttributes(AttributeCollector collector)
		{
			Content.__DefaultMethods.collectAttributes(this, collector);
		}

		[HideFromJava]
		public override bool isImmutable()
		{
			return Content.__DefaultMethods.isImmutable(this);
		}

		[HideFromJava]
		public Optional getChildElement(string tag)
		{
			return XmlElement.__DefaultMethods.getChildElement(this, tag);
		}

		[HideFromJava]
		public bool accept(XmlVisitor visitor)
		{
			return XmlElement.__DefaultMethods.accept(this, visitor);
		}

		[HideFromJava]
		public void serialize(XmlStreamHandler stream)
		{
			XmlElement.__DefaultMethods.serialize(this, stream);
		}

		[HideFromJava]
		public void serializeTextContent(XmlStreamHandler stream)
		{
			XmlElement.__DefaultMethods.serializeTextContent(this, stream);
		}

		[HideFromJava]
		public void serializeChildren(XmlStreamHandler stream)
		{
			XmlElement.__DefaultMethods.serializeChildren(this, stream);
		}

		[HideFromJava]
		public string toXml()
		{
			return XmlElement.__DefaultMethods.toXml(this);
		}

		[HideFromJava]
		public void writeXml(OutputStream output, bool compress)
		{
			XmlElement.__DefaultMethods.writeXml(this, output, compress);
		}

		[HideFromJava]
		public XmlStreamHandler createWriteHandler(OutputStream os, bool compress)
		{
			return XmlElement.__DefaultMethods.createWriteHandler(this, os, compress);
		}

		// Same string as the tag name given to the base constructor.
		public const string TAG = "explanationStatement";

		// Never null: it starts empty and is replaced only through Optional.ofNullable in
		// ExplanationSetter.
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/templateform/TfmlExplanationStatement$Explanation;>;")]
		private Optional explanation;

		// Never null for the same reason, through TableSetter.
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/templateform/TfmlTable;>;")]
		private Optional table;

		[Signature("Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$DefaultBuilder<Lcom/intuit/cg/fs/fps/ml/templateform/TfmlExplanationStatement;Lcom/intuit/cg/fs/fps/ml/templateform/TfmlExplanationStatement$Builder;>;")]
		public class Builder : DefaultContent.DefaultBuilder
		{
			protected internal Builder(TfmlExplanationStatement product) : base(product)
			{
			}

			/// <summary>
			/// A null argument stores an empty Optional instead of failing, because
			/// ExplanationSetter wraps it with Optional.ofNullable; the cast is needed because
			/// with() is declared on the generic base builder.
			/// </summary>
			public virtual TfmlExplanationStatement.Builder explanation(TfmlExplanationStatement.Explanation explanation)
			{
				Consumer consumer = new TfmlExplanationStatement.Builder.ExplanationSetter(explanation);
				return (TfmlExplanationStatement.Builder)this.with(consumer);
			}

			/// <summary>
			/// Works like explanation(): the value is captured in a TableSetter and a null clears
			/// the table.
			/// </summary>
			public virtual TfmlExplanationStatement.Builder table(TfmlTable table)
			{
				Consumer consumer = new TfmlExplanationStatement.Builder.TableSetter(table);
				return (TfmlExplanationStatement.Builder)this.with(consumer);
			}

			/// <summary>
			/// The base builder calls this hook with the product typed as DefaultContent; the cast
			/// routes the call to the typed overload below.
			/// </summary>
			public override void registerSupportedElementsAndAttributes(DefaultContent product)
			{
				this.registerSupportedElementsAndAttributes((TfmlExplanationStatement)product);
			}

			public virtual void registerSupportedElementsAndAttributes(TfmlExplanationStatement product)
			{
				// While parsing, a child tag named explanation gets a fresh Explanation builder
				// from the supplier, and the consumer later builds it and stores the result; table
				// works the same way with TfmlTable. No other child tags or attributes are
				// registered here.
				this.supportElement("explanation", new TfmlExplanationStatement.Builder.ExplanationBuilderSupplier(), new TfmlExplanationStatement.Builder.ExplanationConsumer(this));
				this.supportElement("table", new TfmlExplanationStatement.Builder.TableBuilderSupplier(), new TfmlExplanationStatement.Builder.TableConsumer(this));
			}

			private TfmlExplanationStatement.Builder explanation(ContentHandler builder)
			{
				// Builds the child from its handler and stores it through the public setter, so a
				// second explanation child replaces the first.
				return this.explanation((TfmlExplanationStatement.Explanation)builder.build());
			}

			private TfmlExplanationStatement.Builder table(ContentHandler builder)
			{
				// The handler must come from TfmlTable.builder() for this cast to hold, which
				// TableBuilderSupplier ensures.
				return this.table((TfmlTable)builder.build());
			}

			/// <summary>
			/// Returns a new Explanation builder on every call, so each parsed explanation element
			/// gets its own product.
			/// </summary>
			internal sealed class ExplanationBuilderSupplier : Supplier
			{
				internal ExplanationBuilderSupplier()
				{
				}

				public object get()
				{
					return (ContentHandler)TfmlExplanationStatement.Explanation.builder();
				}
			}

			/// <summary>
			/// Carries the parser's finished child handler back into the owning builder; the
			/// handler is the one ExplanationBuilderSupplier produced.
			/// </summary>
			internal sealed class ExplanationConsumer : Consumer
			{
				internal ExplanationConsumer(TfmlExplanationStatement.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object handler)
				{
					this.builder.explanation((ContentHandler)handler);
				}

				public Consumer andThen(Consumer after)
				{
					// Composition is left to the default helper on the Consumer interface; the
					// other andThen and compose members here do the same for their interfaces.
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}

				private readonly TfmlExplanationStatement.Builder builder;
			}

			internal sealed class TableBuilderSupplier : Supplier
			{
				internal TableBuilderSupplier()
				{
				}

				public object get()
				{
					return (ContentHandler)TfmlTable.builder();
				}
			}

			/// <summary>
			/// Same role as ExplanationConsumer, for table children.
			/// </summary>
			internal sealed class TableConsumer : Consumer
			{
				internal TableConsumer(TfmlExplanationStatement.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object handler)
				{
					this.builder.table((ContentHandler)handler);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}

				private readonly TfmlExplanationStatement.Builder builder;
			}

			/// <summary>
			/// Captures the value when the setter is called; the field is written only when this
			/// consumer is applied to the product.
			/// </summary>
			internal sealed class ExplanationSetter : Consumer
			{
				internal ExplanationSetter(TfmlExplanationStatement.Explanation explanation)
				{
					this.explanation = explanation;
				}

				/// <summary>
				/// Overwrites any earlier explanation, and a captured null leaves it empty.
				/// </summary>
				public void accept(object value)
				{
					((TfmlExplanationStatement)value).explanation = Optional.ofNullable(this.explanation);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}

				private readonly TfmlExplanationStatement.Explanation explanation;
			}

			internal sealed class TableSetter : Consumer
			{
				internal TableSetter(TfmlTable table)
				{
					this.table = table;
				}

				/// <summary>
				/// Overwrites any earlier table, and a captured null leaves it empty.
				/// </summary>
				public void accept(object value)
				{
					((TfmlExplanationStatement)value).table = Optional.ofNullable(this.table);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}

				private readonly TfmlTable table;
			}
		}

		// Leaf element tagged "explanation" whose only own data is optional text.
		[Implements(new string[]
		{
			"com.intuit.cg.fs.fps.ml.templateform.TfmlElement"
		})]
		public sealed class Explanation : DefaultContent, TfmlElement, XmlElement, Content
		{
			private Explanation() : base("explanation")
			{
				// Starts empty so getTextContent never returns null.
				this.textContent = Optional.empty();
			}

			// Each call wraps a new Explanation, so texts collected by separate builders never
			// mix.
			public static TfmlExplanationStatement.Explanation.Builder builder()
			{
				return new TfmlExplanationStatement.Explanation.Builder(new TfmlExplanationStatement.Explanation());
			}

			[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
			public override Optional getTextContent()
			{
				return this.textContent;
			}

			[HideFromJava]
			public override Optional getPrefixNamespace()
			{
				return XmlElement.__DefaultMethods.getPrefixNamespace(this);
			}

			[HideFromJava]
			public override Optional getDefaultNamespace()
			{
				return XmlElement.__DefaultMethods.getDefaultNamespace(this);
			}

			[HideFromJava]
			public override Container getNamespaces()
			{
				return XmlElement.__DefaultMethods.getNamespaces(this);
			}

			[HideFromJava]
			public override Container getProcessingInstructions()
			{
				return XmlElement.__DefaultMethods.getProcessingInstructions(this);
			}

			[HideFromJava]
			public override Optional getSuppliedAttribute(string name)
			{
				return Content.__DefaultMethods.getSuppliedAttribute(this, name);
			}

			[HideFromJava]
			public override void collectAttributes(AttributeCollector collector)
			{
				Content.__DefaultMethods.collectAttributes(this, collector);
			}

			[HideFromJava]
			public override bool isImmutable()
			{
				return Content.__DefaultMethods.isImmutable(this);
			}

			[HideFromJava]
			public Optional getChildElement(string tag)
			{
				return XmlElement.__DefaultMethods.getChildElement(this, tag);
			}

			[HideFromJava]
			public Container getChildElements()
			{
				return XmlElement.__DefaultMethods.getChildElements(this);
			}

			[HideFromJava]
			public bool accept(XmlVisitor visitor)
			{
				return XmlElement.__DefaultMethods.accept(this, visitor);
			}

			[HideFromJava]
			public void serialize(XmlStreamHandler stream)
			{
				XmlElement.__DefaultMethods.serialize(this, stream);
			}

			[HideFromJava]
			public void serializeTextContent(XmlStreamHandler stream)
			{
				XmlElement.__DefaultMethods.serializeTextContent(this, stream);
			}

			[HideFromJava]
			public void serializeChildren(XmlStreamHandler stream)
			{
				XmlElement.__DefaultMethods.serializeChildren(this, stream);
			}

			[HideFromJava]
			public string toXml()
			{
				return XmlElement.__DefaultMethods.toXml(this);
			}

			[HideFromJava]
			public void writeXml(OutputStream output, bool compress)
			{
				XmlElement.__DefaultMethods.writeXml(this, output, compress);
			}

			[HideFromJava]
			public XmlStreamHandler createWriteHandler(OutputStream os, bool compress)
			{
				return XmlElement.__DefaultMethods.createWriteHandler(this, os, compress);
			}

			public const string TAG = "explanation";

			[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
			private Optional textContent;

			[Signature("Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$DefaultBuilder<Lcom/intuit/cg/fs/fps/ml/templateform/TfmlExplanationStatement$Explanation;Lcom/intuit/cg/fs/fps/ml/templateform/TfmlExplanationStatement$Explanation$Builder;>;")]
			public class Builder : DefaultContent.DefaultBuilder
			{
				protected internal Builder(TfmlExplanationStatement.Explanation product) : base(product)
				{
				}

				/// <summary>
				/// Replaces any text gathered so far; a null value leaves the text empty.
				/// </summary>
				public virtual TfmlExplanationStatement.Explanation.Builder textContent(string value)
				{
					Consumer consumer = new TfmlExplanationStatement.Explanation.Builder.TextContentSetter(value);
					return (TfmlExplanationStatement.Explanation.Builder)this.with(consumer);
				}

				/// <summary>
				/// Can be called several times for one element, and each call adds to the end of
				/// the existing text instead of replacing it.
				/// </summary>
				public override void addTextContent(string value)
				{
					this.with(new TfmlExplanationStatement.Explanation.Builder.TextContentAppender(value));
				}

				internal sealed class TextContentSetter : Consumer
				{
					internal TextContentSetter(string value)
					{
						this.value = value;
					}

					/// <summary>
					/// Writes the product's text field directly, which only works because this
					/// class is nested inside Explanation.
					/// </summary>
					public void accept(object product)
					{
						((TfmlExplanationStatement.Explanation)product).textContent = Optional.ofNullable(this.value);
					}

					public Consumer andThen(Consumer after)
					{
						return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
					}

					private readonly string value;
				}

				internal sealed class TextContentAppender : Consumer
				{
					internal TextContentAppender(string value)
					{
						this.value = value;
					}

					public void accept(object product)
					{
						TfmlExplanationStatement.Explanation explanation = (TfmlExplanationStatement.Explanation)product;
						// If text already exists, TextAppender joins the fragment after it;
						// otherwise the fragment itself becomes the text. Example: existing "ab"
						// plus "cd" gives "abcd", and no text plus "cd" gives "cd".
						string text = (string)explanation.getTextContent().map(new TfmlExplanationStatement.Explanation.Builder.TextAppender(this.value)).orElse(this.value);
						// The combined string replaces the earlier Optional, so the next append
						// builds on it.
						explanation.textContent = Optional.ofNullable(text);
					}

					public Consumer andThen(Consumer after)
					{
						return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
					}

					private readonly string value;
				}

				internal sealed class TextAppender : Function
				{
					internal TextAppender(string value)
					{
						this.value = value;
					}

					public object apply(object existing)
					{
						// Puts the existing text first and the new fragment second, so fragments
						// stay in the order they arrive.
						return java.lang.String.instancehelper_concat((string)existing, this.value);
					}

					public Function compose(Function before)
					{
						return Function.__n67dba47f1395bfb0dcac5b18(this, before);
					}

					public Function andThen(Function after)
					{
						return Function.__n371e0bbe69d3da72c8a9571a(this, after);
					}

					private readonly string value;
				}
			}
		}

		// Used with Optional.map in getChildElements; it returns the result of add so that the
		// caller can keep whatever container add yields.
		private sealed class ExplanationAdder : Function
		{
			internal ExplanationAdder(Container container)
			{
				this.container = container;
			}

			public object apply(object explanation)
			{
				return this.container.add((TfmlExplanationStatement.Explanation)explanation);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}

			private readonly Container container;
		}

		// Same role as ExplanationAdder, for the optional table.
		private sealed class TableAdder : Function
		{
			internal TableAdder(Container container)
			{
				this.container = container;
			}

			public object apply(object table)
			{
				return this.container.add((TfmlTable)table);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}

			private readonly Container container;
		}
	}
}
