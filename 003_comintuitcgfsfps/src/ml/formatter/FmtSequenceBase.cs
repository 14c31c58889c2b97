using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.util;
using Container = com.intuit.cg.fs.fps.util.Container;
using java.util.function;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// A formatter made of child formatters that run in order on the same input, their results
	/// appended into one. It may carry tests (FmtTest) run by FmtTestRunner, and a context path
	/// that moves the input context before the children run.
	/// </summary>
	public abstract class FmtSequenceBase : FmtBase
	{
		public const string ATTR_CONTEXT = "context";

		protected internal Container formatters;

		protected internal Container tests;

		protected internal string context;

		/// <summary>
		/// Text content of the element not yet turned into a literal formatter.
		/// </summary>
		protected internal string text;

		protected FmtSequenceBase()
		{
			formatters = Containers.list();
			tests = Containers.list();
		}

		protected FmtSequenceBase(string tagName) : base(tagName)
		{
			formatters = Containers.list();
			tests = Containers.list();
		}

		/// <summary>
		/// Static setup hooks called by subclasses before they build their default instances; the
		/// static state here is initialised by the runtime, so there is nothing more to do.
		/// </summary>
		public static void lockStaticInitialization()
		{
		}

		public static void ensureInitialized()
		{
		}

		public virtual Container getFormatters()
		{
			return formatters;
		}

		public virtual Container getTests()
		{
			return tests;
		}

		public virtual bool hasFormatters()
		{
			return !formatters.isEmpty();
		}

		public override java.util.Optional getTextContent()
		{
			return java.util.Optional.ofNullable(text);
		}

		/// <summary>
		/// The input context the children run in: the given one, moved by this element's context
		/// path when it has one.
		/// </summary>
		public virtual InputContext applyContext(InputContext inCtx)
		{
			return (context == null || inCtx == null) ? inCtx : inCtx.createContext(context);
		}

		/// <summary>
		/// Runs every child formatter on the input and appends their results in order. With no
		/// children the result is blank.
		/// </summary>
		public virtual FmtResult formatRaw(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult result = FmtResult.blank();
			for (int i = 0; i < formatters.size(); i++)
			{
				result = result.append(((FmtBase)formatters.get(i)).format(input, inCtx, outCtx));
			}
			return result;
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			return formatRaw(input, applyContext(inCtx), outCtx);
		}

		public override bool visitChildElements(FmtVisitor visitor)
		{
			for (int i = 0; i < formatters.size(); i++)
			{
				if (!((FmtBase)formatters.get(i)).accept(visitor))
				{
					return false;
				}
			}
			for (int i = 0; i < tests.size(); i++)
			{
				if (!((FmtTest)tests.get(i)).accept(visitor))
				{
					return false;
				}
			}
			return true;
		}

		public override Container getChildElements()
		{
			return formatters.addAll(tests).immutable();
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttribute(ATTR_CONTEXT, context);
		}

		/// <summary>
		/// The formatter built for a child element of a sequence, by its tag; null for a tag that
		/// is not a formatter.
		/// </summary>
		internal static ContentHandler createFormatterHandler(string name, AttributeSupplier atts)
		{
			switch (name)
			{
				case FmtLiteral.TAG: return FmtLiteral.builder().supplyAttributes(atts);
				case FmtText.TAG: return (ContentHandler)FmtText.builder().supplyAttributes(atts);
				case FmtNumeric.TAG: return (ContentHandler)FmtNumeric.builder().supplyAttributes(atts);
				case FmtBoolean.TAG: return (ContentHandler)FmtBoolean.builder().supplyAttributes(atts);
				case FmtAdd.TAG: return ((DefaultContent.DefaultBuilder)FmtAdd.builder()).supplyAttributes(atts);
				case FmtMultiply.TAG: return ((DefaultContent.DefaultBuilder)FmtMultiply.builder()).supplyAttributes(atts);
				case FmtAnd.TAG: return ((DefaultContent.DefaultBuilder)FmtAnd.builder()).supplyAttributes(atts);
				case FmtOr.TAG: return ((DefaultContent.DefaultBuilder)FmtOr.builder()).supplyAttributes(atts);
				case FmtSequence.TAG: return FmtSequence.builder().supplyAttributes(atts);
				case FmtSwitch.TAG: return FmtSwitch.builder().supplyAttributes(atts);
				case FmtCascade.TAG: return FmtCascade.builder().supplyAttributes(atts);
				case FmtFailure.TAG: return FmtFailure.builder().supplyAttributes(atts);
				case FmtReference.TAG: return FmtReference.builder().supplyAttributes(atts);
				case FmtTotal.TAG: return FmtTotal.builder().supplyAttributes(atts);
				case FmtField.TAG: return FmtField.builder().supplyAttributes(atts);
				case FmtPosition.TAG: return FmtPosition.builder().supplyAttributes(atts);
				case FmtPage.TAG: return FmtPage.builder().supplyAttributes(atts);
				case FmtApplication.TAG: return FmtApplication.builder().supplyAttributes(atts);
				case FmtDate.TAG: return FmtDate.builder().supplyAttributes(atts);
				case FmtTime.TAG: return FmtTime.builder().supplyAttributes(atts);
				case "description": return FmtDescription.builder().supplyAttributes(atts);
				default: return null;
			}
		}

		/// <summary>
		/// Builds a sequence: child formatters are added in order, from code or from the child
		/// elements of its XML element.
		/// </summary>
		public abstract class SequenceBuilder : FmtBase.BaseBuilder
		{
			protected SequenceBuilder()
			{
			}

			protected SequenceBuilder(FmtSequenceBase product) : base(product)
			{
			}

			public static void ensureInitialized()
			{
			}

			public static new void lockStaticInitialization()
			{
			}

			public virtual SequenceBuilder formatter(FmtBase formatter)
			{
				return (SequenceBuilder)with(new AddFormatter(formatter));
			}

			/// <summary>
			/// Adds each formatter of the iterable, in order.
			/// </summary>
			public virtual SequenceBuilder formatters(java.lang.Iterable formatters)
			{
				java.util.Iterator iterator = formatters.iterator();
				while (iterator.hasNext())
				{
					formatter((FmtBase)iterator.next());
				}
				return this;
			}

			public virtual SequenceBuilder test(FmtTest test)
			{
				return (SequenceBuilder)with(new AddTest(test));
			}

			public virtual SequenceBuilder context(string path)
			{
				return (SequenceBuilder)with(new SetContext(path));
			}

			/// <summary>
			/// The text content of the element (as in &lt;sequence&gt;Total&lt;/sequence&gt;) becomes
			/// a literal text formatter at the end of the sequence.
			/// </summary>
			public virtual void convertAnyTextContentToTextLiteral()
			{
				with(new Assign(product => SequenceBuilder.convertText((FmtSequenceBase)product)));
			}

			private static void convertText(FmtSequenceBase product)
			{
				if (product.text != null)
				{
					product.formatters = product.formatters.add(FmtText.literal(product.text));
					product.text = null;
				}
			}

			/// <summary>
			/// Text read inside the element is kept as its text content.
			/// </summary>
			public override void addTextContent(string value)
			{
				with(new Assign(product => ((FmtSequenceBase)product).text = ((FmtSequenceBase)product).text + value));
			}

			public virtual void registerSupportedElementsAndAttributes(FmtSequenceBase product)
			{
				supportOptionalAttribute(ATTR_CONTEXT, new ContextSupplier(product), new ContextConsumer(this));
				base.registerSupportedElementsAndAttributes((FmtBase)product);
			}

			public override void registerSupportedElementsAndAttributes(FmtBase content)
			{
				registerSupportedElementsAndAttributes((FmtSequenceBase)content);
			}

			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				if (FmtTest.TAG.Equals(name))
				{
					return FmtTest.builder().supplyAttributes(atts);
				}
				ContentHandler handler = createFormatterHandler(name, atts);
				return handler != null ? handler : base.startChildElement(prefixNamespace, name, atts);
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				object child = childHandler.build();
				if (child is FmtTest)
				{
					test((FmtTest)child);
				}
				else if (child is FmtBase)
				{
					formatter((FmtBase)child);
				}
				else
				{
					base.endChildElement(childHandler);
				}
			}

			private static void addFormatter(FmtBase formatter, FmtSequenceBase product)
			{
				product.formatters = product.formatters.add(formatter);
			}

			private static void addTest(FmtTest test, FmtSequenceBase product)
			{
				product.tests = product.tests.add(test);
			}

			private sealed class AddFormatter : Consumer
			{
				private readonly FmtBase formatter;

				internal AddFormatter(FmtBase formatter)
				{
					this.formatter = formatter;
				}

				public void accept(object product)
				{
					SequenceBuilder.addFormatter(formatter, (FmtSequenceBase)product);
				}
			}

			private sealed class AddTest : Consumer
			{
				private readonly FmtTest test;

				internal AddTest(FmtTest test)
				{
					this.test = test;
				}

				public void accept(object product)
				{
					SequenceBuilder.addTest(test, (FmtSequenceBase)product);
				}
			}

			private sealed class SetContext : Consumer
			{
				private readonly string path;

				internal SetContext(string path)
				{
					this.path = path;
				}

				public void accept(object product)
				{
					((FmtSequenceBase)product).context = path;
				}
			}

			private sealed class ContextSupplier : Supplier
			{
				private readonly FmtSequenceBase product;

				internal ContextSupplier(FmtSequenceBase product)
				{
					this.product = product;
				}

				public object get()
				{
					return java.util.Optional.ofNullable(product.context);
				}
			}

			private sealed class ContextConsumer : Consumer
			{
				private readonly SequenceBuilder builder;

				internal ContextConsumer(SequenceBuilder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.context((string)value);
				}
			}
		}
	}
}
