/*
 * Models a form control record with six optional properties (pageCount, printAfter, printSequence,
 * md5, revisionMd5, timestamp) and builds it through a fluent Builder. Each builder setter wraps
 * its argument in a small Consumer action and hands it to the base builder's with method. When an
 * action's accept runs against an FpsInfoFormControl, it calls one of the static assign methods,
 * which replaces the matching Optional field. For attribute-driven population,
 * registerSupportedElementsAndAttributes pairs each attribute name with a Supplier that reads the
 * product's current Optional and a Consumer that feeds a string back through the builder's text
 * setter. The product instance is shared: suppliers read from it and actions write to it.
 */
using IKVM.Attributes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.common;
using java.util.function;

namespace com.intuit.cg.fs.fps.ml.fpsinfo
{
	public class FpsInfoFormControl : FpsBase
	{
		/// <summary>
		/// builder() passes this tag to the constructor, which forwards it to the FpsBase
		/// constructor.
		/// </summary>
		public const string TAG = "control";

		/// <summary>
		/// Returns the stored Optional itself. It starts empty and changes only when an action runs
		/// assignPageCount on this instance.
		/// </summary>
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public virtual java.util.Optional getPageCount()
		{
			return pageCount;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public virtual java.util.Optional getPrintAfter()
		{
			return printAfter;
		}

		/// <summary>
		/// Holds a Double, so fractional positions such as 2.5 can be stored. It is set either from
		/// text through ContentBuilder.parseDouble or directly from a Double.
		/// </summary>
		[Signature("()Ljava/util/Optional<Ljava/lang/Double;>;")]
		public virtual java.util.Optional getPrintSequence()
		{
			return printSequence;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public virtual java.util.Optional getMd5()
		{
			return md5;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public virtual java.util.Optional getRevisionMd5()
		{
			return revisionMd5;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public virtual java.util.Optional getTimestamp()
		{
			return timestamp;
		}

		/// <summary>
		/// Each property is held as an Optional, and the constructor sets every one to
		/// Optional.empty(), so an unset property reads as empty rather than null.
		/// </summary>
		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private java.util.Optional pageCount;

		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional printAfter;

		[Signature("Ljava/util/Optional<Ljava/lang/Double;>;")]
		private java.util.Optional printSequence;

		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional md5;

		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional revisionMd5;

		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional timestamp;

		/// <summary>
		/// The constructor is protected internal, so outside code obtains instances through
		/// builder(). Initialising all six fields to empty means every getter returns a non-null
		/// Optional before any setter has run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			159, 162, 233, 55, 107, 107, 107, 107, 107, 235,
			69
		})]
		protected internal FpsInfoFormControl(string tag) : base(tag)
		{
			pageCount = java.util.Optional.empty();
			printAfter = java.util.Optional.empty();
			printSequence = java.util.Optional.empty();
			md5 = java.util.Optional.empty();
			revisionMd5 = java.util.Optional.empty();
			timestamp = java.util.Optional.empty();
		}

		/// <summary>
		/// Each call creates a new product tagged "control" and a new Builder around it, so
		/// separate builder() calls never share state.
		/// </summary>
		[LineNumberTable(25)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Builder builder()
		{
			return new Builder(new FpsInfoFormControl(TAG));
		}

		/// <summary>
		/// Fluent builder bound to one FpsInfoFormControl. Each setter returns the result of with,
		/// cast to Builder, so calls chain, e.g. builder().pageCount("3").printAfter("x").
		/// </summary>
		[Signature("Lcom/intuit/cg/fs/fps/ml/FpsBase$BaseBuilder<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoFormControl;Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoFormControl$Builder;>;")]
		public class Builder : BaseBuilder
		{
			/// <summary>
			/// Text path: parsing is delegated to ContentBuilder.parseInteger, and its result
			/// replaces the field outright, so a later call overwrites an earlier one.
			/// </summary>
			private static void assignPageCount(string value, FpsInfoFormControl p)
			{
				p.pageCount = ContentBuilder.parseInteger(value);
			}

			/// <summary>
			/// Value path: Optional.of throws NullPointerException for a null Integer. The string
			/// assigners differ because they use ofNullable.
			/// </summary>
			private static void assignPageCount(java.lang.Integer value, FpsInfoFormControl p)
			{
				p.pageCount = java.util.Optional.of(value);
			}

			/// <summary>
			/// ofNullable turns a null string into Optional.empty(), so passing null clears a
			/// previously set printAfter.
			/// </summary>
			private static void assignPrintAfter(string value, FpsInfoFormControl p)
			{
				p.printAfter = java.util.Optional.ofNullable(value);
			}

			/// <summary>
			/// Same overwrite rule as assignPageCount, but the text is parsed with
			/// ContentBuilder.parseDouble.
			/// </summary>
			private static void assignPrintSequence(string value, FpsInfoFormControl p)
			{
				p.printSequence = ContentBuilder.parseDouble(value);
			}

			/// <summary>
			/// A null Double throws in Optional.of, just as the Integer overload of assignPageCount
			/// does.
			/// </summary>
			private static void assignPrintSequence(java.lang.Double value, FpsInfoFormControl p)
			{
				p.printSequence = java.util.Optional.of(value);
			}

			/// <summary>
			/// Follows the printAfter rule: a null string empties the field, and any other string,
			/// including an empty one, is stored as is.
			/// </summary>
			private static void assignMd5(string value, FpsInfoFormControl p)
			{
				p.md5 = java.util.Optional.ofNullable(value);
			}

			private static void assignRevisionMd5(string value, FpsInfoFormControl p)
			{
				p.revisionMd5 = java.util.Optional.ofNullable(value);
			}

			private static void assignTimestamp(string value, FpsInfoFormControl p)
			{
				p.timestamp = java.util.Optional.ofNullable(value);
			}

			/// <summary>
			/// Hands the product to the base builder; the Builder adds no state of its own.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] {
				13, 105
			})]
			public Builder(FpsInfoFormControl product) : base(product)
			{
			}

