/*
 * Writes a text field's content through a PageWriter, either as a field value formatted with the
 * input and output contexts and the caller's justification, or as a plain string passed through
 * checkUrlInjection and aligned by the template's own justification.
 */
using Field = com.intuit.cg.fs.fps.format.Field;
namespace com.intuit.cg.fs.fps.template
{
  using com.intuit.cg.fs.fps.context;
  using com.intuit.cg.fs.fps.ml;
  using com.intuit.cg.fs.fps.ml.pdfinfo;
  using com.intuit.cg.fs.fps.ml.printformat;
  using com.intuit.cg.fs.fps.pdf;

  public class TextFieldTemplate : PhysicalFieldTemplate
  {
    public TextFieldTemplate(PdfInfoField field, PdfInfoRegion region, PfmlBaseField pfField, float rotation) : base(field, region, pfField, rotation)
    {
    }

    public override bool renderField(PageWriter pageWriter, Field field, InputContext inCtx, OutputContext fieldOutCtx, FpsAlignmentHorizontal justification)
    {
      // PdfUtil.justification converts the FPS alignment into the PDF writer's form; addText's
      // result is returned unchanged.
      return pageWriter.addText(this, field.getFormattedValue(inCtx, fieldOutCtx), com.intuit.cg.fs.fps.pdf.PdfUtil.justification(justification));
    }

    public override bool renderValue(PageWriter pageWriter, string value)
    {
      return pageWriter.addText(this, com.intuit.cg.fs.fps.pdf.PdfUtil.checkUrlInjection(value), getJustification());
    }
  }
}
