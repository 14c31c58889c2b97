namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// The description of a form or field.
	/// </summary>
	public sealed class PdfInfoDescription : global::com.intuit.cg.fs.fps.ml.common.DefaultContent, PdfInfoElement, global::com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "description";

		private Optional text;

		/// <summary>
		/// text starts as an empty Optional rather than null, so getText never returns null.
		/// </summary>
		private PdfInfoDescription()
			: base(TAG)
		{
			text = Optional.empty();
		}

		public static Builder builder()
		{
			return new Builder(new PdfInfoDescription());
		}

		public Optional getText()
		{
			return text;
		}

		public bool accept(PdfInfoVisitor visitor)
		{
			// A description has no children, so the walk is only enter then exit. exit always
			// runs, and the result is false if either step returned false.
			bool keepGoing = visitor.enter(this);
			return visitor.exit(this) && keepGoing;
		}

		public global::com.intuit.cg.fs.fps.ml.common.Container getFields()
		{
			// This is always a fresh empty list, because a description holds no fields or tables.
			return Containers.list();
		}

		public global::com.intuit.cg.fs.fps.ml.common.Container getTables()
		{
			return Containers.list();
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public Container getChildElements()
		{
			// This list is always empty, because a description carries only its text attribute.
			Container children = Containers.mutableList();
			return children.immutable();
		}

		public class Builder : DefaultContent.DefaultBuilder
		{
			public Builder(PdfInfoDescription product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PdfInfoDescription product)
			{
				// The getter reads the product's current Optional. The setter goes through
				// text(string), so parsed and programmatic values take the same path.
				supportOptionalAttribute("text", Lambda.Get(() => product.text), Lambda.Set(v => text((string)v)));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				// The base calls this overload; the cast throws InvalidCastException for any other
				// content type.
				registerSupportedElementsAndAttributes((PdfInfoDescription)dc);
			}

			public virtual Builder text(string value)
			{
				// The assignment is queued through with() instead of set at once. A null value
				// becomes an empty Optional, not a null field.
				return (Builder)with(Lambda.Set(t => ((PdfInfoDescription)t).text = Optional.ofNullable(value)));
			}

			public virtual new PdfInfoDescription build()
			{
				return (PdfInfoDescription)base.build();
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
				// Each Lambda holds a single delegate. Calling a method whose delegate was not
				// supplied throws NullReferenceException.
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