			/// <summary>
			/// Bridges the base signature that takes FpsBase to the typed overload. The cast throws
			/// InvalidCastException for any other FpsBase subtype.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable(59)]
			public override void registerSupportedElementsAndAttributes(FpsBase fb)
			{
				registerSupportedElementsAndAttributes((FpsInfoFormControl)fb);
			}

			/// <summary>
			/// Registers the six attributes of this class, then lets the base register its own.
			/// Each supplier holds the product reference and reads the getter at every get() call,
			/// so it sees later changes. Each consumer casts the incoming value to string and calls
			/// the string setter. Attribute text for pageCount and printSequence therefore always
			/// takes the parse path: "4" reaches parseInteger, never Optional.of.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] {
				19, 127, 9, 127, 9, 127, 9, 127, 9, 127,
				9, 127, 9, 105
			})]
			public virtual void registerSupportedElementsAndAttributes(FpsInfoFormControl product)
			{
				supportOptionalAttribute("pageCount", new PageCountSupplier(product), new PageCountAttributeConsumer(this));
				supportOptionalAttribute("printAfter", new PrintAfterSupplier(product), new PrintAfterAttributeConsumer(this));
				supportOptionalAttribute("printSequence", new PrintSequenceSupplier(product), new PrintSequenceAttributeConsumer(this));
				supportOptionalAttribute("md5", new Md5Supplier(product), new Md5AttributeConsumer(this));
				supportOptionalAttribute("revisionMd5", new RevisionMd5Supplier(product), new RevisionMd5AttributeConsumer(this));
				supportOptionalAttribute("timestamp", new TimestampSupplier(product), new TimestampAttributeConsumer(this));
				base.registerSupportedElementsAndAttributes(product);
			}

			/// <summary>
			/// The setter itself does no parsing. The text is captured in PageCountTextAction and
			/// parsed only when that action's accept calls assignPageCount.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(80)]
			public virtual FpsInfoFormControl.Builder pageCount(string value)
			{
				return (FpsInfoFormControl.Builder)@with(new PageCountTextAction(value));
			}

			/// <summary>
			/// A null Integer is accepted here; the NullPointerException comes later, from
			/// Optional.of, when the action is accepted.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(85)]
			public virtual FpsInfoFormControl.Builder pageCount(java.lang.Integer value)
			{
				return (FpsInfoFormControl.Builder)@with(new PageCountValueAction(value));
			}

			[LineNumberTable(90)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FpsInfoFormControl.Builder printAfter(string value)
			{
				return (FpsInfoFormControl.Builder)@with(new PrintAfterAction(value));
			}

			[LineNumberTable(95)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FpsInfoFormControl.Builder printSequence(string value)
			{
				return (FpsInfoFormControl.Builder)@with(new PrintSequenceTextAction(value));
			}

			/// <summary>
			/// Same deferral as the Integer pageCount overload: a null Double fails only when the
			/// action runs.
			/// </summary>
			[LineNumberTable(100)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FpsInfoFormControl.Builder printSequence(java.lang.Double value)
			{
				return (FpsInfoFormControl.Builder)@with(new PrintSequenceValueAction(value));
			}

			[LineNumberTable(105)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FpsInfoFormControl.Builder md5(string value)
			{
				return (FpsInfoFormControl.Builder)@with(new Md5Action(value));
			}

			[LineNumberTable(110)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FpsInfoFormControl.Builder revisionMd5(string value)
			{
				return (FpsInfoFormControl.Builder)@with(new RevisionMd5Action(value));
			}

			[LineNumberTable(115)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FpsInfoFormControl.Builder timestamp(string value)
			{
				return (FpsInfoFormControl.Builder)@with(new TimestampAction(value));
			}

			/// <summary>
			/// Second bridge for the DefaultContent signature; it casts the same way and fails the
			/// same way on a foreign type.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable(59)]
			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((FpsInfoFormControl)dc);
			}

			/// <summary>
			/// Returns the product's current Optional as an object. The supplier holds the product
			/// rather than a copy of the value.
			/// </summary>
			internal sealed class PageCountSupplier : Supplier
			{
				private readonly FpsInfoFormControl product;

				internal PageCountSupplier(FpsInfoFormControl product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getPageCount();
				}
			}

			/// <summary>
			/// accept requires a string or null. Any other type fails the cast with
			/// InvalidCastException, and null reaches pageCount(string) unchanged.
			/// </summary>
			internal sealed class PageCountAttributeConsumer : Consumer
			{
				private readonly FpsInfoFormControl.Builder builder;

				internal PageCountAttributeConsumer(FpsInfoFormControl.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.pageCount((string)value);
				}

				/// <summary>
				/// Composition comes from the Consumer default method: this consumer runs first,
				/// then after.
				/// </summary>
				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			internal sealed class PrintAfterSupplier : Supplier
			{
				private readonly FpsInfoFormControl product;

				internal PrintAfterSupplier(FpsInfoFormControl product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getPrintAfter();
				}
			}

			/// <summary>
			/// Mirrors PageCountAttributeConsumer, but a null value ends up as an empty printAfter
			/// instead of being parsed.
			/// </summary>
			internal sealed class PrintAfterAttributeConsumer : Consumer
			{
				private readonly FpsInfoFormControl.Builder builder;

				internal PrintAfterAttributeConsumer(FpsInfoFormControl.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.printAfter((string)value);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			internal sealed class PrintSequenceSupplier : Supplier
			{
				private readonly FpsInfoFormControl product;

				internal PrintSequenceSupplier(FpsInfoFormControl product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getPrintSequence();
				}
			}

			/// <summary>
			/// A string value such as "1.5" travels printSequence(string), PrintSequenceTextAction
			/// and then assignPrintSequence, where parseDouble converts it.
			/// </summary>
			internal sealed class PrintSequenceAttributeConsumer : Consumer
			{
				private readonly FpsInfoFormControl.Builder builder;

				internal PrintSequenceAttributeConsumer(FpsInfoFormControl.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.printSequence((string)value);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			internal sealed class Md5Supplier : Supplier
			{
				private readonly FpsInfoFormControl product;

				internal Md5Supplier(FpsInfoFormControl product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getMd5();
				}
			}

			internal sealed class Md5AttributeConsumer : Consumer
			{
				private readonly FpsInfoFormControl.Builder builder;

				internal Md5AttributeConsumer(FpsInfoFormControl.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.md5((string)value);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			internal sealed class RevisionMd5Supplier : Supplier
			{
				private readonly FpsInfoFormControl product;

				internal RevisionMd5Supplier(FpsInfoFormControl product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getRevisionMd5();
				}
			}

			/// <summary>
			/// Routes attribute text to revisionMd5(string), so null clears the field once the
			/// resulting action is accepted.
			/// </summary>
			internal sealed class RevisionMd5AttributeConsumer : Consumer
			{
				private readonly FpsInfoFormControl.Builder builder;

				internal RevisionMd5AttributeConsumer(FpsInfoFormControl.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.revisionMd5((string)value);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			internal sealed class TimestampSupplier : Supplier
			{
				private readonly FpsInfoFormControl product;

				internal TimestampSupplier(FpsInfoFormControl product)
				{
					this.product = product;
				}

				public object get()
				{
					return product.getTimestamp();
				}
			}

			/// <summary>
			/// Routes attribute text to timestamp(string). The text is stored verbatim, because
			/// assignTimestamp does no parsing.
			/// </summary>
			internal sealed class TimestampAttributeConsumer : Consumer
			{
				private readonly FpsInfoFormControl.Builder builder;

				internal TimestampAttributeConsumer(FpsInfoFormControl.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					builder.timestamp((string)value);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Captures the raw text when the setter is called. accept casts its target to
			/// FpsInfoFormControl, so it throws InvalidCastException if applied to any other
			/// object.
			/// </summary>
			internal sealed class PageCountTextAction : Consumer
			{
				private readonly string value;

				internal PageCountTextAction(string value)
				{
					this.value = value;
				}

				public void accept(object target)
				{
					FpsInfoFormControl.Builder.assignPageCount(value, (FpsInfoFormControl)target);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Holds the Integer exactly as given, including null, until accept passes it to the
			/// Optional.of overload.
			/// </summary>
			internal sealed class PageCountValueAction : Consumer
			{
				private readonly java.lang.Integer value;

				internal PageCountValueAction(java.lang.Integer value)
				{
					this.value = value;
				}

				public void accept(object target)
				{
					FpsInfoFormControl.Builder.assignPageCount(value, (FpsInfoFormControl)target);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			internal sealed class PrintAfterAction : Consumer
			{
				private readonly string value;

				internal PrintAfterAction(string value)
				{
					this.value = value;
				}

				public void accept(object target)
				{
					FpsInfoFormControl.Builder.assignPrintAfter(value, (FpsInfoFormControl)target);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Text counterpart of PrintSequenceValueAction; the parsing happens inside accept, not
			/// at construction.
			/// </summary>
			internal sealed class PrintSequenceTextAction : Consumer
			{
				private readonly string value;

				internal PrintSequenceTextAction(string value)
				{
					this.value = value;
				}

				public void accept(object target)
				{
					FpsInfoFormControl.Builder.assignPrintSequence(value, (FpsInfoFormControl)target);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			internal sealed class PrintSequenceValueAction : Consumer
			{
				private readonly java.lang.Double value;

				internal PrintSequenceValueAction(java.lang.Double value)
				{
					this.value = value;
				}

				public void accept(object target)
				{
					FpsInfoFormControl.Builder.assignPrintSequence(value, (FpsInfoFormControl)target);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Stores the string unchanged. assignMd5 decides between empty and present using
			/// ofNullable.
			/// </summary>
			internal sealed class Md5Action : Consumer
			{
				private readonly string value;

				internal Md5Action(string value)
				{
					this.value = value;
				}

				public void accept(object target)
				{
					FpsInfoFormControl.Builder.assignMd5(value, (FpsInfoFormControl)target);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			internal sealed class RevisionMd5Action : Consumer
			{
				private readonly string value;

				internal RevisionMd5Action(string value)
				{
					this.value = value;
				}

				public void accept(object target)
				{
					FpsInfoFormControl.Builder.assignRevisionMd5(value, (FpsInfoFormControl)target);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}

			/// <summary>
			/// Last of the write actions. Like the others, it mutates whichever FpsInfoFormControl
			/// is passed to accept, not necessarily the builder's own product.
			/// </summary>
			internal sealed class TimestampAction : Consumer
			{
				private readonly string value;

				internal TimestampAction(string value)
				{
					this.value = value;
				}

				public void accept(object target)
				{
					FpsInfoFormControl.Builder.assignTimestamp(value, (FpsInfoFormControl)target);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}
		}
	}
}
