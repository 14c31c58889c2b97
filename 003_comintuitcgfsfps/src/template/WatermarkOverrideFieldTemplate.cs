/*
 * Wraps a field template so that its value is drawn as a watermark. renderField formats the
 * field's value with the given contexts and passes it to renderValue. renderValue hands the value
 * to PageWriter.drawWatermark along with this template and reports true. addStyle has an empty
 * body, so styles added through it are not applied to this field.
 */
using Field = com.intuit.cg.fs.fps.format.Field;
namespace com.intuit.cg.fs.fps.template
{
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.model;
	using com.intuit.cg.fs.fps.pdf;
	using System.Runtime.CompilerServices;
	using System.Diagnostics.CodeAnalysis;
	using IKVM.Attributes;

	public class WatermarkOverrideFieldTemplate : ProxyFieldTemplate
	{
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
	{
		159, 181, 105
	})]
		public override bool renderValue(PageWriter pageWriter, string value)
		{
			pageWriter.drawWatermark(this, value);
			return true;
		}

		[LineNumberTable(new byte[]
	{
		159, 163, 105
	}), MethodImpl(MethodImplOptions.NoInlining)]
		public WatermarkOverrideFieldTemplate(FieldTemplate actual) : base(actual)
		{
		}

		public override void addStyle(FormFieldAccess formModel, PfmlStyle style)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(33)]
		public override bool renderField(PageWriter pageWriter, Field field, InputContext inCtx, OutputContext fieldOutCtx, FpsAlignmentHorizontal justification)
		{
			return renderValue(pageWriter, field.getFormattedValue(inCtx, fieldOutCtx));
		}
	}
}
