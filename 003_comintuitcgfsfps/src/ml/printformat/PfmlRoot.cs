namespace com.intuit.cg.fs.fps.ml.printformat
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// Root of a PrintFormatML document: the print format of one formset.
	/// </summary>
	public sealed class PfmlRoot : global::com.intuit.cg.fs.fps.ml.FpsBase, PfmlElement
	{
		public const string TAG = "PrintFormatML";

		private Optional formset;

		private PfmlRoot()
			: base(TAG)
		{
			formset = Optional.empty();
		}

		public static Builder builder()
		{
			return new Builder(new PfmlRoot());
		}

		/// <summary>
		/// Parses a PrintFormatML document.
		/// </summary>
		public static PfmlRoot create(java.io.InputStream input)
		{
			Builder builder = PfmlRoot.builder();
			global::com.intuit.cg.fs.fps.ml.common.DocumentHandler documentHandler = new global::com.intuit.cg.fs.fps.ml.common.DocumentHandler(builder);
			org.xml.sax.XMLReader reader = org.xml.sax.helpers.XMLReaderFactory.createXMLReader();
			// External entities are turned off, so entity references cannot pull content from
			// outside the given stream.
			reader.setFeature("http://xml.org/sax/features/external-general-entities", false);
			reader.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
			reader.setContentHandler(documentHandler);
			reader.parse(new org.xml.sax.InputSource(input));
			// Building happens only after parse returns. A parse error throws before any root is
			// built.
			return builder.build();
		}

		/// <summary>
		/// The formset of the document, or null.
		/// </summary>
		public PfmlFormset getFormset()
		{
			return (PfmlFormset)formset.orElse(null);
		}

		public Container getChildren()
		{
			// Holds the formset or nothing, so the list has at most one entry.
			return formset.isPresent() ? Containers.list().add(formset.get()) : Containers.list();
		}

		public bool accept(PfmlVisitor visitor)
		{
			// The formset is visited only when enter returns true. Exit always runs, and only its
			// result is returned; the formset's own result is ignored.
			if (visitor.enter(this) && formset.isPresent())
			{
				((PfmlFormset)formset.get()).accept(visitor);
			}
			return visitor.exit(this);
		}

		/// <summary>
		/// A builder that changes this root in place.
		/// </summary>
		public Builder mutator()
		{
			// Changes made through this builder land on this root, and anyone already holding it
			// sees them.
			return new Builder(this);
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public override Container getChildElements()
		{
			Container children = Containers.mutableList();
			if (formset.isPresent())
			{
				children = children.add(formset.get());
			}
			return children.immutable();
		}

		public class Builder : global::com.intuit.cg.fs.fps.ml.FpsBase.BaseBuilder
		{
			public Builder(PfmlRoot product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PfmlRoot product)
			{
				// Each formset element gets a fresh builder. A later formset element replaces an
				// earlier one.
				supportElement("formset", Lambda.Get(() => PfmlFormset.builder()), Lambda.Set(h => formset((PfmlFormset)((ContentHandler)h).build())));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((PfmlRoot)dc);
			}

			public virtual Builder formset(PfmlFormset value)
			{
				// A null value clears the formset to empty.
				return (Builder)with(Lambda.Set(t => ((PfmlRoot)t).formset = Optional.ofNullable(value)));
			}

			/// <summary>
			/// The root holds no list of its own, so no mode changes here.
			/// </summary>
			public virtual Builder mode(com.intuit.cg.fs.fps.ml.common.Container.Mode value)
			{
				return this;
			}

			public virtual new PfmlRoot build()
			{
				return (PfmlRoot)base.build();
			}
		}

		/// <summary>
		/// Adapts a delegate to the supplier, consumer and function shapes the builders take.
		/// </summary>
		private sealed class Lambda : global::java.util.function.Supplier, global::java.util.function.Consumer, global::java.util.function.Function
		{
			private readonly global::System.Func<object> supplier;
			private readonly global::System.Action<object> consumer;
			private readonly global::System.Func<object, object> function;

			private Lambda(global::System.Func<object> supplier, global::System.Action<object> consumer, global::System.Func<object, object> function)
			{
				this.supplier = supplier;
				this.consumer = consumer;
				this.function = function;
			}

			internal static Lambda Get(global::System.Func<object> supplier)
			{
				return new Lambda(supplier, null, null);
			}

			internal static Lambda Set(global::System.Action<object> consumer)
			{
				return new Lambda(null, consumer, null);
			}

			internal static Lambda Map(global::System.Func<object, object> function)
			{
				return new Lambda(null, null, function);
			}

			public object get()
			{
				return supplier();
			}

			public void accept(object value)
			{
				consumer(value);
			}

			public object apply(object value)
			{
				return function(value);
			}
		}
	}
}
