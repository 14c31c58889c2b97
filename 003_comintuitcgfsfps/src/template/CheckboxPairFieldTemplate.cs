/*
 * Groups checkbox fields into a pair: one field significant for "true" and one for "false". When
 * both are found and both use a yes/no formatter, rendering picks the true field for the exact
 * string "true" and the false field for any other value, including null. Otherwise the base
 * multi-field behavior handles rendering. Values are stored under the pair template itself.
 */
using Field = com.intuit.cg.fs.fps.format.Field;
namespace com.intuit.cg.fs.fps.template
{
using System.Runtime.CompilerServices;

using FormFieldAccess = com.intuit.cg.fs.fps.model.FormFieldAccess;
using InputContext = com.intuit.cg.fs.fps.context.InputContext;
using OutputContext = com.intuit.cg.fs.fps.context.OutputContext;
using PageModel = com.intuit.cg.fs.fps.model.PageModel;
using PageWriter = com.intuit.cg.fs.fps.pdf.PageWriter;
using PdfUtil = com.intuit.cg.fs.fps.pdf.PdfUtil;
using FpsAlignmentHorizontal = com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal;
using java.util;

public class CheckboxPairFieldTemplate : MultiFieldTemplate
{
  private CheckboxFieldTemplate trueField;
  private CheckboxFieldTemplate falseField;
  private bool yesNo;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public CheckboxPairFieldTemplate(List fields)
    : base(fields)
  {
    // Each lookup scans the whole list, so a single field significant for both values could fill
    // both slots.
    trueField = determineField(fields, "true");
    falseField = determineField(fields, "false");
    // Stays false if either field is missing, so the yes/no branches never dereference a null
    // field.
    yesNo = this.trueField != null && this.trueField.isYesNoFormatter() && this.falseField != null && this.falseField.isYesNoFormatter();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private CheckboxFieldTemplate determineField(List fieldTemplates, string value)
  {
    Iterator iterator = fieldTemplates.iterator();
    while (iterator.hasNext())
    {
      FieldTemplate fieldTemplate = (FieldTemplate) iterator.next();
      if (fieldTemplate.isValueSignificant(value))
        return (CheckboxFieldTemplate) fieldTemplate;
    }
    return (CheckboxFieldTemplate) null;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override bool renderField(
    PageWriter pageWriter,
    Field field,
    InputContext inCtx,
    OutputContext fieldOutCtx,
    FpsAlignmentHorizontal justification)
  {
    int num;
    if (yesNo)
    {
      CheckboxFieldTemplate checkboxFieldTemplate = !"true".Equals((object) field.getValue()) ? this.falseField : this.trueField;
      // The chosen field renders with the full field and the caller's justification, as if it
      // stood alone.
      num = ((FieldTemplate) checkboxFieldTemplate).renderField(pageWriter, field, inCtx, fieldOutCtx, justification) ? 1 : 0;
    }
    else
      num = base.renderField(pageWriter, field, inCtx, fieldOutCtx, justification) ? 1 : 0;
    return num != 0;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override bool renderValue(PageWriter pageWriter, string value)
  {
    int num;
    if (yesNo)
    {
      CheckboxFieldTemplate checkboxFieldTemplate = !"true".Equals((object) value) ? this.falseField : this.trueField;
      // The chosen field draws the text, passed through the URL injection check, with its own
      // justification rather than the pair's.
      num = pageWriter.addText((FieldTemplate) checkboxFieldTemplate, PdfUtil.checkUrlInjection(value), ((FieldTemplate) checkboxFieldTemplate).getJustification()) ? 1 : 0;
    }
    else
      num = base.renderValue(pageWriter, value) ? 1 : 0;
    return num != 0;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override bool addValue(FormFieldAccess formModel, string value) => ((PageModel) formModel.getPage(this.getPageNumber())).addValue((FieldTemplate) this, value);
}
}
