namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A field of a form: its id and type, the input path it is bound to, the regions it is printed
	/// in and its font.
	/// </summary>
	public sealed class PdfInfoField : global::com.intuit.cg.fs.fps.ml.common.DefaultContent, PdfInfoElement, global::com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "field";

		private Optional id;
		private Optional type;
		private Optional bind;
		private Optional maxLength;
		private Optional font;
		private Optional description;
		private Container regions;

		/// <summary>
		/// Every Optional starts empty and regions starts as an empty list, so no getter returns
		/// null here. The string getters below turn an empty value into null.
		/// </summary>
		private PdfInfoField()
			: base(TAG)
		{
			id = Optional.empty();
			type = Optional.empty();
			bind = Optional.empty();
			maxLength = Optional.empty();
			font = Optional.empty();
			description = Optional.empty();
			regions = Containers.list();
		}

		public static Builder builder()
		{
			return new Builder(new PdfInfoField());
		}

		public Optional getMaxLength()
		{
			return maxLength;
		}

		public Optional getFont()
		{
			return font;
		}

		public Optional getDescription()
		{
			return description;
		}

		public Container getRegions()
		{
			return regions;
		}

		public bool accept(PdfInfoVisitor visitor)
		{
			bool keepGoing = visitor.enter(this);
			// Regions are visited in order until one returns false. exit still runs after that.
			// The cast holds because only PdfInfoRegion values are ever added.
			java.util.Iterator it0 = regions.iterator();
			while (keepGoing && it0.hasNext())
			{
				keepGoing = ((PdfInfoElement)it0.next()).accept(visitor);
			}
			return visitor.exit(this) && keepGoing;
		}

		public global::com.intuit.cg.fs.fps.ml.common.Container getFields()
		{
			return Containers.list();
		}

		public global::com.intuit.cg.fs.fps.ml.common.Container getTables()
		{
			return Containers.list();
		}

		public string getId()
		{
			// orElse(null) makes an absent id read as null rather than as an empty Optional.
			return (string)id.orElse(null);
		}

		public string getType()
		{
			return (string)type.orElse(null);
		}

		/// <summary>
		/// The input path the field's value is read from, or null.
		/// </summary>
		public string getBind()
		{
			return (string)bind.orElse(null);
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public Container getChildElements()
		{
			// The order is font, then description, then regions. An absent font or description is
			// left out of the list rather than added as empty.
			Container children = Containers.mutableList();
			if (font.isPresent())
			{
				children = children.add(font.get());
			}
			if (description.isPresent())
			{
				children = children.add(description.get());
			}
			children = children.addAll(regions);
			return children.immutable();
		}

		public class Builder : DefaultContent.DefaultBuilder
		{
			public Builder(PdfInfoField product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PdfInfoField product)
			{
				// Each setter delegates to the typed builder method, so parsing and null handling
				// live in one place per attribute.
				supportOptionalAttribute("id", Lambda.Get(() => product.id), Lambda.Set(v => id((string)v)));
				supportOptionalAttribute("type", Lambda.Get(() => product.type), Lambda.Set(v => type((string)v)));
				supportOptionalAttribute("bind", Lambda.Get(() => product.bind), Lambda.Set(v => bind((string)v)));
				supportOptionalAttribute("maxLength", Lambda.Get(() => product.maxLength), Lambda.Set(v => maxLength((string)v)));
				// For a child element, the getter makes a fresh child builder. The setter builds
				// that child when it ends and stores the result.
				supportElement("font", Lambda.Get(() => PdfInfoFont.builder()), Lambda.Set(h => font((PdfInfoFont)((ContentHandler)h).build())));
				supportElement("description", Lambda.Get(() => PdfInfoDescription.builder()), Lambda.Set(h => description((PdfInfoDescription)((ContentHandler)h).build())));
				// region appends instead of replacing, so repeated region children are all kept in
				// order. A repeated font or description keeps only the last one.
				supportElement("region", Lambda.Get(() => PdfInfoRegion.builder()), Lambda.Set(h => region((PdfInfoRegion)((ContentHandler)h).build())));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((PdfInfoField)dc);
			}

			public virtual Builder id(string value)
			{
				// A null id becomes an empty Optional, so getId returns null.
				return (Builder)with(Lambda.Set(t => ((PdfInfoField)t).id = Optional.ofNullable(value)));
			}

			public virtual Builder type(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoField)t).type = Optional.ofNullable(value)));
			}

			public virtual Builder bind(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoField)t).bind = Optional.ofNullable(value)));
			}

			public virtual Builder maxLength(string value)
			{
				// parseInteger runs when the queued step runs, not when maxLength is called.
				return (Builder)with(Lambda.Set(t => ((PdfInfoField)t).maxLength = ContentBuilder.parseInteger(value)));
			}

			public virtual Builder maxLength(java.lang.Integer value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoField)t).maxLength = Optional.ofNullable(value)));
			}

			public virtual Builder font(PdfInfoFont value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoField)t).font = Optional.ofNullable(value)));
			}

			public virtual Builder description(PdfInfoDescription value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoField)t).description = Optional.ofNullable(value)));
			}

			public virtual Builder region(PdfInfoRegion value)
			{
				// The result of add is stored back, so the field always holds the list that add
				// returned.
				return (Builder)with(Lambda.Set(t => { PdfInfoField p = (PdfInfoField)t; p.regions = p.regions.add(value); }));
			}

			public virtual new PdfInfoField build()
			{
				// This step makes regions immutable in the built field. Every call to build queues
				// it again.
				with(Lambda.Set(t => { PdfInfoField p = (PdfInfoField)t; p.regions = p.regions.immutable(); }));
				return (PdfInfoField)base.build();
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
