/*
 * Converts a custom XML document into an FML tree of formsets, forms, fields and tables, driven by
 * mapping data held in formset templates from a repository. The public convert picks the formsets
 * whose templates select the document, convertFormset picks their selected forms, and convertForm
 * walks each form's Context mappings. Those mappings resolve xpath attributes against the data,
 * feeding processFormField for single fields and processFormTable for repeating rows, and both end
 * in processField. There, an optional Transform child picks the field type from the static
 * fieldTypes map and may reshape the text, for example by slicing ISO-style dates. Every child
 * builder is obtained from its parent builder, built, and then added back to that parent.
 */
using FieldType = com.intuit.cg.fs.fps.ml.form.FmlFieldType;
namespace com.intuit.cg.fs.fps.ml
{
    using com.intuit.cg.fs.fps.ml.common;
    using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
    using com.intuit.cg.fs.fps.ml.form;
    using com.intuit.cg.fs.fps.ml.xpath;
    using com.intuit.cg.fs.fps.repository;
    using com.intuit.cg.fs.fps.template;
    using java.lang;
    using java.util;

    public class FmlFromCustomXml
    {
        private const string CHECKBOX_TRANSFORMATION = "CheckboxTransformation";
        private const string BOOLEAN_TRANSFORMATION = "BooleanTransformation";
        private const string CONTEXT = "Context";
        private const string CORECOPY = "corecopy";
        private const string CREDIT_CARD_TRANSFORMATION = "CreditCardTransformation";
        /// <summary>
        /// Maps each Transform type name to the FML field type it produces, filled once in the
        /// static constructor and only read afterwards by lookupType. The Boolean and Checkbox
        /// names both map to Boolean.
        /// </summary>
        private static Map fieldTypes;
        private FormsetRepository formsetRepo;
        private static FPSLogger LOG;
        private const string DATE_TRANSFORMATION = "DateTransformation";
        private const string DAY_TRANSFORMATION = "DayTransformation";
        private const string EIN_TRANSFORMATION = "EINTransformation";
        private const string HAS_DATA = "hasData";
        private const string MONEY_TRANSFORMATION = "MoneyTransformation";
        private const string MONTH_TRANSFORMATION = "MonthTransformation";
        private const string NUMBER_TRANSFORMATION = "NumberTransformation";
        private const string PHONE_TRANSFORMATION = "PhoneTransformation";
        private const string POR = "por";
        /// <summary>
        /// A table mapping xpath ending in "[name=$row]" names the child element whose text gives
        /// each row's row number; these two strings mark the start and end of that suffix.
        /// </summary>
        private const string ROW_INDICATOR_PREDICATE_END = "=$row]";
        private const string ROW_INDICATOR_PREDICATE_START = "[";
        private const string SSN_TRANSFORMATION = "SSNTransformation";
        private const string TEXT_TRANSFORMATION = "TextTransformation";
        private const string TRANSFORM = "Transform";
        private const string TYPE = "type";
        private const string X = "X";
        private const string XPATH = "xpath";
        private const string YEAR_TRANSFORMATION = "YearTransformation";
        /// <summary>
        /// True when Java assertions are disabled for this class, as reported by
        /// desiredAssertionStatus in the static constructor; when false, lookupType throws
        /// AssertionError on missing or unknown data instead of falling back.
        /// </summary>
        internal static bool assertionsDisabled;
        private const string ZIP_TRANSFORMATION = "ZipTransformation";

        static FmlFromCustomXml()
        {
            assertionsDisabled = !ikvm.@internal.ClassLiteral<FmlFromCustomXml>.Value.desiredAssertionStatus();
            LOG = FPSLogger.getLogger(ikvm.@internal.ClassLiteral<FmlFromCustomXml>.Value);
            fieldTypes = new java.util.HashMap();
            fieldTypes.put(BOOLEAN_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.Boolean);
            fieldTypes.put(CHECKBOX_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.Boolean);
            fieldTypes.put(CREDIT_CARD_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.CreditCard);
            fieldTypes.put(DATE_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.Date);
            fieldTypes.put(DAY_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.Day);
            fieldTypes.put(EIN_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.EIN);
            fieldTypes.put(MONEY_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.Money);
            fieldTypes.put(MONTH_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.Month);
            fieldTypes.put(NUMBER_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.Number);
            fieldTypes.put(PHONE_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.Phone);
            fieldTypes.put(SSN_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.SSN);
            fieldTypes.put(TEXT_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.Text);
            fieldTypes.put(YEAR_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.Year);
            fieldTypes.put(ZIP_TRANSFORMATION, com.intuit.cg.fs.fps.ml.form.FmlFieldType.Zip);
        }

