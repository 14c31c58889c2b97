using Field = com.intuit.cg.fs.fps.format.Field;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.template
{
  /**
   * Barcode M417 chained field template class
   */
  public class BarcodeM417ChainedFieldTemplate : MultiFieldTemplate
  {

    private Container barcodeFields;
    private FpsBarcode barcode;

    private const int SEGMENT_FIRST = 0;

    /**
     * Default split count
     */
    private const int DEFAULT_SPLIT_COUNT = 1000;

    /**
     * Construct barcode chained Field Template
     *
     * @param fields field templates
     */
    public BarcodeM417ChainedFieldTemplate(java.util.List fields) : base(fields)
    {
      // Fails fast with a cast exception if any entry is not a BarcodeFieldTemplate, so later
      // casts of barcodeFields entries cannot fail.
      for (int i = 0; i < fields.size(); i++)
      {
        BarcodeFieldTemplate checkedField = (BarcodeFieldTemplate)fields.get(i);
      }
      this.barcodeFields = (Container)fields.stream().collect(Containers.toList());
      // The first field's barcode settings are the template for every segment; an empty list
      // throws here.
      this.barcode = ((BarcodeFieldTemplate)this.barcodeFields.get(SEGMENT_FIRST)).getBarcode();
    }

    /**
     * Store the field for rendering. Evaluate according to provided FpsBarcode
     * configuration
     * 
     * @param value the value to be saved.
     * @param inCtx the input context
     * @param fieldOutCtx field output context
     * @param formModel the form field access object used to store field and its
     *        text value for the form.
     */
    public override void saveValue(string value, InputContext inCtx, OutputContext fieldOutCtx, FormFieldAccess formModel)
    {
      if (!StringUtil.isEmpty(value))
      {
        formModel.addField(this);
        FieldTemplate bftToAdd = this;
        java.util.Optional fileIdFormatter = this.barcode.getFileIdFormatter();
        // The file id is worked out from the value only when no fixed id is configured; a copy of
        // this template carries it, leaving this instance unchanged.
        if (fileIdFormatter.isPresent() && isFileIdBehindREF((FmtSequence)fileIdFormatter.get()))
        {
          bftToAdd = calculateFileIdAndAdaptFieldTemplate((FmtSequence)fileIdFormatter.get(), value, inCtx, fieldOutCtx);
        }
        bftToAdd.addValue(formModel, value);
        formModel.processMetadata(this, inCtx, value);
      }
    }

    /**
     * Add value to form model.
     *
     * @param formModel the form field access object used to store field and its
     *        text value for the form.
     * @param value the value.
     * @return true if the value was successfully added to the form fields.
     */
    public override bool addValue(FormFieldAccess formModel, string value)
    {
      PageModel page = formModel.getPage(getPageNumber());
      return page.addValue(this, value);
    }

    /**
     * Render the given field. The field template is adapted to the file id if
     * needed, then the formatted value is rendered.
     *
     * @param pageWriter the page writer to write to a pdf page.
     * @param field the form field to render
     * @param inCtx the input context
     * @param fieldOutCtx field output context
     * @param justification the pdf justification.
     * @return true if stuff was added to the pdf.
     */
    public override bool renderField(PageWriter pageWriter, Field field, InputContext inCtx, OutputContext fieldOutCtx,
        FpsAlignmentHorizontal justification)
    {
      string text = field.getValue();
      FieldTemplate bftToAdd = this;
      java.util.Optional fileIdFormatter = this.barcode.getFileIdFormatter();
      // Repeats the file id step from saveValue because the adapted copy is not kept between
      // saving and rendering.
      if (fileIdFormatter.isPresent() && isFileIdBehindREF((FmtSequence)fileIdFormatter.get()))
      {
        bftToAdd = calculateFileIdAndAdaptFieldTemplate((FmtSequence)fileIdFormatter.get(), text, inCtx, fieldOutCtx);
      }

      return bftToAdd.renderValue(pageWriter, field.getFormattedValue(inCtx, fieldOutCtx));
    }

    /**
     * Render the given value. A value longer than the split count is split into
     * segments, each added as its own barcode to the pdf.
     *
     * @param pageWriter the page writer to write to a pdf page.
     * @param value the value to render
     *
     * @return true if stuff was added to the pdf.
     */
    public override bool renderValue(PageWriter pageWriter, string value)
    {

      int splitCount = ((java.lang.Integer)barcode.getSplitCount().orElse(java.lang.Integer.valueOf(DEFAULT_SPLIT_COUNT))).intValue();

      if (value.Length > splitCount)
      {

        // Rounds up so no segment exceeds the split count, e.g. 2500 chars with split 1000 gives 3
        // segments.
        int segmentCount = (int)System.Math.Ceiling((double)value.Length / (double)splitCount);
        // Rounds down, e.g. 2500 / 3 = 833, so the last segment picks up the leftover characters
        // (834).
        int singleSegmentLength = value.Length / segmentCount;
        // Every segment carries the same file id so the chained barcodes can be matched together;
        // without a configured id the template's own id is used.
        string fileId = (string)barcode.getFileId().orElseGet(new IdSupplier(this));

        int currentSegmentStartIndex = 0;
        bool barcodesAdded = true;
        // Stops at the first barcode the writer fails to add, so a failure leaves a partial chain
        // and returns false.
        for (int segmentIndex = 0; segmentIndex < segmentCount && barcodesAdded; segmentIndex++)
        {
          FpsBarcode.Builder barcodeSegmentBuilder = FpsBarcode.builder(this.barcode);
          barcodeSegmentBuilder.fileId(fileId);
          barcodeSegmentBuilder.segmentCount(java.lang.Integer.valueOf(segmentCount));
          barcodeSegmentBuilder.segmentIndex(java.lang.Integer.valueOf(segmentIndex));

          int currentSegmentEndIndex = currentSegmentStartIndex + singleSegmentLength;
          // avoid end index pointing at location outside of string range; the last segment takes the rest
          if (currentSegmentEndIndex > value.Length || segmentIndex == segmentCount - 1)
          {
            currentSegmentEndIndex = value.Length;
          }
          // Segment i is placed in field i, so the value needs no more segments than there are
          // fields, or the lookup goes out of range.
          barcodesAdded = pageWriter.addBarcode417((BarcodeFieldTemplate)barcodeFields.get(segmentIndex),
              value.Substring(currentSegmentStartIndex, currentSegmentEndIndex - currentSegmentStartIndex),
              (FpsBarcode)barcodeSegmentBuilder.build());
          currentSegmentStartIndex = currentSegmentEndIndex;

        }
        return barcodesAdded;
      }
      else
      {
        BarcodeFieldTemplate firstBarcodeField = (BarcodeFieldTemplate)barcodeFields.get(SEGMENT_FIRST);
        return pageWriter.addBarcode417(firstBarcodeField, value, this.barcode);
      }
    }

    private bool isFileIdBehindREF(FmtSequence fmt)
    {
      return !this.barcode.getFileId().isPresent();
    }

    private FieldTemplate calculateFileIdAndAdaptFieldTemplate(FmtSequence fmt, string text, InputContext inCtx,
        OutputContext fieldOutCtx)
    {
      FmtResult result = fmt.format(text, inCtx, fieldOutCtx);
      // Falls back to this template's id when formatting yields no result.
      return new BarcodeM417ChainedFieldTemplate(this, (string)result.getOrElse(new IdSupplier(this)));
    }

    /**
     * Copy constructor
     *
     * @param orig the original
     * @param fileId the file id
     */
    private BarcodeM417ChainedFieldTemplate(BarcodeM417ChainedFieldTemplate orig, string fileId) : base(orig.getFieldsAsList(orig))
    {
      // The copy shares the segment field list with the original; only the barcode gets the new
      // file id.
      this.barcodeFields = orig.barcodeFields;
      this.barcode = (FpsBarcode)FpsBarcode.builder(orig.barcode).fileId(fileId).build();
    }

    private java.util.List getFieldsAsList(MultiFieldTemplate orig)
    {
      return (java.util.List)orig.getFields().stream().collect(java.util.stream.Collectors.toList());
    }

    /**
     * Supplies the id of the owning field template.
     */
    private sealed class IdSupplier : java.util.function.Supplier
    {
      private readonly BarcodeM417ChainedFieldTemplate owner;

      internal IdSupplier(BarcodeM417ChainedFieldTemplate owner)
      {
        this.owner = owner;
      }

      public object get()
      {
        return owner.getId();
      }
    }
  }
}
