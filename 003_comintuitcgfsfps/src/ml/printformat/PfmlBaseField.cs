namespace com.intuit.cg.fs.fps.ml.printformat
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// Base of the items that print one value: fields and table columns. Besides formats and
	/// masks they say whether the value is required, filled automatically, printed with its
	/// defaults formatted, and where it overflows.
	/// </summary>
	public abstract class PfmlBaseField : PfmlItem
	{
		/// <summary>
		/// The constructor takes its tag from the subclass, not from this constant.
		/// </summary>
		public const string TAG = "field";

		private Optional id;
		/// <summary>
		/// Every optional field starts empty. The getters below supply the defaults: false for the
		/// two flags and null for the rest.
		/// </summary>
		private Optional required;
		private Optional autoFill;
		private Optional formatDefaultValues;
		private Optional description;
		private Optional overflow;
		private Optional concatenater;
		/// <summary>
		/// formats and masks grow in the order the format and mask elements arrive. They stay
		/// mutable until mode(IMMUTABLE) queues freeze.
		/// </summary>
		private Container formats;
		private Container masks;

		protected PfmlBaseField(string tagName)
			: base(tagName)
		{
			id = Optional.empty();
			required = Optional.empty();
			autoFill = Optional.empty();
			formatDefaultValues = Optional.empty();
			description = Optional.empty();
			overflow = Optional.empty();
			concatenater = Optional.empty();
			formats = Containers.list();
			masks = Containers.list();
		}

		public Optional getFormatDefaultValues()
		{
			return formatDefaultValues;
		}

		public Optional getOverflow()
		{
			return overflow;
		}

		public override Container getFormats()
		{
			return formats;
		}

		public override Container getMasks()
		{
			return masks;
		}

		public override string getId()
		{
			return (string)id.orElse(null);
		}

		public override Container getChildren()
		{
			return Containers.list();
		}


		/// <summary>
		/// Only mode can call this, and only with IMMUTABLE.
		/// </summary>
		private void freeze()
		{
			formats = formats.immutable();
			masks = masks.immutable();
		}

		/// <summary>
		/// The description as plain text, or null.
		/// </summary>
		public string getDescription()
		{
			// An absent description gives null without running the formatter.
			if (!description.isPresent())
			{
				return null;
			}
			try
			{
				// Formats the description with no value and no input or output context. An
				// FmtInputException gives null, the same as an absent description; any other
				// exception propagates.
				return ((global::com.intuit.cg.fs.fps.ml.FpsDescription)description.get()).getFormatter().format(null, global::com.intuit.cg.fs.fps.context.InputContext.none(), global::com.intuit.cg.fs.fps.context.OutputContext.none()).getOrThrow();
			}
			catch (global::com.intuit.cg.fs.fps.ml.formatter.FmtInputException)
			{
				return null;
			}
		}

		public bool getRequired()
		{
			// An absent required attribute reads as false.
			return ((java.lang.Boolean)required.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		public string getAutoFill()
		{
			// Null when absent.
			return (string)autoFill.orElse(null);
		}

		public bool isFormatDefaultValues()
		{
			// An absent formatDefaultValues reads as false.
			return ((java.lang.Boolean)formatDefaultValues.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		public global::com.intuit.cg.fs.fps.ml.xml.XmlElement getConcatenater()
		{
			return (global::com.intuit.cg.fs.fps.ml.xml.XmlElement)concatenater.orElse(null);
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public override Container getChildElements()
		{
			// Order: description, overflow and concatenate first, then every format, then every
			// mask. This matches the registration order below.
			Container children = Containers.mutableList();
			if (description.isPresent())
			{
				children = children.add(description.get());
			}
			if (overflow.isPresent())
			{
				children = children.add(overflow.get());
			}
			if (concatenater.isPresent())
			{
				children = children.add(concatenater.get());
			}
			children = children.addAll(formats);
			children = children.addAll(masks);
			return children.immutable();
		}

		public abstract class BaseFieldBuilder : PfmlItem.ItemBuilder
		{
			protected internal BaseFieldBuilder(PfmlBaseField product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PfmlBaseField product)
			{
				supportOptionalAttribute("id", Lambda.Get(() => product.id), Lambda.Set(v => id((string)v)));
				// All four attributes are optional; an absent one leaves its field empty.
				supportOptionalAttribute("required", Lambda.Get(() => product.required), Lambda.Set(v => required((string)v)));
				supportOptionalAttribute("autoFill", Lambda.Get(() => product.autoFill), Lambda.Set(v => autoFill((string)v)));
				supportOptionalAttribute("formatDefaultValues", Lambda.Get(() => product.formatDefaultValues), Lambda.Set(v => formatDefaultValues((string)v)));
				supportElement("description", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsDescription.builder()), Lambda.Set(h => description((global::com.intuit.cg.fs.fps.ml.FpsDescription)((ContentHandler)h).build())));
				supportElement("overflow", Lambda.Get(() => PfmlOverflow.builder()), Lambda.Set(h => overflow((PfmlOverflow)((ContentHandler)h).build())));
				// concatenate is kept as a generic XmlElement with that tag, not as a typed
				// element.
				supportElement("concatenate", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.xml.XmlElement.builder("concatenate")), Lambda.Set(h => concatenater((global::com.intuit.cg.fs.fps.ml.xml.XmlElement)((ContentHandler)h).build())));
				supportElement("format", Lambda.Get(() => PfmlFormat.builder()), Lambda.Set(h => format((PfmlFormat)((ContentHandler)h).build())));
				supportElement("mask", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsMask.builder()), Lambda.Set(h => mask((global::com.intuit.cg.fs.fps.ml.FpsMask)((ContentHandler)h).build())));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(PfmlItem dc)
			{
				// Forwards to the typed overload; dc must be a PfmlBaseField.
				registerSupportedElementsAndAttributes((PfmlBaseField)dc);
			}

			public virtual BaseFieldBuilder id(string value)
			{
				return (BaseFieldBuilder)with(Lambda.Set(t => ((PfmlBaseField)t).id = Optional.ofNullable(value)));
			}

			public virtual BaseFieldBuilder required(string value)
			{
				// The Optional returned by ContentBuilder.parseBoolean is stored as is.
				return (BaseFieldBuilder)with(Lambda.Set(t => ((PfmlBaseField)t).required = ContentBuilder.parseBoolean(value)));
			}

			public virtual BaseFieldBuilder required(java.lang.Boolean value)
			{
				// A null Boolean leaves required empty, so it reads as false.
				return (BaseFieldBuilder)with(Lambda.Set(t => ((PfmlBaseField)t).required = Optional.ofNullable(value)));
			}

			public virtual BaseFieldBuilder autoFill(string value)
			{
				return (BaseFieldBuilder)with(Lambda.Set(t => ((PfmlBaseField)t).autoFill = Optional.ofNullable(value)));
			}

			public virtual BaseFieldBuilder formatDefaultValues(string value)
			{
				return (BaseFieldBuilder)with(Lambda.Set(t => ((PfmlBaseField)t).formatDefaultValues = ContentBuilder.parseBoolean(value)));
			}

			public virtual BaseFieldBuilder formatDefaultValues(java.lang.Boolean value)
			{
				return (BaseFieldBuilder)with(Lambda.Set(t => ((PfmlBaseField)t).formatDefaultValues = Optional.ofNullable(value)));
			}

			public virtual BaseFieldBuilder description(global::com.intuit.cg.fs.fps.ml.FpsDescription value)
			{
				return (BaseFieldBuilder)with(Lambda.Set(t => ((PfmlBaseField)t).description = Optional.ofNullable(value)));
			}

			public virtual BaseFieldBuilder overflow(PfmlOverflow value)
			{
				return (BaseFieldBuilder)with(Lambda.Set(t => ((PfmlBaseField)t).overflow = Optional.ofNullable(value)));
			}

			public virtual BaseFieldBuilder concatenater(global::com.intuit.cg.fs.fps.ml.xml.XmlElement value)
			{
				return (BaseFieldBuilder)with(Lambda.Set(t => ((PfmlBaseField)t).concatenater = Optional.ofNullable(value)));
			}

			public virtual BaseFieldBuilder format(PfmlFormat value)
			{
				// Appends, so formats keep insertion order.
				return (BaseFieldBuilder)with(Lambda.Set(t => { PfmlBaseField p = (PfmlBaseField)t; p.formats = p.formats.add(value); }));
			}

			public virtual BaseFieldBuilder mask(global::com.intuit.cg.fs.fps.ml.FpsMask value)
			{
				// Appends, so masks keep insertion order.
				return (BaseFieldBuilder)with(Lambda.Set(t => { PfmlBaseField p = (PfmlBaseField)t; p.masks = p.masks.add(value); }));
			}

			/// <summary>
			/// Sets the mode of the item's lists: a mutator ends with the immutable mode.
			/// </summary>
			public virtual BaseFieldBuilder mode(com.intuit.cg.fs.fps.ml.common.Container.Mode value)
			{
				// Any mode other than IMMUTABLE returns this without queuing a step.
				return value == com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE ? (BaseFieldBuilder)with(Lambda.Set(t => ((PfmlBaseField)t).freeze())) : this;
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

			/// <summary>
			/// Each factory fills one delegate only, so a Lambda from Get works only as a supplier,
			/// one from Set only as a consumer, and one from Map only as a function.
			/// </summary>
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
