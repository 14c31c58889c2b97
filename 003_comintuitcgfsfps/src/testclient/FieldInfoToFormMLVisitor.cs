/*
 * Walks a field-info tree of forms, tables, rows, multi-fields and fields and builds a FormML
 * formset filled with sample values. A stack of element builders mirrors the current nesting: the
 * constructor pushes the formset builder, each enter method pushes a child builder whose parent is
 * the builder below, and each exit method pops, builds and adds it to the new top. Fields go
 * straight into the builder on top, so they land in the open form or row. Row counters and the
 * open multi-field are shared state that enter and exit calls keep in step.
 */
using FieldType = com.intuit.cg.fs.fps.ml.form.FmlFieldType;
using com.intuit.cg.fs.fps.format;
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.fieldinfo;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.template;

namespace com.intuit.cg.fs.fps.testclient
{
    public class FieldInfoToFormMLVisitor : AbstractFieldInfoVisitor
    {
        /// <summary>
        /// Holds Element.Builder instances; the formset builder pushed by the constructor stays at
        /// the bottom for the whole walk.
        /// </summary>
        private java.util.Stack stack = new java.util.Stack();

        private ValueFillRequirements requirements;
        private SampleValue sampleValue;

        /// <summary>
        /// Supplies the form details and print list; set once in the constructor.
        /// </summary>
        private FormsetTemplate currentFormset;
        private bool skipMultiInstance;
        private bool overflow;
        /// <summary>
        /// When set, replaces the field-info form id for every later form until set again.
        /// </summary>
        private Item.FullId overrideFormId;
        private Item.FullId currentFormId;
        private FormTemplate currentFormTemplate;
        private int currentRowCount;
        /// <summary>
        /// One saved slot for the enclosing table's row state, so only the directly enclosing table
        /// is restored on exit.
        /// </summary>
        private int parentRowCount;
        private int currentRowNumber;
        private int parentRowNumber;
        private FieldInfoTable.Row currentRow;
        private FieldInfoTable.Row parentRow;
        private FieldInfoMultiField currentMultiField;
        /// <summary>
        /// Field ids listed here are never emitted, whatever their template says.
        /// </summary>
        private static java.util.List FIELD_EXLUSIONS = java.util.Arrays.asList(new string[] { "XNP" });

