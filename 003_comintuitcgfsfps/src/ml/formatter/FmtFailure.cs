/*
 * Produces a failure result whose message comes either from child formatters or from the optional
 * select attribute. If any child formatters exist, format runs them on the input under this
 * element's context and turns their text into a failure. Otherwise the select value is used,
 * falling back to a fixed default message. The nested Builder exposes select both as a fluent
 * setter and as a registered optional attribute. DEFAULT is a shared instance with neither
 * children nor select.
 */
using System.ComponentModel;
using java.util;
using java.util.function;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	public sealed class FmtFailure : FmtSequenceBase
	{
		public const string TAG = "failure";

		public const string ATTR_SELECT = "select";

		/// <summary>
		/// Set once in the static constructor; with no formatters and no select, it always formats
		/// to the failure message "Invalid input."
		/// </summary>
		internal static FmtFailure defaultInstance;

		public static FmtFailure DEFAULT
		{
			get
			{
				return FmtFailure.defaultInstance;
			}
		}

		public static FmtFailure.Builder builder()
		{
			return new FmtFailure.Builder(new FmtFailure());
		}

		/// <summary>
		/// Each argument becomes a child formatter, so the failure message is the text they
		/// produce.
		/// </summary>
		public static FmtFailure create(params FmtBase[] messageFormatters)
		{
			FmtFailure.Builder builder = FmtFailure.builder();
			foreach (FmtBase messageFormatter in messageFormatters)
			{
				builder.formatter(messageFormatter);
			}
			return (FmtFailure)builder.build();
		}

		/// <summary>
		/// A null message leads to an empty select, because applySelect uses ofNullable, so the
		/// default message is used.
		/// </summary>
		public static FmtFailure create(string message)
		{
			return (FmtFailure)FmtFailure.builder().select(message).build();
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public Optional getSelect()
		{
			return this.select;
		}

		/// <summary>
		/// select starts empty, so an unconfigured instance reports the default message.
		/// </summary>
		private FmtFailure() : base("failure")
		{
			this.select = Optional.empty();
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			if (base.hasFormatters())
			{
				// Children take precedence: when both children and select are set, select is
				// ignored. FailureFunction turns the children's text output into a failure; what
				// happens to a non-text result is left to flatMapAsText.
				FmtResult fmtResult = base.formatRaw(input, base.applyContext(inCtx), outCtx);
				return fmtResult.flatMapAsText(new FailureFunction());
			}
			return FmtResult.failure((string)this.select.orElse("Invalid input."));
		}

		static FmtFailure()
		{
			FmtFailure.defaultInstance = (FmtFailure)FmtFailure.builder().build();
		}

		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		protected internal Optional select;

		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequenceBase$SequenceBuilder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtFailure;Lcom/intuit/cg/fs/fps/ml/formatter/FmtFailure$Builder;>;")]
		public sealed class Builder : FmtSequenceBase.SequenceBuilder
		{
			public void registerSupportedElementsAndAttributes(FmtFailure product)
			{
				// Registers select as optional: the supplier reads the current value from the
				// product, and the consumer feeds a parsed value back through select. The base
				// class then registers its own elements.
				FmtFailure fmtFailure = product;
				Objects.requireNonNull(fmtFailure);
				this.supportOptionalAttribute(FmtFailure.ATTR_SELECT, new SelectSupplier(fmtFailure), new SelectConsumer(this));
				base.registerSupportedElementsAndAttributes((FmtSequenceBase)product);
			}

			public FmtFailure.Builder select(string value)
			{
				// The field is not written directly; the assignment is passed to with as a
				// SelectAssigner, which sets the field once it is given the product.
				return (FmtFailure.Builder)base.with(new SelectAssigner(value));
			}

			private static void applySelect(string value, FmtFailure product)
			{
				product.select = Optional.ofNullable(value);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public override void registerSupportedElementsAndAttributes(FmtSequenceBase sequence)
			{
				this.registerSupportedElementsAndAttributes((FmtFailure)sequence);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public override void registerSupportedElementsAndAttributes(FmtBase formatter)
			{
				this.registerSupportedElementsAndAttributes((FmtFailure)formatter);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public override void registerSupportedElementsAndAttributes(DefaultContent content)
			{
				this.registerSupportedElementsAndAttributes((FmtFailure)content);
			}

			protected internal Builder(FmtFailure product) : base(product)
			{
			}

			internal sealed class SelectSupplier : Supplier
			{
				private readonly FmtFailure product;

				internal SelectSupplier(FmtFailure product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getSelect();
				}
			}

			internal sealed class SelectConsumer : Consumer
			{
				private readonly FmtFailure.Builder target;

				internal SelectConsumer(FmtFailure.Builder target)
				{
					this.target = target;
				}

				public void accept(object value)
				{
					this.target.select((string)value);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			internal sealed class SelectAssigner : Consumer
			{
				private readonly string value;

				internal SelectAssigner(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FmtFailure.Builder.applySelect(this.value, (FmtFailure)product);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}
		}

		private sealed class FailureFunction : Function
		{
			internal FailureFunction()
			{
			}

			/// <summary>
			/// The formatted text becomes the failure message unchanged.
			/// </summary>
			public object apply(object message)
			{
				return FmtResult.failure((string)message);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
