/*
 * Treats two barcode field templates as one field. A value no longer than the split count is drawn
 * as a single barcode in the left or right slot. A longer value is cut in two and drawn as
 * segments 0 and 1 of a two-segment barcode, and both segments share one file id. Before saving or
 * rendering, if the barcode has a file-id formatter but no file id, the value is formatted to
 * derive one, and a copy of this template that carries that id does the work; otherwise this
 * template is used as is. Small nested classes adapt private methods to the Java functional
 * interfaces that the optional-style filter, map and orElseGet calls expect.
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
using PdfJustification = com.intuit.cg.fs.fps.api.pdf.PdfJustification;
using PdfUtil = com.intuit.cg.fs.fps.pdf.PdfUtil;
using StringUtil = com.intuit.cg.fs.fps.util.StringUtil;
using FpsAlignmentHorizontal = com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal;
using FpsBarcode = com.intuit.cg.fs.fps.ml.FpsBarcode;
using FmtResult = com.intuit.cg.fs.fps.ml.formatter.FmtResult;
using FmtSequence = com.intuit.cg.fs.fps.ml.formatter.FmtSequence;
using java.lang;
using System.Collections.Generic;

public class BarcodeM417PairFieldTemplate : MultiFieldTemplate
{
  /// <summary>
  /// Barcode settings taken from the left field; copies made by the private constructor replace
  /// them with a version carrying a file id, and renderValue derives per-segment settings from
  /// them.
  /// </summary>
  private com.intuit.cg.fs.fps.ml.FpsBarcode barcode;
  /// <summary>
  /// Slot used for a single barcode unless justification is right, and for segment 0 when the value
  /// is split.
  /// </summary>
  private BarcodeFieldTemplate left;
  /// <summary>
  /// Slot used for a right-justified single barcode and for segment 1.
  /// </summary>
  private BarcodeFieldTemplate right;
  /// <summary>
  /// Segment index and total count passed to the barcode builder when a value is split in two.
  /// </summary>
  private const int SEGMENT_LEFT = 0;
  private const int SEGMENT_RIGHT = 1;
  private const int SEGMENT_COUNT = 2;
  [MethodImpl(MethodImplOptions.NoInlining)]
  public BarcodeM417PairFieldTemplate(java.util.List fields)
    : base(fields)
  {
    // Both casts fail unless the first two fields are barcode field templates, and the barcode
    // settings come from the left one only.
    left = (BarcodeFieldTemplate) this.getFields().get(0);
    right = (BarcodeFieldTemplate) this.getFields().get(1);
    this.barcode = left.getBarcode();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private java.util.List getFieldsAsList(MultiFieldTemplate multiFieldTemplate) => (java.util.List) multiFieldTemplate.getFields().stream().collect(java.util.stream.Collectors.toList());

  [MethodImpl(MethodImplOptions.NoInlining)]
  private BarcodeM417PairFieldTemplate(BarcodeM417PairFieldTemplate m417PairFieldTemplate, string fileId)
    : base(m417PairFieldTemplate.getFieldsAsList(m417PairFieldTemplate))
  {
    left = m417PairFieldTemplate.left;
    right = m417PairFieldTemplate.right;
    this.barcode = (FpsBarcode) FpsBarcode.builder(m417PairFieldTemplate.barcode).fileId(fileId).build();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private FieldTemplate calculateFileIdAndAdaptFieldTemplate(
    FmtSequence seq,
    string value,
    InputContext inCtx,
    OutputContext fieldOutCtx)
  {
    // Runs the file-id formatter on the raw value; if that gives no result, the template id is
    // supplied instead, and the chosen id is built into a fresh copy.
    FmtResult fmtResult = seq.format(value, inCtx, fieldOutCtx);
    return  new BarcodeM417PairFieldTemplate(this, fmtResult.getOrElse(new IdSupplier(this)));
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private bool hasNoFileIdForSave(FmtSequence fmtSequence) => !this.barcode.getFileId().isPresent();

  [MethodImpl(MethodImplOptions.NoInlining)]
  private FieldTemplate adaptForSave(
    string s,
    InputContext inputContext,
    OutputContext outputContext,
    FmtSequence fmtSequence)
  {
    return (FieldTemplate) this.calculateFileIdAndAdaptFieldTemplate(fmtSequence, s, inputContext, outputContext);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private bool hasNoFileIdForRender(FmtSequence fmtSequence) => !this.barcode.getFileId().isPresent();

  [MethodImpl(MethodImplOptions.NoInlining)]
  private FieldTemplate adaptForRender(
    string s,
    InputContext inputContext,
    OutputContext outputContext,
    FmtSequence fmtSequence)
  {
    return (FieldTemplate) this.calculateFileIdAndAdaptFieldTemplate(fmtSequence, s, inputContext, outputContext);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private static Integer halfLength(string s) => Integer.valueOf(s.Length / 2);

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override void saveValue(
    string value,
    InputContext inCtx,
    OutputContext fieldOutCtx,
    FormFieldAccess formModel)
  {
    // Empty values are neither registered nor stored.
    if (StringUtil.isEmpty(value))
      return;
    // Registers this template itself, not the adapted copy, with the form model before the value
    // is stored.
    formModel.addField((FieldTemplate) this);
    // Resolves to a copy with a derived file id when a formatter exists and no id is set, and to
    // this template otherwise.
    FieldTemplate fieldTemplate = (FieldTemplate) this.barcode.getFileIdFormatter().filter(new SaveFilter(this)).map(new SaveAdapter(this, value, inCtx, fieldOutCtx)).orElse(this);
    fieldTemplate.addValue(formModel, value);
    // Metadata processing also receives this template and the raw value, not the copy.
    formModel.processMetadata(this, inCtx, value);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override bool addValue(FormFieldAccess formModel, string value) => ((PageModel) formModel.getPage(this.getPageNumber())).addValue((FieldTemplate) this, value);

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override bool renderField(
    PageWriter pageWriter,
    Field field,
    InputContext inCtx,
    OutputContext fieldOutCtx,
    FpsAlignmentHorizontal justification)
  {
    string str = field.getValue();
    // The file id is derived from the raw field value, while the barcode itself is drawn from the
    // formatted value below.
    FieldTemplate fieldTemplate = (FieldTemplate) this.barcode.getFileIdFormatter().filter(new RenderFilter(this)).map(new RenderAdapter(this, str, inCtx, fieldOutCtx)).orElse(this);
    return fieldTemplate.renderValue(pageWriter, field.getFormattedValue(inCtx, fieldOutCtx));
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override bool renderValue(PageWriter pageWriter, string value)
  {
    // With no explicit split count, half the length is used: a 10-character value gives 5, so it
    // is split.
    int num1 = ((Integer) this.barcode.getSplitCount().orElseGet(new HalfLengthSupplier(value))).intValue();
    // Only a value no longer than the split count stays whole; with the default split count this
    // holds only for an empty string, where 0 is not more than 0.
    if (value.Length <= num1)
      return pageWriter.addBarcode417(!PdfJustification.RIGHT.equals((object) this.getJustification()) ? this.left : this.right, value, this.barcode);
    // The cut point is always half the length, whatever the split count: an 11-character value
    // puts 5 characters on the left and 6 on the right.
    int num2 = value.Length / 2;
    // Both segments get the same file id; the template id is used when the barcode has none.
    string str = (string) this.barcode.getFileId().orElseGet(new IdSupplier(this));
    int num3 = pageWriter.addBarcode417(this.left, value.Substring(0, num2), (FpsBarcode) FpsBarcode.builder(this.barcode).fileId(str).segmentCount(Integer.valueOf(SEGMENT_COUNT)).segmentIndex(Integer.valueOf(SEGMENT_LEFT)).build()) ? 1 : 0;
    // The right segment is drawn only if the left one was added, and the method returns true only
    // when both were added.
    if (num3 != 0)
      num3 = pageWriter.addBarcode417(this.right, value.Substring(num2), (FpsBarcode) FpsBarcode.builder(this.barcode).fileId(str).segmentCount(Integer.valueOf(SEGMENT_COUNT)).segmentIndex(Integer.valueOf(SEGMENT_RIGHT)).build()) ? 1 : 0;
    return num3 != 0;
  }

  /// <summary>
  /// Predicate wrapper that lets the optional-style filter call hasNoFileIdForSave.
  /// </summary>
  private sealed class SaveFilter : java.util.function.Predicate
  {
    private readonly BarcodeM417PairFieldTemplate owner;

    internal SaveFilter(BarcodeM417PairFieldTemplate owner)
    {
      this.owner = owner;
    }

    public bool test(object fmtSequence) => owner.hasNoFileIdForSave((FmtSequence) fmtSequence);

    public java.util.function.Predicate @and(java.util.function.Predicate other) => java.util.function.Predicate.__DefaultMethods.and(this, other);

    public java.util.function.Predicate negate() => java.util.function.Predicate.__DefaultMethods.negate(this);

    public java.util.function.Predicate @or(java.util.function.Predicate other) => java.util.function.Predicate.__DefaultMethods.or(this, other);
  }

  /// <summary>
  /// Function wrapper that carries the value and the contexts captured at save time into
  /// adaptForSave.
  /// </summary>
  private sealed class SaveAdapter : java.util.function.Function
  {
    private readonly BarcodeM417PairFieldTemplate owner;
    private readonly string value;
    private readonly InputContext inCtx;
    private readonly OutputContext fieldOutCtx;

    internal SaveAdapter(BarcodeM417PairFieldTemplate owner, string value, InputContext inCtx, OutputContext fieldOutCtx)
    {
      this.owner = owner;
      this.value = value;
      this.inCtx = inCtx;
      this.fieldOutCtx = fieldOutCtx;
    }

    public object apply(object fmtSequence) => owner.adaptForSave(value, inCtx, fieldOutCtx, (FmtSequence) fmtSequence);

    public java.util.function.Function compose(java.util.function.Function before) => java.util.function.Function.__DefaultMethods.compose(this, before);

    public java.util.function.Function andThen(java.util.function.Function after) => java.util.function.Function.__DefaultMethods.andThen(this, after);
  }

  /// <summary>
  /// Predicate wrapper for the render path, calling hasNoFileIdForRender.
  /// </summary>
  private sealed class RenderFilter : java.util.function.Predicate
  {
    private readonly BarcodeM417PairFieldTemplate owner;

    internal RenderFilter(BarcodeM417PairFieldTemplate owner)
    {
      this.owner = owner;
    }

    public bool test(object fmtSequence) => owner.hasNoFileIdForRender((FmtSequence) fmtSequence);

    public java.util.function.Predicate @and(java.util.function.Predicate other) => java.util.function.Predicate.__DefaultMethods.and(this, other);

    public java.util.function.Predicate negate() => java.util.function.Predicate.__DefaultMethods.negate(this);

    public java.util.function.Predicate @or(java.util.function.Predicate other) => java.util.function.Predicate.__DefaultMethods.or(this, other);
  }

  /// <summary>
  /// Function wrapper that carries the raw field value and the contexts captured at render time
  /// into adaptForRender.
  /// </summary>
  private sealed class RenderAdapter : java.util.function.Function
  {
    private readonly BarcodeM417PairFieldTemplate owner;
    private readonly string value;
    private readonly InputContext inCtx;
    private readonly OutputContext fieldOutCtx;

    internal RenderAdapter(BarcodeM417PairFieldTemplate owner, string value, InputContext inCtx, OutputContext fieldOutCtx)
    {
      this.owner = owner;
      this.value = value;
      this.inCtx = inCtx;
      this.fieldOutCtx = fieldOutCtx;
    }

    public object apply(object fmtSequence) => owner.adaptForRender(value, inCtx, fieldOutCtx, (FmtSequence) fmtSequence);

    public java.util.function.Function compose(java.util.function.Function before) => java.util.function.Function.__DefaultMethods.compose(this, before);

    public java.util.function.Function andThen(java.util.function.Function after) => java.util.function.Function.__DefaultMethods.andThen(this, after);
  }

  /// <summary>
  /// Supplies the template id lazily, only when no formatted or preset file id exists.
  /// </summary>
  private sealed class IdSupplier : java.util.function.Supplier
  {
    private readonly BarcodeM417PairFieldTemplate owner;

    internal IdSupplier(BarcodeM417PairFieldTemplate owner)
    {
      this.owner = owner;
    }

    public object get() => owner.getId();
  }

  /// <summary>
  /// Supplies the default split count lazily, only when the barcode sets none.
  /// </summary>
  private sealed class HalfLengthSupplier : java.util.function.Supplier
  {
    private readonly string value;

    internal HalfLengthSupplier(string value)
    {
      this.value = value;
    }

    public object get() => BarcodeM417PairFieldTemplate.halfLength(value);
  }
}
}
