/*
 * Writes an overflow table on the same page as its form. Before the base class writes the table, a
 * blank spacer paragraph is added to push the table down to its template region. The constructor
 * turns off side borders and table spacing, and the header hooks are empty, so the table sits
 * flush with no simple header.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.model;
using com.intuit.services.fs.common.exception;
using com.belvolio.text;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.statement
{
  [SourceFile("TableOverflowSamePage.java")]
  [Modifiers(Modifiers.Public | Modifiers.Super)]
  public class TableOverflowSamePage : TableOverflowStatement
  {
    public const float FOOTER_OFFSET = 20f;
    private const float OFFSET_FUDGE_FACTOR = 18f;

    [Throws(new string[] {"com.intuit.services.fs.common.exception.DomainException"})]
    [LineNumberTable(new byte[] {14, 109, 121, 101, 112, 141, 108, 108, 108, 253, 69, 226, 61, 130, 173, 103})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void write(Document document)
    {
      try
      {
        // The spacer height is pageTop minus (region top minus bottom margin), and the font size
        // is that height less 18. For example, pageTop 700, region top 300 and bottom margin 36
        // give 700 - 264 = 436, so the size is 418.
        float pageTop = document.top((float) ((double) document.topMargin()));
        float regionTop = (float) ((double) this.getTableTemplate().getRegion().getTop() - (double) document.bottomMargin());
        float spacerHeight = (float) ((double) pageTop - (double) regionTop);
        Font font = new Font(1, (float) ((double) spacerHeight - OFFSET_FUDGE_FACTOR), 0);
        Paragraph paragraph = new Paragraph(" ", font);
        // All paragraph spacing is zeroed so the only vertical space the spacer takes comes from
        // its font size.
        paragraph.setSpacingBefore(0.0f);
        paragraph.setSpacingAfter(0.0f);
        paragraph.setExtraParagraphSpace(0.0f);
        document.add((Element) paragraph);
      }
      catch (DocumentException ex)
      {
        // If the spacer fails, the table itself is never written, because base.write is only
        // reached after a successful add.
        throw new DomainException((Exception) ex);
      }
      base.write(document);
    }

    [LineNumberTable(new byte[] {159, 175, 138, 103, 103, 107, 107})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal TableOverflowSamePage(LegacyFormModel form, LegacyTableModel table)
      : base(form, table)
    {
      this.tableBorderLeft = false;
      this.tableBorderRight = false;
      this.tableSpacingBefore = 0.0f;
      this.tableSpacingAfter = 0.0f;
    }

    /// <summary>
    /// Left empty so the overflow table is drawn without the simple header.
    /// </summary>
    protected internal override void writeSimpleHeader()
    {
    }

    protected internal override void fillSimpleHeader()
    {
    }
  }
}
