/*
 * Builds the report frame for an explanation statement attached to a form field. The constructor
 * takes the explanation template from the field, then reads, formats and stores the template's
 * additional fields once, before initReport runs. createReport then stacks a title block, one row
 * per additional field, an optional table and an optional free-text block into one padded frame
 * and hands it to modelReport. Small nested function and consumer classes carry the model or a
 * frame builder into the Optional and stream calls. isIncluded gates the statement on the form's
 * explanations print option and on hasSignificantData.
 */
namespace com.intuit.cg.fs.fps.model
{
using System;

public sealed class ExplanationModel : StatementModel
{
    /// <summary>
    /// Assignment order matters: getAdditionalFields reads template and explanationCtx, so both
    /// must be set before it runs, and initReport is called only after additionalFields is filled.
    /// </summary>
    public ExplanationModel(PdfFormModel formModel, com.intuit.cg.fs.fps.template.FieldTemplate field, com.intuit.cg.fs.fps.context.InputContext explanationCtx, com.intuit.cg.fs.fps.context.OutputContext fieldOutCtx) : base(formModel, fieldOutCtx)
    {
        this.template = field.getExplanationTemplate();
        this.field = field;
        this.explanationCtx = explanationCtx;
        additionalFields = getAdditionalFields();
        initReport();
    }

    public com.intuit.cg.fs.fps.template.ExplanationTemplate getTemplate()
    {
        return template;
    }

    /// <summary>
    /// Returns one Field per name in the template's additional-field list, in list order, even when
    /// no input exists for that name. Each Field starts as an empty value with LEFT justification,
    /// and both are replaced only when the field's input context exists and its "." value is
    /// non-empty.
    /// </summary>
    public com.intuit.cg.fs.fps.util.Container getAdditionalFields()
    {
        var container = com.intuit.cg.fs.fps.util.Containers.list();
        // Field names are resolved two context levels above the explanation context, not inside
        // it.
        var inputContext = explanationCtx.getParentContext().getParentContext();
        var enumerator = template.getAdditionalFields().iterator();
        while (true)
        {
            if (!enumerator.hasNext())
            {
                break;
            }

            var fieldName = (string) enumerator.next();
            var fieldTemplate = getForm().getTemplate().getFieldTemplate(fieldName);
            // A name with no field template in the form shows as its own raw name, so "X" with no
            // template gets the description "X".
            var description = (fieldTemplate != null ? fieldTemplate.getDescription() : fieldName);
            var value = "";
            var left = com.intuit.cg.fs.fps.api.pdf.PdfJustification.LEFT;
            var fieldContext = inputContext.createContext(fieldName);
            if (fieldContext.isNotNone())
            {
                var inputValue = fieldContext.getInputValue(".");
                if (!com.intuit.cg.fs.fps.util.StringUtil.isEmpty(inputValue))
                {
                    // The "@xsi:type" attribute selects which format the field template applies to
                    // the value.
                    var inputType = fieldContext.getInputValue("@xsi:type");
                    // Falls back to PfmlFormat.gda when there is no field template or
                    // getFormatForType returns null, because Optional.map turns a null result into
                    // an empty Optional.
                    var optional = (com.intuit.cg.fs.fps.ml.printformat.PfmlFormat) (java.util.Optional.ofNullable(fieldTemplate).map(new FormatForTypeFunction(inputType)).orElse(com.intuit.cg.fs.fps.ml.printformat.PfmlFormat.gda));
                    // Alignment comes from the chosen format's horizontal alignment, mapped
                    // through PdfUtil.justification, and stays LEFT when the format has none.
                    left = (com.intuit.cg.fs.fps.api.pdf.PdfJustification) (optional.getAlignmentHorizontal().map(new JustificationFunction()).orElse(com.intuit.cg.fs.fps.api.pdf.PdfJustification.LEFT));
                    var formOutputContext = getForm().getOutputContext();
                    // The form output context names this field as active only while the value is
                    // formatted, and it is cleared right after.
                    formOutputContext.setActiveField(fieldTemplate);
                    value = optional.formatOrWarnOnInputException(inputValue, com.intuit.cg.fs.fps.context.InputContext.none() , formOutputContext);
                    formOutputContext.setActiveField(null);
                }
            }

            // Container.add returns the container to keep, so the result is reassigned rather than
            // discarded.
            container = container.add(new Field(description, value, left));
        }

        return container;
    }

