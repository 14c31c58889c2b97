namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A table of a form: its rows of fields and the row layout it repeats.
	/// </summary>
	public sealed class PdfInfoTable : global::com.intuit.cg.fs.fps.ml.common.DefaultContent, PdfInfoElement, global::com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "table";

		/// <summary>
		/// Both are empty until the builder sets them; a null value keeps them empty.
		/// </summary>
		private Optional id;
		private Optional template;
		/// <summary>
		/// Grows one row per row step, in the order given, and is frozen by build.
		/// </summary>
		private Container rows;

		private PdfInfoTable()
			: base(TAG)
		{
			id = Optional.empty();
			template = Optional.empty();
			rows = Containers.list();
		}

		public static Builder builder()
		{
			return new Builder(new PdfInfoTable());
		}

		public Optional getTemplate()
		{
			return template;
		}

		public Container getRows()
		{
			return rows;
		}

		public bool accept(PdfInfoVisitor visitor)
		{
			bool keepGoing = visitor.enter(this);
			// Only rows are walked. The template is listed by getChildElements but is not visited
			// here.
			java.util.Iterator it0 = rows.iterator();
			while (keepGoing && it0.hasNext())
			{
				keepGoing = ((PdfInfoElement)it0.next()).accept(visitor);
			}
			// exit runs even after an early stop; the result is false if either the rows or exit
			// said stop.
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
			// Null when no id was given.
			return (string)id.orElse(null);
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public Container getChildElements()
		{
			Container children = Containers.mutableList();
			if (template.isPresent())
			{
				// The template comes before the rows, so it is written first.
				children = children.add(template.get());
			}
			children = children.addAll(rows);
			return children.immutable();
		}

		public class Builder : DefaultContent.DefaultBuilder
		{
			public Builder(PdfInfoTable product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PdfInfoTable product)
			{
				// The id attribute is optional; when it is absent the field stays empty.
				supportOptionalAttribute("id", Lambda.Get(() => product.id), Lambda.Set(v => id((string)v)));
				supportElement("template", Lambda.Get(() => PdfInfoTableTemplate.builder()), Lambda.Set(h => template((PdfInfoTableTemplate)((ContentHandler)h).build())));
				supportElement("row", Lambda.Get(() => PdfInfoTableRow.builder()), Lambda.Set(h => row((PdfInfoTableRow)((ContentHandler)h).build())));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((PdfInfoTable)dc);
			}

			public virtual Builder id(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoTable)t).id = Optional.ofNullable(value)));
			}

			public virtual Builder template(PdfInfoTableTemplate value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoTable)t).template = Optional.ofNullable(value)));
			}

			public virtual Builder row(PdfInfoTableRow value)
			{
				// Appends, so rows keep the order of the row elements.
				return (Builder)with(Lambda.Set(t => { PdfInfoTable p = (PdfInfoTable)t; p.rows = p.rows.add(value); }));
			}

			/// <summary>
			/// This hides the base build rather than overriding it. The freeze below runs only when
			/// build is called through a PdfInfoTable.Builder reference.
			/// </summary>
			public virtual new PdfInfoTable build()
			{
				with(Lambda.Set(t => { PdfInfoTable p = (PdfInfoTable)t; p.rows = p.rows.immutable(); }));
				return (PdfInfoTable)base.build();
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
