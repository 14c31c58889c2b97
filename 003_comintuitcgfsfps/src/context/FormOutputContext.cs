/*
 * Answers output-context queries for one FormModel: identity strings, descriptions, options,
 * properties, page numbers, totals and header-field rendering. Queries that depend on field state
 * are sent through the inherited onActiveFieldOrElse. Each one passes a small Function for the
 * active-field case and a Supplier for the form-level case, so only the branch that matches the
 * current state is evaluated. The form-level page values come from the model's first page model,
 * or are zero when the model has no pages. The hierarchy description joins the parent's hierarchy
 * to this form's description.
 */
using System;
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.template;
using com.intuit.services.fs.common.logging;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using Objects = java.util.Objects;
namespace com.intuit.cg.fs.fps.context
{
	public class FormOutputContext : FieldContainerOutputContext
	{
		/// <summary>
		/// Never null after construction, because the constructor checks it.
		/// </summary>
		private FormModel model;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			167,
			105,
			113
		})]
		public FormOutputContext(FormModel model, OutputContext parent) : base(parent)
		{
			// The base constructor runs first, so a null parent throws before the model is
			// checked.
			this.model = (FormModel)Objects.requireNonNull(model);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable((ushort)44)]
		private static string fieldContext(FieldTemplate field)
		{
			// Example: a field whose getId() is "A1" produces "field:A1".
			return java.lang.String.format("field:%s", new object[] { field.getId() });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[LineNumberTable((ushort)44)]
		private string formContext()
		{
			return java.lang.String.format("form:%s", new object[] { model.getId() });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(68)]
		public override string getFormDescription()
		{
			// Ignores the active field and always returns the model's own description.
			return model.generateDescription();
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static string noDescription()
		{
			// Null is the field-description result when no field is active.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable((ushort)87)]
		private static string parentHierarchyDescription(string delimiter, OutputContext parentContext)
		{
			return parentContext.getFormHierarchyDescription(delimiter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable((ushort)94)]
		private static Integer zeroPage()
		{
			return Integer.valueOf(0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)105)]
		private Integer getFieldPageCopy(FieldTemplate b)
		{
			// Field-level page values come from the page model that getFieldPageOrLast returns for
			// that field, not from the first page.
			return Integer.valueOf(model.getFieldPageOrLast(b).getCopyNumber());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)113)]
		private Integer getFormPageCopy()
		{
			// An empty page list gives 0. Otherwise the first page's copy number is used, so pages
			// with copy numbers 2 and 3 give 2.
			return Integer.valueOf(!model.getPageModels().isEmpty() ? ((PageModel)model.getPageModels().get(0)).getCopyNumber() : 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)124)]
		private Integer getFieldActualPage(FieldTemplate b)
		{
			return Integer.valueOf(model.getFieldPageOrLast(b).getActualPageNumber());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)129)]
		private Integer getFormActualPage()
		{
			// Same rule as getFormPageCopy: the first page's actual page number, or 0 when the
			// model has no pages.
			return Integer.valueOf(!model.getPageModels().isEmpty() ? ((PageModel)model.getPageModels().get(0)).getActualPageNumber() : 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)140)]
		private Integer getFieldPageTotal(FieldTemplate b)
		{
			// At field level the total is the form total page count on the field's page, while
			// getFormPageTotal asks the model directly.
			return Integer.valueOf(model.getFieldPageOrLast(b).getFormTotalPageCount());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)147)]
		private Integer getFormPageTotal()
		{
			return Integer.valueOf(model.getTotalPageCount());
		}

		public virtual FormModel getFormModel()
		{
			return model;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)38)]
		public override string getAppId()
		{
			// Taken from the logger's application id, not from the model or the parent context.
			return FSLogger.getAppId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)44)]
		public override string getCurrentContext()
		{
			// Gives "field:<field id>" while a field is active, otherwise "form:<model id>".
			return (string)onActiveFieldOrElse(new FormOutputContext.FieldContextFunction(), new FormOutputContext.FormContextSupplier(this));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)50)]
		public override string getOption(string name)
		{
			return model.getOption(name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Ljava/lang/String;>;")]
		[LineNumberTable((ushort)56)]
		public override Optional getProperty(string select)
		{
			return model.getProperty(select);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)62)]
		public override string getCurrentDescription()
		{
			// Falls back to the form description when no field is active, unlike
			// getFieldDescription.
			return (string)onActiveFieldOrElse(new FormOutputContext.FieldDescriptionFunction(), new FormOutputContext.FormDescriptionSupplier(this));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)74)]
		public override string getFieldDescription()
		{
			// There is no form-level fallback here: the result is null when no field is active.
			return (string)onActiveFieldOrElse(new FormOutputContext.FieldDescriptionFunction(), new FormOutputContext.NoDescriptionSupplier());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		[LineNumberTable((ushort)80)]
		public override Optional getMaxLength()
		{
			// Returns Optional.empty() without an active field, otherwise the field template's own
			// Optional.
			return (Optional)onActiveFieldOrElse(new FormOutputContext.MaxLengthFunction(), new FormOutputContext.EmptyMaxLengthSupplier());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			36,
			108,
			120
		})]
		public override string getFormHierarchyDescription(string delimiter)
		{
			string text = model.generateDescription();
			// The fallback is null, so text2 is null whenever the parent branch does not give a
			// description.
			string text2 = (string)onParentOrElse(new FormOutputContext.ParentHierarchyFunction(delimiter), null);
			// Example: parent hierarchy "Set", delimiter " > " and form description "F" give "Set
			// > F". With a null text2 the result is just "F". When the parent is itself a form
			// context, the chain builds up one level per ancestor.
			return (text2 == null) ? text : java.lang.String.format("%s%s%s", new object[] { text2, delimiter, text });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)94)]
		public override int getPhysicalPage()
		{
			// The physical page is read from the field template's page number rather than from the
			// model, and is 0 with no active field.
			return ((Integer)onActiveFieldOrElse(new FormOutputContext.PhysicalPageFunction(), new FormOutputContext.ZeroPageSupplier())).intValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)100)]
		public override int getPageCopy()
		{
			return ((Integer)onActiveFieldOrElse(new FormOutputContext.FieldPageCopyFunction(this), new FormOutputContext.FormPageCopySupplier(this))).intValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)119)]
		public override int getActualPage()
		{
			return ((Integer)onActiveFieldOrElse(new FormOutputContext.FieldActualPageFunction(this), new FormOutputContext.FormActualPageSupplier(this))).intValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)135)]
		public override int getPageTotal()
		{
			return ((Integer)onActiveFieldOrElse(new FormOutputContext.FieldPageTotalFunction(this), new FormOutputContext.FormPageTotalSupplier(this))).intValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)153)]
		public override java.lang.Boolean shouldRenderHeaderField(FpsHeaderFieldOccurrence occurence)
		{
			// Boxes the model's primitive boolean into java.lang.Boolean to match the interface's
			// return type.
			return java.lang.Boolean.valueOf(model.shouldRenderHeaderField(occurence));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)159)]
		public override FmtNumericResult calculateTotal(InputContext inCtx, string table, string field, FmtTotal.Type type)
		{
			// Leaves the whole calculation to the model. The active field and the parent context
			// are not consulted.
			return model.calculateTotal(inCtx, table, field, type);
		}

		/// <summary>
		/// Stateless, but a new instance is created on every call. compose and andThen only forward
		/// to the Function interface defaults.
		/// </summary>
		private sealed class FieldContextFunction : Function
		{
			internal FieldContextFunction()
			{
			}

			public object apply(object field)
			{
				return FormOutputContext.fieldContext((FieldTemplate)field);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps the owning context so that the private formContext is called only when no field is
		/// active.
		/// </summary>
		private sealed class FormContextSupplier : Supplier
		{
			private readonly FormOutputContext context;

			internal FormContextSupplier(FormOutputContext context)
			{
				this.context = context;
			}

			public object get()
			{
				return context.formContext();
			}
		}

		private sealed class FieldDescriptionFunction : Function
		{
			internal FieldDescriptionFunction()
			{
			}

			public object apply(object field)
			{
				return ((FieldTemplate)field).getDescription();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class FormDescriptionSupplier : Supplier
		{
			private readonly FormOutputContext context;

			internal FormDescriptionSupplier(FormOutputContext context)
			{
				this.context = context;
			}

			public object get()
			{
				return context.getFormDescription();
			}
		}

		/// <summary>
		/// Gives null through noDescription, which getFieldDescription uses as its no-field result.
		/// </summary>
		private sealed class NoDescriptionSupplier : Supplier
		{
			internal NoDescriptionSupplier()
			{
			}

			public object get()
			{
				return FormOutputContext.noDescription();
			}
		}

		private sealed class MaxLengthFunction : Function
		{
			internal MaxLengthFunction()
			{
			}

			public object apply(object field)
			{
				return ((FieldTemplate)field).getMaxLength();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Gives an empty Optional, the form-level answer for maximum length.
		/// </summary>
		private sealed class EmptyMaxLengthSupplier : Supplier
		{
			internal EmptyMaxLengthSupplier()
			{
			}

			public object get()
			{
				return Optional.empty();
			}
		}

		/// <summary>
		/// Captures the delimiter, because apply receives only the parent context.
		/// </summary>
		private sealed class ParentHierarchyFunction : Function
		{
			private readonly string delimiter;

			internal ParentHierarchyFunction(string delimiter)
			{
				this.delimiter = delimiter;
			}

			public object apply(object parentContext)
			{
				return FormOutputContext.parentHierarchyDescription(delimiter, (OutputContext)parentContext);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Needs no context, since the page number comes straight from the field template passed to
		/// apply.
		/// </summary>
		private sealed class PhysicalPageFunction : Function
		{
			internal PhysicalPageFunction()
			{
			}

			public object apply(object field)
			{
				return Integer.valueOf(((FieldTemplate)field).getPageNumber());
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Supplies a boxed 0, so getPhysicalPage returns 0 when no field is active.
		/// </summary>
		private sealed class ZeroPageSupplier : Supplier
		{
			internal ZeroPageSupplier()
			{
			}

			public object get()
			{
				return FormOutputContext.zeroPage();
			}
		}

		/// <summary>
		/// The page-copy, actual-page and page-total callbacks each capture the owning context,
		/// because they read its private model.
		/// </summary>
		private sealed class FieldPageCopyFunction : Function
		{
			private readonly FormOutputContext context;

			internal FieldPageCopyFunction(FormOutputContext context)
			{
				this.context = context;
			}

			public object apply(object field)
			{
				return context.getFieldPageCopy((FieldTemplate)field);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Defers to getFormPageCopy, so an empty page list yields 0 instead of an index error.
		/// </summary>
		private sealed class FormPageCopySupplier : Supplier
		{
			private readonly FormOutputContext context;

			internal FormPageCopySupplier(FormOutputContext context)
			{
				this.context = context;
			}

			public object get()
			{
				return context.getFormPageCopy();
			}
		}

		private sealed class FieldActualPageFunction : Function
		{
			private readonly FormOutputContext context;

			internal FieldActualPageFunction(FormOutputContext context)
			{
				this.context = context;
			}

			public object apply(object field)
			{
				return context.getFieldActualPage((FieldTemplate)field);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class FormActualPageSupplier : Supplier
		{
			private readonly FormOutputContext context;

			internal FormActualPageSupplier(FormOutputContext context)
			{
				this.context = context;
			}

			public object get()
			{
				return context.getFormActualPage();
			}
		}

		/// <summary>
		/// Unboxed by getPageTotal through intValue(), so it relies on getFieldPageTotal returning
		/// a non-null Integer.
		/// </summary>
		private sealed class FieldPageTotalFunction : Function
		{
			private readonly FormOutputContext context;

			internal FieldPageTotalFunction(FormOutputContext context)
			{
				this.context = context;
			}

			public object apply(object field)
			{
				return context.getFieldPageTotal((FieldTemplate)field);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class FormPageTotalSupplier : Supplier
		{
			private readonly FormOutputContext context;

			internal FormPageTotalSupplier(FormOutputContext context)
			{
				this.context = context;
			}

			/// <summary>
			/// Used only when no field is active, and takes the page count from the model as a
			/// whole.
			/// </summary>
			public object get()
			{
				return context.getFormPageTotal();
			}
		}
	}
}
