/*
 * Renders one signed value across two field templates: a leading minus sign is split off and shown
 * by template 0 as the value "true", and the rest goes to template 1. Type, format, fill pattern
 * and annotation checks all come from template 1. Values are stored on the page model against this
 * combined template itself, and renderField reaches the two parts only through renderValue.
 */
using Field = com.intuit.cg.fs.fps.format.Field;
namespace com.intuit.cg.fs.fps.template
{
	using PageWriter = com.intuit.cg.fs.fps.pdf.PageWriter;
	using InputContext = com.intuit.cg.fs.fps.context.InputContext;
	using OutputContext = com.intuit.cg.fs.fps.context.OutputContext;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using FormFieldAccess = com.intuit.cg.fs.fps.model.FormFieldAccess;
	using PfmlFormat = com.intuit.cg.fs.fps.ml.printformat.PfmlFormat;
	using FpsAlignmentHorizontal = com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal;
	using StringUtil = com.intuit.cg.fs.fps.util.StringUtil;
	using List = java.util.List;

	public class SplitMinusFieldTemplate : MultiFieldTemplate
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/intuit/cg/fs/fps/template/FieldTemplate;>;)V")]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 173, 105})]
		public SplitMinusFieldTemplate(List fields) : base(fields)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {8, 130, 168, 171, 115, 201, 175})]
		public override bool renderValue(PageWriter pageWriter, string value)
		{
			// Stays 0 for an empty value, so nothing is drawn and false is returned.
			int rendered = 0;
			if (!StringUtil.isEmpty(value))
			{
				// Example: "-42" sends "true" to template 0 and "42" to template 1, while "42"
				// goes to template 1 unchanged.
				if (java.lang.String.instancehelper_charAt(value, 0) == '-')
				{
					// The result from template 0 does not affect the value this method returns.
					getFieldTemplate(0).renderValue(pageWriter, "true");
					value = java.lang.String.instancehelper_substring(value, 1);
				}
				// A lone "-" leaves an empty string here, and template 1 still receives it.
				rendered = getFieldTemplate(1).renderValue(pageWriter, value) ? 1 : 0;
			}
			return rendered != 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(38)]
		public override string getType()
		{
			// The reported type comes from template 1, so formatting follows the value part and
			// not the sign part.
			return getFieldTemplate(1).getType();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(45)]
		public override PfmlFormat getFormatForType(string type)
		{
			return getFieldTemplate(1).getFormatForType(type);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(52)]
		public override bool renderField(PageWriter pageWriter, Field field, InputContext inCtx, OutputContext fieldOutCtx, FpsAlignmentHorizontal justification)
		{
			// The field is formatted with both contexts before the sign is split off; the
			// justification is not passed on.
			return renderValue(pageWriter, field.getFormattedValue(inCtx, fieldOutCtx));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {32, 109})]
		public override bool addValue(FormFieldAccess formModel, string value)
		{
			// The page is looked up by this template's page number, and the value is kept under
			// this combined template rather than under either part.
			com.intuit.cg.fs.fps.model.PageModel page = formModel.getPage(getPageNumber());
			var added = page.addValue(this, value);
			return added;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(89)]
		public override string getFillAllPattern()
		{
			return getFieldTemplate(1).getFillAllPattern();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/model/FormFieldAccess;Lcom/intuit/cg/fs/fps/context/InputCont" +
			"ext;Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/template/AnnotationTemplate;" +
			">;)V")]
		[IKVM.Attributes.LineNumberTable(new byte[] {45, 113})]
		public override void checkAnnotations(FormFieldAccess formModel, InputContext inCtx, Container annotations)
		{
			// Only template 1 checks annotations; template 0 is not consulted.
			getFieldTemplate(1).checkAnnotations(formModel, inCtx, annotations);
		}
	}
}
