namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// Root of a PdfInfo document: the fields shared by the forms, and each form's pages, fields
	/// and tables.
	/// </summary>
	public sealed class PdfInfoRoot : global::com.intuit.cg.fs.fps.ml.common.DefaultContent, PdfInfoElement, global::com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		/// <summary>
		/// Root tag name; it is passed to the base constructor as this element's tag.
		/// </summary>
		public const string TAG = "PdfInfoML";

		/// <summary>
		/// Empty until the builder's common step runs; a null value keeps it empty through
		/// Optional.ofNullable.
		/// </summary>
		private Optional common;
		/// <summary>
		/// Grows one form per form step, in the order given, and is swapped for its immutable form
		/// when build runs.
		/// </summary>
		private Container forms;

		private PdfInfoRoot()
			: base(TAG)
		{
			common = Optional.empty();
			forms = Containers.list();
		}

		/// <summary>The document as PdfInfoML text.</summary>
		public string toXml()
		{
			return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.toXml(this);
		}

		public static Builder builder()
		{
			return new Builder(new PdfInfoRoot());
		}

		public Optional getCommon()
		{
			return common;
		}

		public Container getForms()
		{
			return forms;
		}

		public bool accept(PdfInfoVisitor visitor)
		{
			bool keepGoing = visitor.enter(this);
			// Wrapping the optional common in a zero- or one-element list lets it share the loop
			// and stop rule used for forms, so common is always visited before any form.
			java.util.Iterator it0 = getCommon().isPresent() ? com.intuit.cg.fs.fps.util.Containers.list().add(getCommon().get()).iterator() : com.intuit.cg.fs.fps.util.Containers.list().iterator();
			// Once any child returns false, the remaining children are skipped.
			while (keepGoing && it0.hasNext())
			{
				keepGoing = ((PdfInfoElement)it0.next()).accept(visitor);
			}
			java.util.Iterator it1 = forms.iterator();
			while (keepGoing && it1.hasNext())
			{
				keepGoing = ((PdfInfoElement)it1.next()).accept(visitor);
			}
			// exit is called before the && is evaluated, so it runs even after an early stop; the
			// walk continues only if both the children and exit said so.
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

		/// <summary>
		/// The form with the given id, or null.
		/// </summary>
		public PdfInfoForm getForm(string formId)
		{
			java.util.Iterator iterator = forms.iterator();
			while (iterator.hasNext())
			{
				PdfInfoForm form = (PdfInfoForm)iterator.next();
				// A null formId matches no form, not even one whose id is null. With duplicate
				// ids, the first form in list order wins.
				if (formId != null && formId.Equals(form.getId()))
				{
					return form;
				}
			}
			return null;
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public Container getChildElements()
		{
			Container children = Containers.mutableList();
			if (common.isPresent())
			{
				children = children.add(common.get());
			}
			// Forms follow common, so the serialized order is common first, then each form.
			children = children.addAll(forms);
			return children.immutable();
		}

		public class Builder : DefaultContent.DefaultBuilder
		{
			public Builder(PdfInfoRoot product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PdfInfoRoot product)
			{
				supportElement("common", Lambda.Get(() => PdfInfoCommon.builder()), Lambda.Set(h => common((PdfInfoCommon)((ContentHandler)h).build())));
				supportElement("form", Lambda.Get(() => PdfInfoForm.builder()), Lambda.Set(h => form((PdfInfoForm)((ContentHandler)h).build())));
				// The base registration runs after the two tags registered here.
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((PdfInfoRoot)dc);
			}

			public virtual Builder common(PdfInfoCommon value)
			{
				// A later call replaces an earlier value.
				return (Builder)with(Lambda.Set(t => ((PdfInfoRoot)t).common = Optional.ofNullable(value)));
			}

			public virtual Builder form(PdfInfoForm value)
			{
				// Each call appends, keeping insertion order; duplicate forms are not checked.
				return (Builder)with(Lambda.Set(t => { PdfInfoRoot p = (PdfInfoRoot)t; p.forms = p.forms.add(value); }));
			}

			public override PdfInfoRoot build()
			{
				// forms is swapped for its immutable form before base.build hands out the product.
				with(Lambda.Set(t => { PdfInfoRoot p = (PdfInfoRoot)t; p.forms = p.forms.immutable(); }));
				return (PdfInfoRoot)base.build();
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
