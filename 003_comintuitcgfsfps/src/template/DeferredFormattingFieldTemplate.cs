/*
 * Wraps a field template so that processing it writes nothing to the parent output context and
 * instead registers fields with the form model, through addDeferredFormatting, for formatting
 * later. process is the entry point. A single field is registered directly. For a
 * MultiFieldTemplate, the member list is walked with forEach and a small Consumer that carries the
 * form model and input context. That Consumer hands each member to deferFormatting, which makes
 * the same addDeferredFormatting call.
 */
namespace com.intuit.cg.fs.fps.template
{
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.model;
	using System.Runtime.CompilerServices;
	using System.Diagnostics.CodeAnalysis;
	using IKVM.Attributes;

	public class DeferredFormattingFieldTemplate : ProxyFieldTemplate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(30)]
		private static void deferFormatting(FormFieldAccess formModel, InputContext inCtx, FieldTemplate actualField)
		{
			formModel.addDeferredFormatting(inCtx, actualField);
		}

		[LineNumberTable(new byte[]
	{
		159, 160, 105
	}), MethodImpl(MethodImplOptions.NoInlining)]
		public DeferredFormattingFieldTemplate(FieldTemplate actual)
			: base(actual)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
	{
		159, 167, 135, 136,
		103, 119, 162, 138
	})]
		public override void process(FormFieldAccess formModel, TableModel tableModel, InputContext inCtx, FieldContainerOutputContext parentOutCtx)
		{
			FieldTemplate actual = this.getActual();
			// Only the direct members of a multi-field are registered; the multi-field itself is
			// not, and a member that is itself a multi-field is registered whole rather than
			// expanded.
			if (actual is MultiFieldTemplate)
			{
				MultiFieldTemplate multiField = (MultiFieldTemplate)actual;
				multiField.getFields().forEach(new DeferredFormattingConsumer(formModel, inCtx));
			}
			else
			{
				formModel.addDeferredFormatting(inCtx, actual);
			}
		}

		/// <summary>
		/// Adapts deferFormatting to java.util.function.Consumer so it can be passed to forEach;
		/// the captured form model and input context are the same for every member.
		/// </summary>
		private sealed class DeferredFormattingConsumer : java.util.function.Consumer
		{
			private readonly FormFieldAccess formModel;
			private readonly InputContext inCtx;

			internal DeferredFormattingConsumer(FormFieldAccess formModel, InputContext inCtx)
			{
				this.formModel = formModel;
				this.inCtx = inCtx;
			}

			public void accept(object actualField)
			{
				DeferredFormattingFieldTemplate.deferFormatting(this.formModel, this.inCtx, (FieldTemplate)actualField);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
