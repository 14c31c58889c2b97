/*
 * Builds an overflow statement for a legacy table, listing as free-text rows the table rows that
 * start at the table's process row count. The constructor walks those rows and fills one string
 * slot per overflow column from the row's own fields, the row indicator text, concatenated columns
 * and auto-fill columns, in that order. It keeps only rows with at least one significant column.
 * Nested tables inside a row become their own statements, whose models are attached as
 * sub-statements. Column totals are then written in, empty columns may be dropped, and the report
 * is initialised; `process` adds the statement to the form only when it has significant data.
 */
using Field = com.intuit.cg.fs.fps.format.Field;
using System;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.ml.printformat;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.template;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.statement
{
    public class TableOverflowFreeTextStatement : TableOverflowStatement
    {
        /// <summary>
        /// Significance is decided by the model, so it reflects the rows and columns the
        /// constructor kept.
        /// </summary>
        public override bool hasSignificantData()
        {
            return getModel().hasSignificantData();
        }

        private TableOverflowFreeTextStatement(LegacyFormModel form, LegacyTableModel table)
            : base(form, table)
        {
            TableTemplate tableTmp = table.getTemplate();
            
            int ofcnt = tableTmp.getOverflowColumnCount();
            InputContext inctx = table.getInputContext();

            int prcnt = table.getProcessRowCount();
            Container columns = Containers.list();
            // Rows before the process row count are skipped. The position context is 1-based, so
            // row index 4 asks for position 5; a table with no input context passes none down.
            for (var i = prcnt; i < fmlRows.size(); i++)
            {
                InputContext rowCtx = inctx != InputContext.none() ? inctx.getPositionContext(i + 1) : InputContext.none();
                FmlTable.Row fmlRow = (FmlTable.Row)fmlRows.get(i);
                // One slot per overflow column. A slot stays null when nothing is written to it.
                string[] dists = new string[ofcnt];

                // Rows whose only values are in non-significant columns are dropped entirely.
                if (processRowFields(rowCtx, fmlRow, form, dists))
                {
                    columns = columns.add(new RowModel(dists));
                }
            }

            Container textCols = ContinuationModel.createColumns(tableTmp);
            getModel().setData(textCols, columns.immutable());
            // Totals are set before empty columns are filtered, so each total's overflow index
            // still matches its column position.
            calcTotalIntoColumn(textCols);

            // Empty columns are dropped unless the template asks to output them.
            if (!tableTmp.shouldOutputEmptyColumns())
            {
                getModel().filterEmptyColumns();
            }
            getModel().initReport();
        }

        /// <summary>
        /// Only statements with significant data are added to the form; others are still returned
        /// by `process` but not registered.
        /// </summary>
        private static void registerStatement(LegacyFormModel pform, TableOverflowStatement statement)
        {
            if (statement.hasSignificantData())
            {
                pform.addStatement(statement);
            }
        }

        /// <summary>
        /// Fills oflwRow for one row and returns true when at least one significant column received
        /// a non-empty value. When several sources map to the same overflow index, a later source
        /// overwrites the earlier one.
        /// </summary>
        private bool processRowFields(InputContext rowCtx, FmlTable.Row fmlRow, PdfFormModel form, string[] oflwRow)
        {
            int confirmed = 0;
            TableTemplate table = getModel().getTable();
            // Concatenated and auto-fill columns are removed below for every column the row
            // supplies as a field. That way they only fill in columns the row lacks. The removal
            // acts on the lists these getters return.
            java.util.List conRows = table.getConcatenaterColumns();
            java.util.List afRows = table.getAutoFillColumns();
            ColumnTemplate rowIndColTmp = table.getRowIndicatorColumn();
            string rowInd = table.getRowIndicatorText(fmlRow);

            java.util.Iterator children = fmlRow.getChildren().iterator();
            while (children.hasNext())
            {
                FmlElement elem = (FmlElement)children.next();
                if ("field".Equals(elem.getTagName()))
                {
                    FmlField fmlField = FmlElement.asField(elem);
                    string id = fmlField.getId();
                    ColumnTemplate colTmp = table.getColumnTemplate(id);

                    // Fields whose id has no column template are ignored.
                    if (colTmp == null)
                    {
                        continue;
                    }

                    conRows.remove(colTmp);
                    afRows.remove(colTmp);
                    // When the row has its own field for the indicator column, that field wins and
                    // the template's indicator text is not used.
                    if (colTmp == rowIndColTmp)
                    {
                        rowInd = null;
                    }

                    int oflwIdx = colTmp.getOverflowIndex();
                    // A negative overflow index means the column does not appear in the overflow
                    // statement.
                    if (oflwIdx > -1)
                    {
                        FieldTemplate colFldTmp = colTmp.getFieldTemplate(1);
                        if (colFldTmp != null)
                        {
                            Field field = colFldTmp.createLegacyField(fmlField);
                            FieldOutputContext outctx = new FieldOutputContext(colFldTmp, form.getOutputContext());
                            // Fields with a null value are skipped before formatting.
                            if (field.getValue() != null && collectFieldValue(field, colTmp, oflwIdx, oflwRow, outctx))
                            {
                                confirmed = 1;
                            }
                        }
                    }
                }
                else if ("table".Equals(elem.getTagName()))
                {
                    FmlTable subFmlTable = FmlElement.asTable(elem);
                    ColumnTemplate subColTmp = table.getColumnTemplate(subFmlTable.getId());
                    if (java.util.Objects.nonNull(subColTmp))
                    {
                        // The sub-column's first field template is cast to a table template, so a
                        // nested table column must be declared with one.
                        TableTemplate subTableTmp = (TableTemplate)subColTmp.getFieldTemplate(1);
                        OutputContext parentOutctx = form.getOutputContext();
                        LegacyTableModel tableModel = new LegacyTableModel(subTableTmp, getForm(), rowCtx, parentOutctx, subFmlTable);
                        // Every row of the nested table is marked for overflow before it is turned
                        // into its own statement.
                        tableModel.setOverflowAll();
                        processSubTableOverflow(tableModel);
                    }
                }
            }

            // The row indicator is formatted as text with no output context.
            if (rowInd != null && rowIndColTmp != null)
            {
                int oflwIdx = rowIndColTmp.getOverflowIndex();
                if (oflwIdx > -1)
                {
                    FieldTemplate colFldTmp = rowIndColTmp.getFieldTemplate(1);
                    if (colFldTmp != null)
                    {
                        string type = FmlFieldType.Text.name();
                        PfmlFormat fmt = colFldTmp.getFormatForType(type);
                        Field ftxtRwInd = new Field(fmt, rowInd);
                        if (collectFieldValue(ftxtRwInd, rowIndColTmp, oflwIdx, oflwRow, OutputContext.none()))
                        {
                            confirmed = 1;
                        }
                    }
                }
            }

            java.util.Iterator conIter = conRows.iterator();
            while (conIter.hasNext())
            {
                ColumnTemplate conColTmp = (ColumnTemplate)conIter.next();
                // Removing the column from the auto-fill list means a concatenated value takes
                // precedence over auto-fill for the same column.
                afRows.remove(conColTmp);

                int oflwIdx = conColTmp.getOverflowIndex();
                if (oflwIdx > -1)
                {
                    FieldTemplate colFldTmp = conColTmp.getFieldTemplate(1);
                    if (colFldTmp != null)
                    {
                        try
                        {
                            string val = conColTmp.getConcatenater().transform(fmlRow, getModel().getForm());
                            string type = FmlFieldType.Text.name();
                            PfmlFormat fmt = colFldTmp.getFormatForType(type);
                            FieldOutputContext outctx = new FieldOutputContext(colFldTmp, form.getOutputContext());
                            Field fconcat = new Field(fmt, val);
                            if (collectFieldValue(fconcat, conColTmp, oflwIdx, oflwRow, outctx))
                            {
                                confirmed = 1;
                            }
                        }
                        catch (Exception ex)
                        {
                            string msg = table.getId() + ": " + ex.Message;
                            DomainEvent evt = new DomainEvent.Generator(Event.Severity.INFO, msg).inResponse(true).loggable(true).generate();
                            EventJournal.addEvent(evt);
                        }
                    }
                }
            }

            java.util.Iterator afIter = afRows.iterator();
            while (afIter.hasNext())
            {
                ColumnTemplate afColTmp = (ColumnTemplate)afIter.next();
                int oflwIdx = afColTmp.getOverflowIndex();
                if (oflwIdx > -1)
                {
                    FieldTemplate colFldTmp = afColTmp.getFieldTemplate(1);
                    if (colFldTmp != null)
                    {
                        string val = afColTmp.getAutoFill();
                        // Unlike the indicator and concatenated columns, auto-fill values use the
                        // field template's own type rather than text.
                        string type = colFldTmp.getType();
                        PfmlFormat fmt = colFldTmp.getFormatForType(type);
                        FieldOutputContext outctx = new FieldOutputContext(colFldTmp, form.getOutputContext());
                        Field fautofill = new Field(fmt, val);
                        if (collectFieldValue(fautofill, afColTmp, oflwIdx, oflwRow, outctx))
                        {
                            confirmed = 1;
                        }
                    }
                }
            }
            return confirmed != 0;
        }

        /// <summary>
        /// Each total is keyed by its overflow index and written onto the column model at that
        /// index. A total whose field is null leaves the column untouched. A null formatted value
        /// becomes an empty total.
        /// </summary>
        private void calcTotalIntoColumn(Container cols /*[ColumnModel]*/)
        {
            java.util.Iterator entries = totOfOflwIdx.entrySet().iterator();
            while (entries.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)entries.next();
                int oflwIdx = ((java.lang.Integer)entry.getKey()).intValue();
                TableTotalField total = (TableTotalField)entry.getValue();
                Field field = total.getField();
                if (field != null)
                {
                    string val = field.getFormattedValue(InputContext.none(), OutputContext.none());
                    if (val == null)
                    {
                        val = "";
                    }
                    ((ColumnModel)cols.get(oflwIdx)).setTotal(FmtResult.of(val));
                }
            }
        }

        /// <summary>
        /// Writes the formatted value into its slot only when the index is below the overflow
        /// column count. With a count of 3, index 3 is ignored, which keeps the array in bounds.
        /// Empty or null formatted values leave the slot as it was. The result is true only for a
        /// non-empty value in a significant column, so non-significant columns still show their
        /// value but never keep a row on their own.
        /// </summary>
        private bool collectFieldValue(Field field, ColumnTemplate colTmp, int oflwIdx, string[] oflwRow, OutputContext outctx)
        {
            int confirmed = 0;
            if (getModel().getTable().getOverflowColumnCount() > oflwIdx)
            {
                string val = field.getFormattedValue(InputContext.none(), outctx);
                if (!StringUtil.isEmpty(val))
                {
                    oflwRow[oflwIdx] = val;
                    confirmed = colTmp.isSignificant() ? 1 : 0;
                }
            }
            return confirmed != 0;
        }

        /// <summary>
        /// The nested statement is built with this statement's form. Its model is attached to this
        /// model as a sub-statement whether or not it has significant data.
        /// </summary>
        private void processSubTableOverflow(LegacyTableModel model)
        {
            java.util.Optional.ofNullable(new TableOverflowFreeTextStatement(getForm(), model))
                .map(new StatementModelGetter())
                .ifPresent(new SubStatementAdder(getModel()));
        }

        /// <summary>
        /// Entry point: builds the statement, registers it on the form when significant, and
        /// returns it either way.
        /// </summary>
        public static TableOverflowStatement process(LegacyFormModel formModel, LegacyTableModel tableModel)
        {
            TableOverflowFreeTextStatement statement = new TableOverflowFreeTextStatement(formModel, tableModel);
            registerStatement(formModel, statement);
            return statement;
        }

        /// <summary>
        /// Function adapter that maps a statement to its model; the cast fails for any object that
        /// is not a Statement.
        /// </summary>
        private sealed class StatementModelGetter : java.util.function.Function
        {
            internal StatementModelGetter()
            {
            }

            public object apply(object statement)
            {
                return ((Statement)statement).getModel();
            }

            /// <summary>
            /// Composition is delegated to the shared helper on the Function type.
            /// </summary>
            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        /// <summary>
        /// Consumer adapter that attaches each received statement model to the parent continuation
        /// model given at construction.
        /// </summary>
        private sealed class SubStatementAdder : java.util.function.Consumer
        {
            private readonly ContinuationModel parent;

            internal SubStatementAdder(ContinuationModel parent)
            {
                this.parent = parent;
            }

            public void accept(object subModel)
            {
                parent.addSubStatement((StatementModel)subModel);
            }

            /// <summary>
            /// Chaining is delegated to the shared helper on the Consumer type.
            /// </summary>
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
    }
}
