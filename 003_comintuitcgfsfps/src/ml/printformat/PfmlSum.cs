namespace com.intuit.cg.fs.fps.ml.printformat
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A field printed as the sum of other fields; a negated addend is subtracted.
	/// </summary>
	public sealed class PfmlSum : global::com.intuit.cg.fs.fps.ml.FpsBase, PfmlElement
	{
		public const string TAG = "sum";

		private Container addends;

		private PfmlSum()
			: base(TAG)
		{
			addends = Containers.list();
		}

		public static Builder builder()
		{
			return new Builder(new PfmlSum());
		}

		public Container getFields()
		{
			return addends;
		}

		internal static PfmlAddendField toAddend(global::com.intuit.cg.fs.fps.ml.common.Content field)
		{
			// A missing negate attribute gives a null value, and parseBoolean(null) is false. Only
			// "true" in any case negates, so "TRUE" negates and "yes" or "1" does not.
			string negate = ((com.intuit.cg.fs.fps.ml.common.Attribute)field.getSuppliedAttribute("negate").orElse(new com.intuit.cg.fs.fps.ml.common.Attribute("negate", null))).getValue();
			// A field without an id still becomes an addend, with a null id.
			return new PfmlAddendField(((com.intuit.cg.fs.fps.ml.common.Attribute)field.getSuppliedAttribute("id").orElse(new com.intuit.cg.fs.fps.ml.common.Attribute("id", null))).getValue(), java.lang.Boolean.parseBoolean(negate));
		}

		public bool accept(PfmlVisitor visitor)
		{
			// A sum is visited once as a leaf, with no enter and exit pair.
			return visitor.visit(this);
		}

		/// <summary>
		/// Addends are not items, so they do not show here; they show only in getChildElements.
		/// </summary>
		public Container getChildren()
		{
			return Containers.list();
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public override Container getChildElements()
		{
			Container children = Containers.mutableList();
			children = children.addAll(addends);
			return children.immutable();
		}

		public class Builder : global::com.intuit.cg.fs.fps.ml.FpsBase.BaseBuilder
		{
			public Builder(PfmlSum product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PfmlSum product)
			{
				// Each field element is read as a plain XML element and then turned into an
				// addend. Only its id and negate attributes are kept.
				supportElement("field", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.xml.XmlElement.builder("field")), Lambda.Set(h => field(PfmlSum.toAddend((global::com.intuit.cg.fs.fps.ml.common.Content)((ContentHandler)h).build()))));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((PfmlSum)dc);
			}

			public virtual Builder field(PfmlAddendField value)
			{
				// The result of add is stored back, so the list kept is whatever add returns.
				return (Builder)with(Lambda.Set(t => { PfmlSum p = (PfmlSum)t; p.addends = p.addends.add(value); }));
			}

			public virtual new PfmlSum build()
			{
				// The addend list is frozen as part of building. The built sum's list then cannot
				// grow through getFields.
				with(Lambda.Set(t => { PfmlSum p = (PfmlSum)t; p.addends = p.addends.immutable(); }));
				return (PfmlSum)base.build();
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