    /// <summary>
    /// Section header: the fixed text "Explanation Statement" plus a formatter sequence of
    /// FmtDescription.jiz followed by TITLE_SEPARATOR, with jjb and jje as the other two formatters
    /// passed to the base generateTitleReport.
    /// </summary>
    private com.intuit.cg.fs.fps.ml.report.RptFrame titles()
    {
        return generateTitleReport("Explanation Statement", com.intuit.cg.fs.fps.ml.formatter.FmtSequence.create(new com.intuit.cg.fs.fps.ml.formatter.FmtBase[] { com.intuit.cg.fs.fps.ml.formatter.FmtDescription.jiz, StatementModel.TITLE_SEPARATOR }), com.intuit.cg.fs.fps.ml.formatter.FmtDescription.jjb, com.intuit.cg.fs.fps.ml.formatter.FmtDescription.jje);
    }

    /// <summary>
    /// A non-null "title" input always wins, even an empty string, and the template title is
    /// fetched through the supplier only when that input is null.
    /// </summary>
    public string getTitle()
    {
        var optional = java.util.Optional.ofNullable(explanationCtx.getInputValue("title"));
        var explanationTemplate = template;
        // Throws at once if the template is null, instead of later inside the supplier.
        java.util.Objects.requireNonNull(explanationTemplate);
        return (string) optional.orElseGet(new TemplateTitleSupplier(explanationTemplate));
    }

    /// <summary>
    /// Wraps one title cell spanning 100 percent width, aligned jmz, in a jpc frame marked to
    /// repeat on new pages (joh). It builds both the statement title and the table description
    /// heading.
    /// </summary>
    private com.intuit.cg.fs.fps.ml.report.RptFrame explanationTitle(string title)
    {
        var builder = (com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) com.intuit.cg.fs.fps.ml.report.RptFrame.builder().orientation(com.intuit.cg.fs.fps.ml.report.RptOrientation.jpc);
        var repeatingBuilder = (com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) builder.repeatOnNewPage(com.intuit.cg.fs.fps.ml.report.RptRepeatOnNewPage.joh);
        var columnTitle = StatementModel.columnTitle(title, 100f);
        var cellBuilder = (com.intuit.cg.fs.fps.ml.report.RptCell.Builder) columnTitle.textAlignmentHorizontal(com.intuit.cg.fs.fps.ml.report.RptAlignmentHorizontal.jmz);
        return (com.intuit.cg.fs.fps.ml.report.RptFrame) ((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) repeatingBuilder.element((com.intuit.cg.fs.fps.ml.report.RptShapeBase) cellBuilder.build())).build();
    }

    /// <summary>
    /// Returns null when the template has no table or the table's input context is none, which
    /// createReport absorbs with Optional.ofNullable.
    /// </summary>
    private com.intuit.cg.fs.fps.ml.report.RptFrame explanationTable()
    {
        var tableTemplate = template.getTableTemplate();
        if (tableTemplate != null)
        {
            var inputContext = tableTemplate.createContext(explanationCtx);
            if (inputContext.isNotNone())
            {
                var form = getForm();
                java.util.Objects.requireNonNull(form);
                // The table output context asks the form for the table's last page through
                // TableLastPageFunction and chains to the form's own output context.
                var tableOutputContext = new com.intuit.cg.fs.fps.context.TableOutputContext(tableTemplate, new TableLastPageFunction(form), getForm().getOutputContext());
                var tableModel = new TableModel(tableTemplate, (PdfFormModel) getForm(), inputContext, tableOutputContext, null);
                var continuation = tableModel.createContinuation(1);
                var builder = (com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) com.intuit.cg.fs.fps.ml.report.RptFrame.builder().orientation(com.intuit.cg.fs.fps.ml.report.RptOrientation.jpd);
                // The table's description heading is added only when there are additional-field
                // rows above it; with none, the table starts directly with its column titles.
                if (!additionalFields.isEmpty())
                {
                    var optional = java.util.Optional.ofNullable(tableTemplate.getDescription()).map(new ExplanationTitleFunction(this));
                    java.util.Objects.requireNonNull(builder);
                    optional.ifPresent(new AddElementConsumer(builder));
                }

                // Table parts go in a fixed order: column titles, every report row, then totals
                // only if the continuation has any.
                builder.element(continuation.columnTitles());
                var stream = continuation.reportRows();
                java.util.Objects.requireNonNull(builder);
                stream.forEach(new AddElementConsumer(builder));
                var totals = continuation.tableTotals();
                java.util.Objects.requireNonNull(builder);
                totals.ifPresent(new AddElementConsumer(builder));
                return (com.intuit.cg.fs.fps.ml.report.RptFrame) builder.build();
            }
        }

        return null;
    }

