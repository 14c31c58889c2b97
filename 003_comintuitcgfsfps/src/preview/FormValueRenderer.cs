/*
 * Records the values of one form's fields into a form-value builder, in place of drawing them on a
 * page. The constructor picks the key the form is filed under and its status marks. Each add
 * method reduces its input to a string and passes it to addField. addField stores the value only
 * while the form is unbuilt, the text is non-empty, and the field has a physical region or virtual
 * fields are allowed. Virtual fields are allowed only while tableOverflowed processes the rows
 * that are left. Drawing, watermark and image calls record nothing. close builds the form and adds
 * it to the formset builder it was given.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.format;
using Justification = com.intuit.cg.fs.fps.api.pdf.PdfJustification;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.formvalue;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.render;
using com.intuit.cg.fs.fps.statement;
using com.intuit.cg.fs.fps.template;
using com.intuit.service.fps.api;
using java.lang;
using java.util;
using IKVM.Attributes;
using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;

namespace com.intuit.cg.fs.fps.preview
{
    public class FormValueRenderer : AbstractRenderStrategy
    {
        /// <summary>
        /// This is the target that close adds the finished form to.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private FormValueFormset.Builder formsetBuilder;

        /// <summary>
        /// Created once in the constructor from the formset builder. Every recorded field goes into
        /// it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private FormValueForm.Builder formBuilder;

        /// <summary>
        /// True only while tableOverflowed is running. It lets fields with no physical region be
        /// recorded.
        /// </summary>
        private bool renderVirtuals;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159,
            127,
            131,
            138,
            103,
            103,
            134,
            103,
            166,
            135,
            109,
            135,
            195,
            141,
            104,
            135,
            179,
            104,
            147,
            177,
            134,
            241,
            82
        })]
        public FormValueRenderer(FormModel form, PrintOptions printOptions, FormValueFormset.Builder formsetBuilder, bool smartWorksheet) : base((LegacyFormModel)form)
        {
            var num = smartWorksheet ? 1 : 0;
            this.formsetBuilder = formsetBuilder;
            var text = form.getId();
            // A smart worksheet is filed under its parent form. The parent's CID wins over the
            // parent's id. For example, a worksheet whose parent has CID "X" is keyed "X". If the
            // CID is null, the parent's id is used, and with no parent the worksheet keeps its own
            // id.
            if (num != 0)
            {
                var parentForm = (FormModel)form.getParentForm().orElse(null);
                if (parentForm != null)
                {
                    text = parentForm.getId();
                    var cid = parentForm.getFml().getCID();
                    if (cid != null)
                    {
                        text = cid;
                    }
                }
            }
            formBuilder = formsetBuilder.form(text);
            // The app location is set only when the form has a print-list entry.
            var plmlForm = form.getPrintListForm();
            if (plmlForm != null)
            {
                formBuilder.appLocation(plmlForm.getAppLocation());
            }
            var template = form.getTemplate();
            // A template that is not final marks the form "doNotFile". A smart worksheet is then
            // also marked "smartWorksheet", so one form can get both status calls.
            if (template != null && !template.isFinal())
            {
                formBuilder.status("doNotFile");
            }
            if (num != 0)
            {
                formBuilder.status("smartWorksheet");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            160,
            119,
            226,
            69,
            240,
            69,
            178,
            167,
            145,
            114,
            115,
            134,
            136,
            114,
            194
        })]
        private bool addField(FieldTemplate fieldTemplate, string text, string status)
        {
            // Returns true only when a field was recorded. It returns false when close has already
            // built the form, when the text is null or empty, or when the field has no physical
            // region outside an overflow. For example, a virtual field with text "12" gives false
            // in normal rendering and true inside tableOverflowed.
            var num = 0;
            if (!formBuilder.isBuilt() && text != null && String.instancehelper_length(text) > 0)
            {
                var physicalRegion = fieldTemplate.getPhysicalRegion();
                if (physicalRegion != null || renderVirtuals)
                {
                    var @field = formBuilder.field(fieldTemplate.getId());
                    // The raw text is stored without formatting, typed by the template's preferred
                    // type.
                    @field.simpleValue(text).type(fieldTemplate.getPreferredType());
                    if (status != null)
                    {
                        @field.status(status);
                    }
                    // Each recorded field is built at once and added to the form, so a field id
                    // written twice is added twice.
                    formBuilder.add((Element)@field.build());
                    num = 1;
                }
            }
            return num != 0;
        }

        [Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/pdf/Page;>;")]
        public override List getPages()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(147)]
        public override bool addBarcode25(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
        {
            // All barcode kinds store the raw code text with status "barcode". Barcode options are
            // ignored.
            return addField(fieldTemplate, code, "barcode");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(155)]
        public override bool addBarcode39(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
        {
            return addField(fieldTemplate, code, "barcode");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(163)]
        public override bool addBarcode417(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
        {
            return addField(fieldTemplate, code, "barcode");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(171)]
        public override bool addBarcodePostnet(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
        {
            return addField(fieldTemplate, code, "barcode");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(179)]
        public override bool addCheckmark(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
        {
            // The check state is stored as the string "true" or "false". Because that string is
            // never empty, an unchecked box is recorded too, given a physical region.
            var num = check ? 1 : 0;
            return addField(fieldTemplate, Boolean.toString(num != 0), null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(187)]
        public override bool addCheckRectangle(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
        {
            var num = check ? 1 : 0;
            return addField(fieldTemplate, Boolean.toString(num != 0), null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(195)]
        public override bool addText(FieldTemplate fieldTemplate, string text, Justification justification)
        {
            // The text methods ignore justification, scale and the chaining limit, and store the
            // text as given.
            return addField(fieldTemplate, text, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(204)]
        public virtual bool addScaledText(FieldTemplate fieldTemplate, string text, Justification justification, float scale)
        {
            return addField(fieldTemplate, text, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(212)]
        public override bool addChainedText(ChainedFieldTemplate fieldTemplate, string text, int maxScaleFactor)
        {
            return addField(fieldTemplate, text, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(220)]
        public override bool addCombText(CombFieldTemplate fieldTemplate, string text, Justification justification)
        {
            return addField(fieldTemplate, text, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(228)]
        public override bool addMultiLineText(MultiLineFieldTemplate fieldTemplate, string text, Justification justification)
        {
            return addField(fieldTemplate, text, null);
        }

        /// <summary>
        /// Boxes, underlines and watermarks have no value to record, so these methods do nothing.
        /// </summary>
        public override void drawBox(FieldTemplate field, float lineWidth)
        {
        }

        public override void drawUnderline(FieldTemplate field, float lineWidth, float lineExtension)
        {
        }

        public override void drawWatermark(Watermark watermark)
        {
        }

        public override void drawWatermark(FieldTemplate field, string watermarkText)
        {
        }

        public override bool addBarcodeQR(TextFieldTemplate fieldTemplate, string code, BarcodeOptions options)
        {
            return addField(fieldTemplate, code, "barcode");
        }

        public override bool addCheckEllipse(CheckboxFieldTemplate fieldTemplate, bool check, Justification justification)
        {
            return addField(fieldTemplate, Boolean.toString(check), null);
        }

        public override bool addImage(TextFieldTemplate fieldTemplate, java.awt.Image image)
        {
            // Images are never recorded. Returning false reports that nothing was added.
            return false;
        }

        public override bool addImage(TextFieldTemplate fieldTemplate, byte[] imageBytes)
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            160,
            180,
            103,
            140,
            159,
            1,
            191,
            12,
            199,
            147,
            109,
            96,
            110,
            241,
            59,
            230,
            73,
            134,
            241,
            69,
            72,
            103,
            96
        })]
        public override void tableOverflowed(LegacyFormModel form, LegacyTableModel table, TableOverflowStatement statement)
        {
            var rows = table.getRows();
            var summaryMap = table.getTemplate().getSummaryMap();
            // An app-specific table with free-text overflow marks the form with its table id. For
            // example, table "T1" gives "appSpecificFreeTextOverflow:T1".
            if (form.getTemplate().isAppSpecific() && table.getTemplate().isFreeTextOverflow())
            {
                formBuilder.status(new StringBuilder().append("appSpecificFreeTextOverflow:").append(table.getId()).toString());
            }
            // Virtual fields are allowed while the leftover rows and totals are written, so values
            // with no place on the page are still kept.
            renderVirtuals = true;
            var flag = false;
            try
            {
                // Starts after the rows the table has already processed. For example, with five
                // rows and a processed count of three, rows 3 and 4 are processed here, each with
                // -1 in the row-position argument.
                var num = table.getProcessRowCount();
                while (true)
                {
                    if (num >= rows.size())
                    {
                        break;
                    }
                    var row = (FmlTable.Row)rows.get(num);
                    var rowIndicatorText = table.getSourceTemplate().getRowIndicatorText(row);
                    table.getTemplate().processRow(row, form, -1, summaryMap, rowIndicatorText);
                    num++;
                }
                if (statement != null)
                {
                    // Totals are loaded only when an overflow statement is given.
                    statement.loadTotalFields(formBuilder);
                }
                flag = true;
            }
            finally
            {
                // The finally block clears the flag when an exception escapes. The line after the
                // try block clears it on normal exit, so the flag never stays set after the method
                // returns.
                if (!flag)
                {
                    renderVirtuals = false;
                }
            }
            renderVirtuals = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            160,
            217,
            247,
            70
        })]
        public override int close()
        {
            // Builds and adds the form once. After this, isBuilt makes addField reject every later
            // value.
            formsetBuilder.add((FormValueElement)formBuilder.build());
            return 1;
        }
    }
}
