using Field = com.intuit.cg.fs.fps.format.Field;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.printformat;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.template
{
  /**
   * Special field template that renders both dollars and pennies.
   * 
   * Example configuration:
   *
   *  &lt;fld-std-form:fld id="U$00000_001" name="__hiddenRef1" orientation="h" embedded-font="Helvetica-5" x="96" y="483" size="1DCOMB" len="16" split-penny="yes"/>
   *  &lt;fld-std-form:fld id="CC$00000_001" name="CC$00000_001" orientation="h" embedded-font="Helvetica-5" x="100" y="485" size="1DCOMB" len="2" split-penny="yes-comb"/>
   *  &lt;fld-std-form:fld id="DD$00000_001" name="DD$00000_001" orientation="h" embedded-font="Helvetica-6" x="113" y="484" size="1DCOMB" len="13" split-penny="yes-comb"/>
   */
  public class SplitPenniesFieldTemplate : ProxyFieldTemplate
  {
    private PfmlSplitPennies splitPennies;

    private java.util.Optional penniesField;

    /**
     * Wraps dollar field template to contribute split pennies field to rendered
     * form.
     *
     * @param fields the fields
     * @param splitPennies the split pennies
     */
    public SplitPenniesFieldTemplate(java.util.List fields, PfmlSplitPennies splitPennies) : base((FieldTemplate)fields.get(0))
    {
      this.splitPennies = splitPennies;
      // With a single field there is no pennies box, and the cents part is dropped from rendering.
      this.penniesField = fields.size() <= 1 ? java.util.Optional.empty()
          : java.util.Optional.ofNullable(new PenniesFieldTemplate(this, (FieldTemplate)fields.get(1)));
    }

    /**
     * Splits combined value into USD and penny.
     * 
     * @param combinedValue the combined dollar and penny value
     * @return array with dollar and penny
     */
    private string[] split(string combinedValue)
    {
      string[] parts = new string[2];
      if (!StringUtil.isEmpty(combinedValue) && !PfmlSplitPennies.NO.equals(splitPennies))
      {
        int lenOfValue = combinedValue.Length;
        int pennySplitIndex = combinedValue.IndexOf('.');
        // No dot, or a trailing dot, means there are no cents digits: the whole value is the
        // dollar part.
        if (pennySplitIndex < 0 || pennySplitIndex == lenOfValue - 1)
        {
          parts[0] = combinedValue;
          if (PfmlSplitPennies.YES.equals(splitPennies))
          {
            // Only YES fills missing cents with "00"; other modes leave the pennies part null, so
            // no pennies box is printed.
            parts[1] = "00";
          }
        }
        else
        {
          // The dollar part keeps the dot, e.g. "12.5" gives "12." and "5".
          parts[0] = combinedValue.Substring(0, pennySplitIndex + 1);
          parts[1] = combinedValue.Substring(pennySplitIndex + 1, lenOfValue - (pennySplitIndex + 1));
          // A single cents digit is padded on the right under YES, so "12.5" prints cents "50",
          // not "05".
          if (PfmlSplitPennies.YES.equals(splitPennies) && pennySplitIndex == lenOfValue - 2)
          {
            parts[1] = parts[1] + "0";
          }
        }
      }
      else
      {
        // Empty input or NO mode passes the value through whole, with no pennies part.
        parts[0] = combinedValue;
      }
      return parts;
    }

    public override bool renderField(PageWriter pageWriter, Field field, InputContext inCtx, OutputContext fieldOutCtx,
        FpsAlignmentHorizontal justification)
    {

      bool result = false;
      string[] splitValues = split(field.getValue());

      // Nothing is drawn, and false is returned, when the dollar part is empty.
      if (!StringUtil.isEmpty(splitValues[0]))
      {
        FieldTemplate dollarField = getActual();
        Field s = new Field(field.getFormat(), splitValues[0]);
        // The dollar part is rendered through a new Field so the original field keeps its combined
        // value.
        dollarField.renderField(pageWriter, s, inCtx, fieldOutCtx, justification);
        if (penniesField.isPresent() && splitValues[1] != null)
        {
          ((PenniesFieldTemplate)penniesField.get()).renderValue(pageWriter, splitValues[1]);
        }
        result = true;
      }

      return result;
    }

    public override bool renderValue(PageWriter pageWriter, string value)
    {

      bool result = false;
      string[] splitValues = split(value);

      if (!StringUtil.isEmpty(splitValues[0]))
      {
        getActual().renderValue(pageWriter, splitValues[0]);
        if (penniesField.isPresent() && splitValues[1] != null)
        {
          ((PenniesFieldTemplate)penniesField.get()).renderValue(pageWriter, splitValues[1]);
        }
        result = true;
      }

      return result;
    }

    public override void addStyle(FormFieldAccess formModel, PfmlStyle style)
    {
      base.addStyle(formModel, style);
      if (penniesField.isPresent())
      {
        addStyle(formModel, style, (PenniesFieldTemplate)penniesField.get());
      }
    }

    private static void addStyle(FormFieldAccess formModel, PfmlStyle style, PenniesFieldTemplate x)
    {
      x.addStyle(formModel, style);
    }

    public override bool addValue(FormFieldAccess formModel, string value)
    {
      PageModel page = formModel.getPage(getPageNumber());
      return page.addValue(this, value);
    }

    /**
     * checks the input value in a form field for the occurrence of strings
     * formatted as URLs
     *
     * @param formModel the form model
     * @param inCtx the request input context
     * @param annotations the field URL annotations
     */
    public override void checkAnnotations(FormFieldAccess formModel, InputContext inCtx,
        Container annotations)
    {
      // Annotation checks go to the pennies field when one exists, otherwise to the dollar field.
      FieldTemplate target = penniesField.isPresent() ? (FieldTemplate)penniesField.get() : getActual();
      target.checkAnnotations(formModel, inCtx, annotations);
    }

    /**
     * Pennies field template
     */
    public class PenniesFieldTemplate : ProxyFieldTemplate
    {

      public PenniesFieldTemplate(SplitPenniesFieldTemplate owner, FieldTemplate actual) : base(actual)
      {
      }

      public override PdfJustification getJustification()
      {
        // Cents always start at the left edge of their box, whatever the configured justification.
        return PdfJustification.LEFT;
      }

      public override bool renderValue(PageWriter pageWriter, string value)
      {
        // Comb fields spread the cents one character per cell; other fields draw plain text. Both
        // pass the value through URL injection checking first.
        bool actual = getActual() is CombFieldTemplate ? pageWriter
            .addCombText((CombFieldTemplate)getActual(), PdfUtil.checkUrlInjection(value), getJustification())
            : pageWriter.addText(this, PdfUtil.checkUrlInjection(value), getJustification());
        return actual;
      }
    }
  }
}