    /// <summary>
    /// Static so FormatForTypeFunction can call it with the field template it receives from
    /// Optional.map.
    /// </summary>
    private static com.intuit.cg.fs.fps.ml.printformat.PfmlFormat formatForType(string type, com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate)
    {
        return fieldTemplate.getFormatForType(type);
    }

    /// <summary>
    /// One row of two cells whose widths, 70 and 30, add up to the full 100 used by title and text
    /// cells. The description is Helvetica aligned jmz with fit jnk, and the value uses the data
    /// font, the field's own alignment and fit jnj.
    /// </summary>
    private com.intuit.cg.fs.fps.ml.report.RptFrame additionalFieldRow(Field field)
    {
        var builder = (com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) com.intuit.cg.fs.fps.ml.report.RptFrame.builder().orientation(com.intuit.cg.fs.fps.ml.report.RptOrientation.jpc);
        var descriptionBuilder = (com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) builder.element(columnData(field.getDescription(), "Helvetica", com.intuit.cg.fs.fps.ml.report.RptAlignmentHorizontal.jmz, com.intuit.cg.fs.fps.ml.report.RptTextFitPreference.jnk, 70f));
        return (com.intuit.cg.fs.fps.ml.report.RptFrame) ((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) descriptionBuilder.element(columnData(field.getValue(), getDataFont(), field.getAlignment(), com.intuit.cg.fs.fps.ml.report.RptTextFitPreference.jnj, 30f))).build();
    }

    /// <summary>
    /// Free explanation text in one full-width Helvetica cell aligned jmz.
    /// </summary>
    private com.intuit.cg.fs.fps.ml.report.RptFrame explanationText(string text)
    {
        var builder = (com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) com.intuit.cg.fs.fps.ml.report.RptFrame.builder().orientation(com.intuit.cg.fs.fps.ml.report.RptOrientation.jpc);
        return (com.intuit.cg.fs.fps.ml.report.RptFrame) ((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) builder.element(columnData(text, "Helvetica", com.intuit.cg.fs.fps.ml.report.RptAlignmentHorizontal.jmz, com.intuit.cg.fs.fps.ml.report.RptTextFitPreference.jnk, 100f))).build();
    }

    public override com.intuit.cg.fs.fps.template.FieldTemplate getField()
    {
        return field;
    }

    /// <summary>
    /// Both conditions must hold: the form's print options enable explanations and
    /// hasSignificantData is true.
    /// </summary>
    public override bool isIncluded()
    {
        return getForm().getPrintOptions().isExplanations() && hasSignificantData();
    }

    public override com.intuit.cg.fs.fps.statement.StatementLocation getLocation()
    {
        return template.getLocation();
    }