        /// <summary>
        /// The repository is kept and queried for its formset templates on every call to convert.
        /// </summary>
        public FmlFromCustomXml(FormsetRepository formsetRepo)
        {
            this.formsetRepo = formsetRepo;
        }

        /// <summary>
        /// The first pass collects the distinct corecopy values of top-level Context elements in
        /// first-seen order, so a form mapped by several contexts is converted only once. The
        /// second pass converts each form whose template exists and selects the document.
        /// </summary>
        internal virtual FmlFormset convertFormset(FmlFormset.Builder formsetBuilder, XmlElement customXml, FormsetTemplate formsetTemplate)
        {
            XmlElement mappingData = formsetTemplate.getMappingData();
            Container formIds = com.intuit.cg.fs.fps.util.Containers.list();
            Iterator iterator = mappingData.getChildren().iterator();
            while (iterator.hasNext())
            {
                XmlElement context = (XmlElement) iterator.next();
                if (CONTEXT.Equals(context.getTagName()))
                {
                    Attribute attribute = context.getAttribute(CORECOPY);
                    if (attribute != null && !formIds.contains(attribute.getValue()))
                    {
                        // The value returned by add is kept as the list, so later contains checks
                        // see the id just added.
                        formIds = formIds.add(attribute.getValue());
                    }
                }
            }
            Iterator formIterator = formIds.iterator();
            while (formIterator.hasNext())
            {
                string formId = (string) formIterator.next();
                // A corecopy id with no form detail in the template is skipped rather than
                // producing an empty form.
                FormTemplate formTemplate = formsetTemplate.getFormDetail(formId);
                if (formTemplate != null && formTemplate.isSelectedBy(customXml))
                {
                    ((CompositeElement.Builder) formsetBuilder).add(convertForm(formsetBuilder.form(formId), formId, customXml, mappingData));
                }
            }
            return (FmlFormset) formsetBuilder.build();
        }

        /// <summary>
        /// Every converted form gets the statuses "por" and "hasData", even if none of its mappings
        /// resolve. Each top-level Context whose corecopy equals formId contributes, so several
        /// contexts can fill one form. A context's xpath is resolved against the whole document,
        /// and its children are then resolved relative to that element.
        /// </summary>
        internal virtual FmlForm convertForm(FmlForm.Builder formBuilder, string formId, XmlElement customXml, XmlElement mappingData)
        {
            formBuilder.status(POR).status(HAS_DATA);
            Iterator iterator = mappingData.getChildren().iterator();
            while (iterator.hasNext())
            {
                XmlElement context = (XmlElement) iterator.next();
                if (!CONTEXT.Equals(context.getTagName()))
                {
                    continue;
                }
                Attribute attribute = context.getAttribute(CORECOPY);
                if (attribute == null || !formId.Equals(attribute.getValue()))
                {
                    continue;
                }
                Path path = new Path(context.getAttribute(XPATH).getValue());
                XmlElement element = customXml.getElement(path);
                if (element == null)
                {
                    // A context whose xpath finds nothing in the document adds nothing and raises
                    // no error.
                    continue;
                }
                Iterator childIterator = context.getChildren().iterator();
                while (childIterator.hasNext())
                {
                    XmlElement child = (XmlElement) childIterator.next();
                    // A nested Context describes a repeating table, and any other child describes
                    // a single field.
                    if (CONTEXT.Equals(child.getTagName()))
                    {
                        this.processFormTable(formBuilder, child, element);
                    }
                    else
                    {
                        this.processFormField(formBuilder, child, element);
                    }
                }
            }
            return formBuilder.build();
        }

