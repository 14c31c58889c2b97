/*
 * Formats a value by reading an option from the output context, chosen by the required "select"
 * attribute, and ignores the input text. Builder creates the formatter and sets select. The
 * "select" attribute is registered with a getter that reads the product and a setter that goes
 * through Builder.select. Builder.select wraps the value in SelectSetter, which writes it into the
 * product through assignSelect.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using IKVM.Attributes;
using java.util.function;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	public sealed class FmtOption : FmtBase
	{

        public const string TAG = "option";

        private string select;

        /// <summary>
        /// Stores the value on the product and returns it, so the nested builder classes can set
        /// the private field.
        /// </summary>
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(15)]
        internal static string assignSelect(FmtOption product, string value)
        {
            product.select = value;
            return value;
        }


		public string getSelect()
		{
			return this.select;
		}


		/// <summary>
		/// Passes the same "option" tag as TAG to the base.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 170, 109 })]
		protected internal FmtOption() : base("option")
		{
		}


		[LineNumberTable(23)]
		public static Builder builder()
		{
			// Each call makes a new, empty FmtOption, so the returned builder works on its own
			// product.
			return new Builder(new FmtOption());
		}


		[LineNumberTable(39)]
		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			// Only select is used. The input text and input context take no part in the result.
			return FmtResult.of(outCtx.getOption(this.select));
		}


		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtBase$BaseBuilder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtOption;Lcom/intuit/cg/fs/fps/ml/formatter/FmtOption$Builder;>;")]
		public class Builder : FmtBase.BaseBuilder
		{

			[LineNumberTable(new byte[] { 159, 188, 105 })]
			protected internal Builder(FmtOption product) : base((FmtBase)product)
			{
			}


			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[LineNumberTable(42)]
			public override void registerSupportedElementsAndAttributes(FmtBase fb)
			{
				// Casts to FmtOption, so passing any other FmtBase throws InvalidCastException.
				this.registerSupportedElementsAndAttributes((FmtOption)fb);
			}


			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[LineNumberTable(42)]
			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				this.registerSupportedElementsAndAttributes((FmtOption)dc);
			}


			[LineNumberTable(new byte[]
			{
				2, 127, 9, 105
			})]
			public virtual void registerSupportedElementsAndAttributes(FmtOption product)
			{
				java.util.Objects.requireNonNull(product);
				// Marks "select" as required. The consumer sends parsed values through select(),
				// the same path as direct builder calls.
				this.supportRequiredAttribute("select", new SelectSupplier(product), new SelectConsumer(this));
				// Base registration runs after the "select" attribute is added.
				base.registerSupportedElementsAndAttributes((FmtBase)product);
			}


			[LineNumberTable(58)]
			public virtual Builder select(string select)
			{
				// The SelectSetter holds only the string. It writes it into the product when it is
				// accepted.
				return (Builder)this.with(new SelectSetter(select));
			}


			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			[LineNumberTable(58)]
			private static void applySelect(string value, FmtOption product)
			{
				FmtOption.assignSelect(product, value);
			}


			[SpecialName]
			internal sealed class SelectSupplier : Supplier
			{
				private readonly FmtOption product;

				internal SelectSupplier(FmtOption product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getSelect();
				}
			}


			[SpecialName]
			internal sealed class SelectConsumer : Consumer
			{
				private readonly Builder builder;

				internal SelectConsumer(Builder builder)
				{
					this.builder = builder;
				}

                public void accept(object b)
                {
                    this.builder.select((string) b);
                }


                [SpecialName]
                public Consumer andThen(Consumer b)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, b);
                }
			}


			[SpecialName]
			internal sealed class SelectSetter : Consumer
			{
				private readonly string value;

				internal SelectSetter(string value)
				{
					this.value = value;
				}

				public void accept(object b)
				{
					Builder.applySelect(this.value, (FmtOption)b);
				}


                [SpecialName]
                public Consumer andThen(Consumer b)
                {
                    return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, b);
                }
            }
		}
	}
}
