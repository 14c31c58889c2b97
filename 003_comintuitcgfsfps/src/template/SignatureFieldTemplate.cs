/*
 * Wraps a field template as a signature field. The constructor builds one SignatureField from this
 * template's id and physical region plus the PfmlSignature's type and person, and asSignature
 * exposes it as a one-element stream. Both processing entry points, process and processElement,
 * first check the form's print options. When signatures are to be skipped, the field is processed
 * through a HiddenFieldTemplate wrapping this template. Otherwise the base class handles it as
 * usual.
 */
using Field = com.intuit.cg.fs.fps.format.Field;
namespace com.intuit.cg.fs.fps.template
{
	using com.intuit.cg.fs.fps.api.signature;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.model;
	using System.Runtime.CompilerServices;
	using System.Diagnostics.CodeAnalysis;
	using IKVM.Attributes;

	public class SignatureFieldTemplate : ProxyFieldTemplate
	{
		private SignatureField signature;

        [LineNumberTable(new byte[]
	{
		159, 176, 137, 118,
		150, 121
	}), MethodImpl(MethodImplOptions.NoInlining)]
	public SignatureFieldTemplate(FieldTemplate actual, PfmlSignature pfmlSignature) : base(actual)
		{
			// An absent type defaults to JUST_TO_PRINT_TODAY and an absent person to NONE, so the
			// SignatureField always gets both.
			SignatureType signatureType = (SignatureType)pfmlSignature.getType().orElse(SignatureType.JUST_TO_PRINT_TODAY);
			SignaturePerson signaturePerson = (SignaturePerson)pfmlSignature.getPerson().orElse(SignaturePerson.NONE);
			this.signature = new SignatureField(this.getId(), this.getPhysicalRegion(), signatureType, signaturePerson);
		}

		[LineNumberTable(new byte[]
	{
		159, 187, 141, 103,
		107, 162, 141
	}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void process(FormFieldAccess formModel, TableModel tableModel, InputContext inCtx, FieldContainerOutputContext parentOutCtx)
		{
			if (formModel.getPrintOptions().isSkipFillSignatures())
			{
				// Processing goes through the hidden wrapper instead of base.process, so the
				// normal processing path does not run for this field.
				HiddenFieldTemplate hidden = new HiddenFieldTemplate(this);
				((FieldTemplate)hidden).process(formModel, tableModel, inCtx, parentOutCtx);
			}
			else
			{
				base.process(formModel, tableModel, inCtx, parentOutCtx);
			}
		}

        [LineNumberTable(new byte[]
    {
	9, 142, 103, 206
    }), MethodImpl(MethodImplOptions.NoInlining)]
        public override Field processElement(FmlElement element, InputContext parentCtx, FieldContainerOutputContext parentOutCtx, LegacyFormModel form)
		{
			// The same skip check as process, on the LegacyFormModel path; the hidden wrapper's
			// Field becomes this method's result.
			if (form.getPrintOptions().isSkipFillSignatures())
			{
				HiddenFieldTemplate hidden = new HiddenFieldTemplate(this);
				return ((FieldTemplate)hidden).processElement(element, parentCtx, parentOutCtx, form);
			}
			return base.processElement(element, parentCtx, parentOutCtx, form);
		}

		public override bool isSignature()
		{
			return true;
		}

		[LineNumberTable(79),
	Signature("()Ljava/util/stream/Stream<Lcom/intuit/cg/fs/fps/api/signature/SignatureField;>;"), MethodImpl(MethodImplOptions.NoInlining)]
		public override java.util.stream.Stream asSignature()
		{
			return java.util.stream.Stream.of(signature);
		}
	}
}