        /// <summary>
        /// Removes the separators from a "YYYY-MM-DD" value by taking fixed character positions,
        /// without checking what the separators are. For example, "2021-03-15" becomes "20210315",
        /// "2021-03" becomes "202103", and "2021-3" becomes "2021" because it is shorter than seven
        /// characters. Input shorter than four characters comes back unchanged, and null stays
        /// null.
        /// </summary>
        private string dateTransformation(string value)
        {
            if (value == null)
            {
                return null;
            }
            StringBuilder builder = new StringBuilder();
            if (value.Length >= "YYYY".Length)
            {
                builder.append(value.Substring(0, "YYYY".Length));
                if (value.Length >= "YYYY-MM".Length)
                {
                    builder.append(value.Substring("YYYY-".Length, "YYYY-MM".Length - "YYYY-".Length));
                    if (value.Length >= "YYYY-MM-DD".Length)
                    {
                        builder.append(value.Substring("YYYY-MM-".Length, "YYYY-MM-DD".Length - "YYYY-MM-".Length));
                    }
                }
            }
            if (builder.length() == 0)
            {
                builder.append(value);
            }
            return builder.toString();
        }

        /// <summary>
        /// Takes the month and day by position, so "2021-03-15" becomes "0315" and "2021-03"
        /// becomes "03". Input shorter than seven characters comes back unchanged, and null stays
        /// null.
        /// </summary>
        private string dayTransformation(string value)
        {
            if (value == null)
            {
                return null;
            }
            StringBuilder builder = new StringBuilder();
            if (value.Length >= "YYYY-MM".Length)
            {
                builder.append(value.Substring("YYYY-".Length, "YYYY-MM".Length - "YYYY-".Length));
                if (value.Length >= "YYYY-MM-DD".Length)
                {
                    builder.append(value.Substring("YYYY-MM-".Length, "YYYY-MM-DD".Length - "YYYY-MM-".Length));
                }
            }
            if (builder.length() == 0)
            {
                builder.append(value);
            }
            return builder.toString();
        }

        /// <summary>
        /// Builds one table whose id is the mapping's corecopy value. Its rows are the siblings
        /// under the resolved element's parent that share its tag name, and each row's fields are
        /// resolved relative to that row element. Nothing is added when either attribute is
        /// missing, the path is invalid, or no element matches.
        /// </summary>
        private void processFormTable(FmlForm.Builder formBuilder, XmlElement mapping, XmlElement data)
        {
            Attribute attribute = mapping.getAttribute(XPATH);
            Attribute attribute2 = mapping.getAttribute(CORECOPY);
            if (attribute == null || attribute2 == null)
            {
                return;
            }
            XmlElement element = null;
            Path path = null;
            string rowIndicator = null;
            try
            {
                string value = attribute.getValue();
                // For example, "Items/Item[Line=$row]" has its last "[" at index 10, so
                // rowIndicator is the text from index 11 of length 21-6-11=4, which is "Line", and
                // the path becomes "Items/Item".
                int index = value.LastIndexOf(ROW_INDICATOR_PREDICATE_START, System.StringComparison.Ordinal);
                if (index != 0 && value.EndsWith(ROW_INDICATOR_PREDICATE_END, System.StringComparison.Ordinal))
                {
                    rowIndicator = value.Substring(index + 1, value.Length - ROW_INDICATOR_PREDICATE_END.Length - (index + 1));
                    value = value.Substring(0, index);
                }
                path = new Path(value);
                element = data.getElement(path);
            }
            catch (IllegalArgumentException exception)
            {
                LOG.error("Could not resolve mapping path: " + Throwable.instancehelper_getMessage(exception));
            }
            if (element != null)
            {
                FmlTable.Builder tableBuilder = formBuilder.table(attribute2.getValue());
                string tagName = element.getTagName();
                // The parent is found by trimming the last path step. A one-step path means the
                // rows sit directly under data, so data itself is the parent.
                int depth = path.getDepth();
                XmlElement parent = (depth != 1) ? data.getElement(path.getPathToDepth(depth - 1)) : data;
                int rowNumber = 1;
                Iterator iterator = parent.getChildren().iterator();
                while (iterator.hasNext())
                {
                    XmlElement rowElement = (XmlElement) iterator.next();
                    // Siblings with a different tag name are ignored and do not use up a row
                    // number.
                    if (!rowElement.getTagName().Equals(tagName))
                    {
                        continue;
                    }
                    if (rowIndicator != null)
                    {
                        XmlElement indicator = rowElement.getChildElement(rowIndicator);
                        if (indicator != null)
                        {
                            try
                            {
                                // Gaps in the row numbers are filled with empty rows, so rows with
                                // indicators 1 and 3 produce rows 1, an empty 2, and 3. If the
                                // target is at or below the current number, no padding is added
                                // and the row takes the next number in sequence. Text that does
                                // not parse as an integer leaves the numbering unchanged.
                                int targetRow = Integer.parseInt(indicator.getTextContent());
                                while (rowNumber < targetRow)
                                {
                                    ((CompositeElement.Builder) tableBuilder).add(tableBuilder.row(rowNumber).build());
                                    rowNumber++;
                                }
                            }
                            catch (NumberFormatException)
                            {
                            }
                        }
                    }
                    FmlTable.Row.Builder rowBuilder = tableBuilder.row(rowNumber);
                    Iterator fieldIterator = mapping.getChildren().iterator();
                    while (fieldIterator.hasNext())
                    {
                        XmlElement fieldMapping = (XmlElement) fieldIterator.next();
                        // Only plain field mappings are used inside a row, so Context elements
                        // nested below a table mapping are ignored.
                        if (!CONTEXT.Equals(fieldMapping.getTagName()))
                        {
                            this.processTableField(rowBuilder, fieldMapping, rowElement);
                        }
                    }
                    ((CompositeElement.Builder) tableBuilder).add(rowBuilder.build());
                    // The counter moves past the row just added, so the next matching sibling gets
                    // the following number unless its indicator asks for padding.
                    rowNumber++;
                }
                ((CompositeElement.Builder) formBuilder).add(tableBuilder.build());
            }
        }

