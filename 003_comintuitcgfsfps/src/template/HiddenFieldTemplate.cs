/*
 * Wraps another field template as a hidden variant: rendering a field or a value returns what
 * isValueSignificant reports for the value and does not hand the page writer on, and annotation
 * checks are skipped. The wrapped template goes to the ProxyFieldTemplate base at construction.
 */
using Field = com.intuit.cg.fs.fps.format.Field;
namespace com.intuit.cg.fs.fps.template
{
	using PageWriter = com.intuit.cg.fs.fps.pdf.PageWriter;
	using InputContext = com.intuit.cg.fs.fps.context.InputContext;
	using OutputContext = com.intuit.cg.fs.fps.context.OutputContext;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using FormFieldAccess = com.intuit.cg.fs.fps.model.FormFieldAccess;
	using FpsAlignmentHorizontal = com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal;

	public class HiddenFieldTemplate : ProxyFieldTemplate
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 172, 105})]
		public HiddenFieldTemplate(FieldTemplate actual) : base(actual)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 184, 103})]
		public override bool renderField(PageWriter pageWriter, Field field, InputContext inCtx, OutputContext fieldOutCtx, FpsAlignmentHorizontal justification)
		{
			string value = field.getValue();
			// Only the raw value from getValue is tested; the contexts and the justification play
			// no part in the result.
			return isValueSignificant(value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(52)]
		public override bool renderValue(PageWriter pageWriter, string value)
		{
			// Uses the same test as renderField, so both paths give the same answer for the same
			// string.
			return isValueSignificant(value);
		}

		/// <summary>
		/// Left empty, so nothing is checked or added to the container for this field.
		/// </summary>
		[IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/model/FormFieldAccess;Lcom/intuit/cg/fs/fps/context/InputCont" +
			"ext;Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/template/Annotation" +
			"Template;>;)V")]
		public override void checkAnnotations(FormFieldAccess formModel, InputContext inCtx, Container annotations)
		{
		}
	}
}
