namespace com.intuit.cg.fs.fps.ml.fpsinfo
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// Root of an FpsInfo document, the metadata a formset carries about printing itself: one
	/// formset element.
	/// </summary>
	public sealed class FpsInfoRoot : global::com.intuit.cg.fs.fps.ml.FpsBase
	{
		/// <summary>
		/// Element name of the document root when written or read.
		/// </summary>
		public const string TAG = "FpsInfoML";

		/// <summary>
		/// Holds at most one formset; setting another replaces it.
		/// </summary>
		private Optional formset;

		private FpsInfoRoot()
			: base(TAG)
		{
			formset = Optional.empty();
		}

		public static Builder builder()
		{
			return new Builder(new FpsInfoRoot());
		}

		/// <summary>
		/// The formset of the document, or null when it has none.
		/// </summary>
		public FpsInfoFormset getFormset()
		{
			// Gives null, not an empty Optional, when the document has no formset.
			return (FpsInfoFormset)formset.orElse(null);
		}

		public bool accept(FpsInfoVisitor visitor)
		{
			// The formset is walked only when enter(this) is true. Its accept result is ignored,
			// and exit(this) always runs and decides the return value.
			if (visitor.enter(this) && formset.isPresent())
			{
				((FpsInfoFormset)formset.get()).accept(visitor);
			}
			return visitor.exit(this);
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public override Container getChildElements()
		{
			// The formset is the only possible child, so a root without one gives an empty
			// immutable list.
			Container children = Containers.mutableList();
			if (formset.isPresent())
			{
				children = children.add(formset.get());
			}
			return children.immutable();
		}

		public class Builder : global::com.intuit.cg.fs.fps.ml.FpsBase.BaseBuilder
		{
			public Builder(FpsInfoRoot product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(FpsInfoRoot product)
			{
				// A second formset element replaces the first, since the formset setter overwrites
				// the Optional.
				supportElement("formset", Lambda.Get(() => FpsInfoFormset.builder()), Lambda.Set(h => formset((FpsInfoFormset)((ContentHandler)h).build())));
				// The root's own element is registered before the base registrations run.
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				// Generic entry point, forwarded to the typed overload; any other content type
				// throws InvalidCastException.
				registerSupportedElementsAndAttributes((FpsInfoRoot)dc);
			}

			public virtual Builder formset(FpsInfoFormset value)
			{
				// A null value leaves the root without a formset.
				return (Builder)with(Lambda.Set(t => ((FpsInfoRoot)t).formset = Optional.ofNullable(value)));
			}

			public virtual new FpsInfoRoot build()
			{
				return (FpsInfoRoot)base.build();
			}
		}

		/// <summary>
		/// Adapts a delegate to the supplier, consumer and function shapes the builders take.
		/// </summary>
		private sealed class Lambda : global::java.util.function.Supplier, global::java.util.function.Consumer, global::java.util.function.Function
		{
			/// <summary>
			/// As in FpsInfoFormset, only the delegate passed to the chosen factory is set; calling
			/// any other shape throws NullReferenceException.
			/// </summary>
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