        /// <summary>
        /// Resolves the mapping's xpath relative to the context element and adds a form-level field
        /// named by corecopy, using the element's text content as its value. An invalid path is
        /// logged and skipped, a path that matches nothing is skipped silently, and a mapping
        /// lacking either attribute is ignored.
        /// </summary>
        private void processFormField(FmlForm.Builder formBuilder, XmlElement mapping, XmlElement data)
        {
            Attribute attribute = mapping.getAttribute(XPATH);
            Attribute attribute2 = mapping.getAttribute(CORECOPY);
            if (attribute == null || attribute2 == null)
            {
                return;
            }
            XmlElement element = null;
            try
            {
                element = data.getElement(new Path(attribute.getValue()));
            }
            catch (IllegalArgumentException exception)
            {
                LOG.error("Could not resolve mapping path: " + Throwable.instancehelper_getMessage(exception));
            }
            if (element != null)
            {
                string fieldId = attribute2.getValue();
                string text = element.getTextContent();
                formBuilder.add(processField(formBuilder.field(fieldId), mapping, text));
            }
        }

        /// <summary>
        /// Works like processFormField, but resolves the xpath relative to one row element and adds
        /// the field to that row's builder.
        /// </summary>
        private void processTableField(FmlTable.Row.Builder rowBuilder, XmlElement mapping, XmlElement data)
        {
            Attribute attribute = mapping.getAttribute(XPATH);
            Attribute attribute2 = mapping.getAttribute(CORECOPY);
            if (attribute == null || attribute2 == null)
            {
                return;
            }
            XmlElement element = null;
            try
            {
                element = data.getElement(new Path(attribute.getValue()));
            }
            catch (IllegalArgumentException exception)
            {
                LOG.error("Could not resolve mapping path: " + Throwable.instancehelper_getMessage(exception));
            }
            if (element != null)
            {
                string fieldId = attribute2.getValue();
                string text = element.getTextContent();
                rowBuilder.add(processField(rowBuilder.field(fieldId), mapping, text));
            }
        }