        /// <summary>
        /// Must run after the form builder is pushed, since the header fields are added to the
        /// builder on top of the stack. For each print-list form that OverflowStatementFinder
        /// returns for the current form, the header field ids of that form's print format are
        /// looked up in that form's field info and built into the current form. A form id with no
        /// form detail is skipped.
        /// </summary>
        private void loadOverflowStatementHeaderFields()
        {
            PlmlRoot printList = currentFormset.getPrintList();
            if (printList != null)
            {
                OverflowStatementFinder finder = new OverflowStatementFinder(currentFormId);
                printList.accept(finder);
                java.util.Iterator formIterator = finder.getResult().iterator();
                while (formIterator.hasNext())
                {
                    PlmlForm foundForm = (PlmlForm)formIterator.next();
                    FormDetail overflowFormDeltail = currentFormset.getFormDetail(foundForm.getId());
                    if (overflowFormDeltail != null)
                    {
                        java.util.Iterator fieldIdIterator = ((FormTemplate)overflowFormDeltail).getPrintFormatHeader().getAllFieldIds().iterator();
                        while (fieldIdIterator.hasNext())
                        {
                            string headerFieldId = (string)fieldIdIterator.next();
                            FindFieldInFieldInfoVisitor ffv = new FindFieldInFieldInfoVisitor(headerFieldId);
                            ((FormTemplate)overflowFormDeltail).getFieldInfo().accept(ffv);
                            // A header id missing from the field info gives a null field, which
                            // buildField ignores.
                            buildField(ffv.getField());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one field with a sample value to the builder on top of the stack. Format and fill
        /// pattern come from the current form template, even for header fields found in another
        /// form.
        /// </summary>
        private void buildField(FieldInfoField field)
        {
            if (field != null)
            {
                string fieldId = field.getFullId().getValue();
                if (!FIELD_EXLUSIONS.contains(fieldId))
                {
                    FieldType type = FieldType.fromString(field.getType());
                    com.intuit.cg.fs.fps.ml.printformat.PfmlFormat format = currentFormTemplate.getFieldTemplate(fieldId).getFormatForType(type.name());
                    string value = currentFormTemplate.getFillAllPattern(fieldId, type);
                    // A field with no fill-all pattern for its type produces no FormML element.
                    if (value != null)
                    {
                        string sampleVal = sampleValue.getFieldValue(type.name(), fieldId, field, null, false, format, value);
                        FmlField.Builder fmlFieldBuilder = new FmlField.Builder(((Element.Builder)stack.peek()).getFullId(), fieldId);
                        fmlFieldBuilder.type(field.getType());
                        fmlFieldBuilder.add(fmlFieldBuilder.value(sampleVal).build());
                        Element.Builder parentBuilder = (Element.Builder)stack.peek();
                        fmlFieldBuilder.parent((FmlElement)parentBuilder.access());
                        ((Element.Builder)stack.peek()).add(fmlFieldBuilder.build());
                    }
                }
            }
        }

        /// <summary>
        /// A null requirements argument means DEFAULT values for filling, multi-instances are
        /// skipped and overflow is off.
        /// </summary>
        public FieldInfoToFormMLVisitor(FormsetTemplate formsetTemplate, FmlFormset.Builder formsetBuilder, ValueFillRequirements requirements)
        {
            this.requirements = requirements == null ? ValueFillRequirements.DEFAULT : requirements;
            this.sampleValue = new SampleValue(this.requirements);
            this.currentFormset = formsetTemplate;
            this.skipMultiInstance = requirements != null ? requirements.isSkipMultiInstance() : true;
            this.overflow = requirements != null ? requirements.getOverflow() : false;
            this.stack.push(formsetBuilder);
        }

        public virtual void setFormId(Item.FullId overrideFormId)
        {
            this.overrideFormId = overrideFormId;
        }

        public override /*virtual*/ bool enterForm(FieldInfoForm form)
        {
            // The override, if any, decides which form detail is used and the id given to the new
            // form element.
            currentFormId = (overrideFormId != null) ? overrideFormId : form.getFullId();
            currentFormTemplate = currentFormset.getFormDetail(currentFormId.getValue());
            if (currentFormTemplate != null)
            {
                FmlForm.Builder fmlFormBuilder = new FmlForm.Builder(((Element.Builder)stack.peek()).getFullId(), currentFormId.getValue());
                // The cast requires the formset builder on top, so forms can only open directly
                // under the formset.
                FmlFormset.Builder parentBuilder = (FmlFormset.Builder)stack.peek();
                fmlFormBuilder.parent((FmlElement)parentBuilder.access());

                ValueFillType valueType = this.requirements.getValueType();
                // TEMPLATE and UNIQUE both get the same status string; any other value type leaves
                // the status unset.
                if (valueType == ValueFillType.TEMPLATE)
                {
                    fmlFormBuilder.status("por hasData forceNoWatermark");
                }
                else if (valueType == ValueFillType.UNIQUE)
                {
                    fmlFormBuilder.status("por hasData forceNoWatermark");
                }
                stack.push(fmlFormBuilder);

                loadOverflowStatementHeaderFields();
            }
            // False when the formset has no detail for the id; no builder is pushed in that case.
            return currentFormTemplate != null;
        }

        public override /*virtual*/ bool exitForm(FieldInfoForm form)
        {
            // Pops the builder pushed by enterForm.
            FmlForm.Builder builder = (FmlForm.Builder)stack.pop();
            ((Element.Builder)stack.peek()).add(builder.build());
            return true;
        }

        public override /*virtual*/ bool enterTable(FieldInfoTable table)
        {
            string tableId = table.getFullId().getValue();
            FmlTable.Builder fmlTableBuilder = new FmlTable.Builder(((Element.Builder)stack.peek()).getFullId(), tableId);
            Element.Builder parentBuilder = (Element.Builder)stack.peek();
            fmlTableBuilder.parent((FmlElement)parentBuilder.access());
            stack.push(fmlTableBuilder);
            // A non-zero row count here means a table is already open, so this one is nested.
            if (currentRowCount > 0)
            {
                // this is a nested table, save parent table state
                this.parentRowCount = this.currentRowCount;
                this.parentRowNumber = this.currentRowNumber;
                this.parentRow = this.currentRow;
            }
            TableTemplate tableTemplate = currentFormTemplate.getTableTemplate(table.getFullId());
            bool isOverflowTable = tableTemplate != null && !tableTemplate.isOverflowNever();
            // Example: 3 rows with overflow on and a table not marked overflow-never gives a count
            // of 4; exitRow then returns true after rows 1 to 3, and the fourth row, the repeat of
            // the last row made in exitTable, returns false.
            currentRowCount = table.getChildCount();
            if (overflow && isOverflowTable)
            {
                ++currentRowCount;
            }
            currentRowNumber = 0;
            return true;
        }

        public override /*virtual*/ bool exitTable(FieldInfoTable table)
        {
            TableTemplate tableTemplate = currentFormTemplate.getTableTemplate(table.getFullId());
            // The condition matches the one in enterTable that added the extra row to the count.
            if (overflow && tableTemplate != null && !tableTemplate.isOverflowNever() && table.getChildCount() > 0)
            {
                // With overflow on, the last visited row of an overflow table with rows is visited
                // again, giving one more row element numbered after the real rows. The extra row
                // has the same fields and sample values as the last row.
                currentRow.accept(this);
            }
            FmlTable.Builder builder = (FmlTable.Builder)stack.pop();
            ((Element.Builder)stack.peek()).add(builder.build());

            // this is a nested table, restore parent table state
            if (parentRowCount > 0)
            {
                this.currentRowCount = this.parentRowCount;
                this.currentRowNumber = this.parentRowNumber;
                this.currentRow = this.parentRow;
                // Clearing the saved count lets the next exit of this outer table take the else
                // branch.
                this.parentRowCount = 0;
            }
            else
            {
                // Resetting to zero marks that no table is open, so the next table is not treated
                // as nested.
                currentRowCount = 0;
            }
            return true;
        }

        public override /*virtual*/ bool enterRow(FieldInfoTable.Row row)
        {
            currentRow = row;
            // Row numbers start at 1 for each table, since enterTable resets the counter to 0.
            ++currentRowNumber;
            FmlTable.Row.Builder rowBuilder = new FmlTable.Row.Builder(((Element.Builder)stack.peek()).getFullId(), this.currentRowNumber);
            Element.Builder parentBuilder = (Element.Builder)stack.peek();
            rowBuilder.parent((FmlElement)parentBuilder.access());
            stack.push(rowBuilder);
            return true;
        }

        public override /*virtual*/ bool exitRow(FieldInfoTable.Row row)
        {
            FmlTable.Row.Builder builder = (FmlTable.Row.Builder)stack.pop();
            ((Element.Builder)stack.peek()).add(builder.build());
            // Returns true while more rows fit in currentRowCount, including the extra overflow
            // row.
            return this.currentRowNumber < this.currentRowCount;
        }

        public override bool enterMultiField(FieldInfoMultiField field)
        {
            currentMultiField = field;
            return true;
        }

        public override bool exitMultiField(FieldInfoMultiField field)
        {
            currentMultiField = null;
            return true;
        }

        public override /*virtual*/ bool visitField(FieldInfoField field)
        {
            buildField(field);
            // Outside a multi-field this is always true. Inside one, it is true only when
            // multi-instances are not skipped and the field has an on value.
            return currentMultiField == null || (!this.skipMultiInstance && field.getOnValue() != null);
        }
    }
}
