namespace com.intuit.cg.fs.fps.ml.printformat
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// Where the overflow of a field is printed.
	/// </summary>
	public sealed class PfmlOverflow : global::com.intuit.cg.fs.fps.ml.FpsBase, PfmlElement
	{
		public const string TAG = "overflow";

		/// <summary>
		/// Holds the raw attribute text. It is parsed only when getLocation is called.
		/// </summary>
		private Optional location;

		private PfmlOverflow()
			: base(TAG)
		{
			location = Optional.empty();
		}

		public static Builder builder()
		{
			return new Builder(new PfmlOverflow());
		}

		public bool accept(PfmlVisitor visitor)
		{
			// The visitor has no step of its own for this element.
			return visitor.keepVisiting();
		}

		public Container getChildren()
		{
			return Containers.list();
		}

		/// <summary>
		/// The statement location the overflow goes to, or null.
		/// </summary>
		public global::com.intuit.cg.fs.fps.statement.StatementLocation getLocation()
		{
			if (!location.isPresent())
			{
				return null;
			}
			// Text that names no FpsStatementLocation gives null rather than an error.
			Optional fpsLocation = global::com.intuit.cg.fs.fps.ml.FpsStatementLocation.fromString((string)location.get());
			// The location is carried over by constant name. StatementLocation must have a
			// constant of the same name, or valueOf throws.
			return fpsLocation.isPresent() ? global::com.intuit.cg.fs.fps.statement.StatementLocation.valueOf(((java.lang.Enum)fpsLocation.get()).name()) : null;
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public override Container getChildElements()
		{
			// Location is an attribute, so the overflow has no child elements.
			Container children = Containers.mutableList();
			return children.immutable();
		}

		public class Builder : global::com.intuit.cg.fs.fps.ml.FpsBase.BaseBuilder
		{
			public Builder(PfmlOverflow product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PfmlOverflow product)
			{
				// The value read back is the stored Optional. Values parsed from markup go through
				// location(string), so markup and code set it the same way.
				supportOptionalAttribute("location", Lambda.Get(() => product.location), Lambda.Set(v => location((string)v)));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((PfmlOverflow)dc);
			}

			public virtual Builder location(string value)
			{
				// A null value clears the location to empty.
				return (Builder)with(Lambda.Set(t => ((PfmlOverflow)t).location = Optional.ofNullable(value)));
			}

			public virtual new PfmlOverflow build()
			{
				return (PfmlOverflow)base.build();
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