    /// <summary>
    /// Order of elements in the padded frame: title block, additional-field rows, table if present,
    /// explanation text if present.
    /// </summary>
    public override com.intuit.cg.fs.fps.ml.report.RptFrame createReport()
    {
        var builder = (com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) com.intuit.cg.fs.fps.ml.report.RptFrame.builder().padding(StatementModel.FRAME_PADDING);
        // The title block is marked to repeat on new pages and to stay together where possible,
        // holding the section header above the statement title.
        var titleBuilder = (com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) com.intuit.cg.fs.fps.ml.report.RptFrame.builder().repeatOnNewPage(com.intuit.cg.fs.fps.ml.report.RptRepeatOnNewPage.joh);
        var keepTogetherBuilder = (com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) titleBuilder.keepTogetherIfPossible(java.lang.Boolean.valueOf(true));
        var rptTitle = (com.intuit.cg.fs.fps.ml.report.RptFrame) ((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) ((com.intuit.cg.fs.fps.ml.report.RptFrame.Builder) keepTogetherBuilder.element(titles())).element(explanationTitle(getTitle()))).build();
        builder.element(rptTitle);
        var stream = additionalFields.stream().map(new AdditionalFieldRowFunction(this));
        java.util.Objects.requireNonNull(builder);
        stream.forEach(new AddElementConsumer(builder));
        var table = java.util.Optional.ofNullable(explanationTable());
        java.util.Objects.requireNonNull(builder);
        table.ifPresent(new AddElementConsumer(builder));
        // The text block is added only when the "explanation" input is non-null.
        var text = java.util.Optional.ofNullable(explanationCtx.getInputValue("explanation")).map(new ExplanationTextFunction(this));
        java.util.Objects.requireNonNull(builder);
        text.ifPresent(new AddElementConsumer(builder));
        return modelReport((com.intuit.cg.fs.fps.ml.report.RptFrame) builder.build(), com.intuit.cg.fs.fps.context.InputContext.none() , com.intuit.cg.fs.fps.context.InputContext.first());
    }

    /// <summary>
    /// Input key for the user-entered title, the same key getTitle reads.
    /// </summary>
    private const string TITLE_SELECTOR = "title";

    /// <summary>
    /// Input key for the free explanation text that createReport reads.
    /// </summary>
    private const string TEXT_SELECTOR = "explanation";

    /// <summary>
    /// Attribute key naming the input value's type, as read in getAdditionalFields.
    /// </summary>
    private const string LEGACY_TYPE_SELECTOR = "@xsi:type";

    /// <summary>
    /// Width share of the value column in an additional-field row.
    /// </summary>
    private const int AMOUNT_PERCENT = 30;

    /// <summary>
    /// Width share of the description column in an additional-field row.
    /// </summary>
    private const int DESCRIPTION_PERCENT = 70;

    /// <summary>
    /// Explanation template taken from the field in the constructor, used for title, location,
    /// table and additional-field names.
    /// </summary>
    private com.intuit.cg.fs.fps.template.ExplanationTemplate template;

    /// <summary>
    /// Input context of this explanation; title, text and table input are read from it, and
    /// additional fields from two levels above it.
    /// </summary>
    private com.intuit.cg.fs.fps.context.InputContext explanationCtx;

    private com.intuit.cg.fs.fps.template.FieldTemplate field;

    /// <summary>
    /// Formatted additional fields, filled once in the constructor and reused by createReport and
    /// explanationTable.
    /// </summary>
    private com.intuit.cg.fs.fps.util.Container additionalFields;

    /// <summary>
    /// Defers template.getTitle until Optional.orElseGet needs it, so it runs only when no title
    /// input is given.
    /// </summary>
    private sealed class TemplateTitleSupplier : java.util.function.Supplier
    {
        internal TemplateTitleSupplier(com.intuit.cg.fs.fps.template.ExplanationTemplate template)
        {
            this.template = template;
        }

        public object get()
        {
            return template.getTitle();
        }

        private readonly com.intuit.cg.fs.fps.template.ExplanationTemplate template;
    }

    private sealed class FormatForTypeFunction : java.util.function.Function
    {
        internal FormatForTypeFunction(string type)
        {
            this.type = type;
        }

        public object apply(object obj)
        {
            return ExplanationModel.formatForType(type, (com.intuit.cg.fs.fps.template.FieldTemplate) obj);
        }

        public java.util.function.Function compose(java.util.function.Function function)
        {
            return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
        }

        public java.util.function.Function andThen(java.util.function.Function function)
        {
            return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
        }

        private readonly string type;
    }

    /// <summary>
    /// Maps a format's FpsAlignmentHorizontal to a PdfJustification through PdfUtil.justification.
    /// </summary>
    private sealed class JustificationFunction : java.util.function.Function
    {
        internal JustificationFunction()
        {
        }

        public object apply(object obj)
        {
            return com.intuit.cg.fs.fps.pdf.PdfUtil.justification((com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal) obj);
        }

