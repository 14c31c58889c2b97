namespace com.intuit.cg.fs.fps.ml.printformat
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A signature field: who signs and how the signature is printed.
	/// </summary>
	public sealed class PfmlSignature : global::com.intuit.cg.fs.fps.ml.FpsBase, PfmlElement
	{
		public const string TAG = "signature";

		private Optional type;
		private Optional person;

		private PfmlSignature()
			: base(TAG)
		{
			type = Optional.empty();
			person = Optional.empty();
		}

		public static Builder builder()
		{
			return new Builder(new PfmlSignature());
		}

		public Optional getType()
		{
			return type;
		}

		public Optional getPerson()
		{
			return person;
		}

		public bool accept(PfmlVisitor visitor)
		{
			// A signature is visited once as a leaf, with no enter and exit pair.
			return visitor.visit(this);
		}

		public Container getChildren()
		{
			return Containers.list();
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public override Container getChildElements()
		{
			// Type and person are attributes, so a signature has no child elements.
			Container children = Containers.mutableList();
			return children.immutable();
		}

		public class Builder : global::com.intuit.cg.fs.fps.ml.FpsBase.BaseBuilder
		{
			public Builder(PfmlSignature product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PfmlSignature product)
			{
				// Markup sets both attributes through the string overloads, so parsing rules live
				// in fromString.
				supportOptionalAttribute("type", Lambda.Get(() => product.type), Lambda.Set(v => type((string)v)));
				supportOptionalAttribute("person", Lambda.Get(() => product.person), Lambda.Set(v => person((string)v)));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((PfmlSignature)dc);
			}

			public virtual Builder type(string value)
			{
				// The text is parsed by SignatureType.fromString, and its Optional is stored as it
				// comes back.
				return (Builder)with(Lambda.Set(t => ((PfmlSignature)t).type = global::com.intuit.cg.fs.fps.api.signature.SignatureType.fromString(value)));
			}

			public virtual Builder type(global::com.intuit.cg.fs.fps.api.signature.SignatureType value)
			{
				// A null value clears the type to empty.
				return (Builder)with(Lambda.Set(t => ((PfmlSignature)t).type = Optional.ofNullable(value)));
			}

			public virtual Builder person(string value)
			{
				// The text is parsed by SignaturePerson.fromString, and its Optional is stored as
				// it comes back.
				return (Builder)with(Lambda.Set(t => ((PfmlSignature)t).person = global::com.intuit.cg.fs.fps.api.signature.SignaturePerson.fromString(value)));
			}

			public virtual Builder person(global::com.intuit.cg.fs.fps.api.signature.SignaturePerson value)
			{
				// A null value clears the person to empty.
				return (Builder)with(Lambda.Set(t => ((PfmlSignature)t).person = Optional.ofNullable(value)));
			}

			public virtual new PfmlSignature build()
			{
				return (PfmlSignature)base.build();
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