        /// <summary>
        /// Without a Transform child, the field is Text and keeps its raw value. With one, the type
        /// comes from lookupType and only the checkbox and date-part transformations change the
        /// value. The others, such as Money or SSN, set the type and leave the text as it was.
        /// </summary>
        private FmlField processField(FmlField.Builder fieldBuilder, XmlElement mapping, string value)
        {
            FieldType type = FieldType.Text;
            XmlElement childElement = mapping.getChildElement(TRANSFORM);
            if (childElement != null)
            {
                type = this.lookupType(childElement);
                string str = childElement.getAttribute(TYPE).getValue();
                if (CHECKBOX_TRANSFORMATION.Equals(str))
                {
                    // Only the exact text "X" becomes "true"; any other value, including null,
                    // becomes "false".
                    value = !X.Equals(value) ? java.lang.Boolean.FALSE.toString() : java.lang.Boolean.TRUE.toString();
                }
                else if (DATE_TRANSFORMATION.Equals(str))
                {
                    value = this.dateTransformation(value);
                }
                else if (YEAR_TRANSFORMATION.Equals(str))
                {
                    value = this.yearTransformation(value);
                }
                else if (MONTH_TRANSFORMATION.Equals(str))
                {
                    value = this.monthTransformation(value);
                }
                else if (DAY_TRANSFORMATION.Equals(str))
                {
                    value = this.dayTransformation(value);
                }
            }
            fieldBuilder.type(type);
            fieldBuilder.simpleValue(value);
            return fieldBuilder.build();
        }

        /// <summary>
        /// Looks up the Transform's type attribute in fieldTypes. When assertions are enabled, a
        /// missing transform, missing attribute or unknown name throws AssertionError. Otherwise an
        /// unknown name falls back to Text.
        /// </summary>
        private FieldType lookupType(XmlElement transform)
        {
            if (!assertionsDisabled && (transform == null))
            {
                throw new AssertionError();
            }
            Attribute attribute = transform.getAttribute(TYPE);
            if (!assertionsDisabled && (attribute == null))
            {
                throw new AssertionError();
            }
            FieldType type = (FieldType) fieldTypes.get(attribute.getValue());
            if (!assertionsDisabled && (type == null))
            {
                throw new AssertionError();
            }
            if (type == null)
            {
                type = FieldType.Text;
            }
            return type;
        }

        /// <summary>
        /// Keeps year and month by position, so "2021-03-15" becomes "202103" and "2021" stays
        /// "2021". Input shorter than four characters comes back unchanged.
        /// </summary>
        private string monthTransformation(string value)
        {
            StringBuilder builder = new StringBuilder();
            if (value.Length >= "YYYY".Length)
            {
                builder.append(value.Substring(0, "YYYY".Length));
                if (value.Length >= "YYYY-MM".Length)
                {
                    builder.append(value.Substring("YYYY-".Length, "YYYY-MM".Length - "YYYY-".Length));
                }
            }
            if (builder.length() == 0)
            {
                builder.append(value);
            }
            return builder.toString();
        }

        /// <summary>
        /// Entry point: each formset template in the repository that selects the document becomes
        /// one formset under the root, built with the template's id. When no template selects it,
        /// the result is an empty root.
        /// </summary>
        public virtual FmlRoot convert(XmlElement customXml)
        {
            FmlRoot.Builder builder = FmlRoot.builder();
            Iterator iterator = this.formsetRepo.getFormsets().iterator();
            while (iterator.hasNext())
            {
                FormsetTemplate template = (FormsetTemplate) iterator.next();
                if (template.isSelectedBy(customXml))
                {
                    builder.add(this.convertFormset(builder.formset(template.getId()), customXml, template));
                }
            }
            return (FmlRoot) builder.build();
        }

        /// <summary>
        /// Keeps the first four characters, so "2021-03-15" becomes "2021". Shorter input comes
        /// back unchanged.
        /// </summary>
        private string yearTransformation(string value)
        {
            StringBuilder builder = new StringBuilder();
            if (value.Length >= "YYYY".Length)
            {
                builder.append(value.Substring(0, "YYYY".Length));
            }
            if (builder.length() == 0)
            {
                builder.append(value);
            }
            return builder.toString();
        }
    }
}