        public java.util.function.Function compose(java.util.function.Function function)
        {
            return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
        }

        public java.util.function.Function andThen(java.util.function.Function function)
        {
            return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
        }
    }

    /// <summary>
    /// Turns each Field from the additional-field stream into its report row.
    /// </summary>
    private sealed class AdditionalFieldRowFunction : java.util.function.Function
    {
        internal AdditionalFieldRowFunction(ExplanationModel model)
        {
            this.model = model;
        }

        public object apply(object obj)
        {
            return model.additionalFieldRow((Field) obj);
        }

        public java.util.function.Function compose(java.util.function.Function function)
        {
            return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
        }

        public java.util.function.Function andThen(java.util.function.Function function)
        {
            return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
        }

        private readonly ExplanationModel model;
    }

    /// <summary>
    /// Adds each received object to the captured builder; anything passed in must be an RptFrame or
    /// the cast throws.
    /// </summary>
    private sealed class AddElementConsumer : java.util.function.Consumer
    {
        internal AddElementConsumer(com.intuit.cg.fs.fps.ml.report.RptFrame.Builder builder)
        {
            this.builder = builder;
        }

        public void accept(object obj)
        {
            builder.element((com.intuit.cg.fs.fps.ml.report.RptFrame) obj);
        }

        public java.util.function.Consumer andThen(java.util.function.Consumer consumer)
        {
            return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
        }

        private readonly com.intuit.cg.fs.fps.ml.report.RptFrame.Builder builder;
    }

    private sealed class ExplanationTextFunction : java.util.function.Function
    {
        internal ExplanationTextFunction(ExplanationModel model)
        {
            this.model = model;
        }

        public object apply(object obj)
        {
            return model.explanationText((string) obj);
        }

        public java.util.function.Function compose(java.util.function.Function function)
        {
            return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
        }

        public java.util.function.Function andThen(java.util.function.Function function)
        {
            return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
        }

        private readonly ExplanationModel model;
    }

    /// <summary>
    /// Captures the form so the table output context can ask it for a table template's last page.
    /// </summary>
    private sealed class TableLastPageFunction : java.util.function.Function
    {
        internal TableLastPageFunction(FormModel form)
        {
            this.form = form;
        }

        public object apply(object obj)
        {
            return form.getTableLastPage((com.intuit.cg.fs.fps.template.TableTemplate) obj);
        }

        public java.util.function.Function compose(java.util.function.Function function)
        {
            return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
        }

        public java.util.function.Function andThen(java.util.function.Function function)
        {
            return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
        }

        private readonly FormModel form;
    }

    /// <summary>
    /// Builds the table description heading with the same layout as the statement title.
    /// </summary>
    private sealed class ExplanationTitleFunction : java.util.function.Function
    {
        internal ExplanationTitleFunction(ExplanationModel model)
        {
            this.model = model;
        }

        public object apply(object obj)
        {
            return model.explanationTitle((string) obj);
        }

        public java.util.function.Function compose(java.util.function.Function function)
        {
            return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
        }

        public java.util.function.Function andThen(java.util.function.Function function)
        {
            return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
        }

        private readonly ExplanationModel model;
    }

    /// <summary>
    /// One additional field ready to print, with its description, formatted value and horizontal
    /// alignment.
    /// </summary>
    public class Field : java.lang.Object
    {
        /// <summary>
        /// A null description or value is stored as an empty string, and the justification is
        /// converted to a report alignment through StatementModel.alignment.
        /// </summary>
        public Field(string description, string value, com.intuit.cg.fs.fps.api.pdf.PdfJustification justification) : base()
        {
            this.description = description == null ? "" : description;
            this.value = value == null ? "" : value;
            alignment = StatementModel.alignment(justification);
        }

        public virtual string getDescription()
        {
            return description;
        }

        public virtual string getValue()
        {
            return value;
        }

        public virtual com.intuit.cg.fs.fps.ml.report.RptAlignmentHorizontal getAlignment()
        {
            return alignment;
        }

        private string description;

        private string value;

        private com.intuit.cg.fs.fps.ml.report.RptAlignmentHorizontal alignment;
    }
}
}
