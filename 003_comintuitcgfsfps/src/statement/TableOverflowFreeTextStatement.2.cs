/*
 * Collects the table rows beyond the processed count into a free-text continuation table instead
 * of form copies. Each row's fields are formatted into an array sized to the template's overflow
 * column count, and only rows that processRowFields reports as significant are kept. The model
 * then receives the template's columns and these rows, totals fields are written into their
 * columns, and empty columns are filtered out unless the template keeps them. The statement is
 * added to the form only when the model holds significant data.
 */
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.template;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.statement {
  public class TableOverflowFreeTextStatement : TableOverflowStatement {
    public static TableOverflowStatement process(LegacyFormModel formModel, LegacyTableModel tableModel) {
      TableOverflowFreeTextStatement instance = new TableOverflowFreeTextStatement(formModel, tableModel);
      registerStatement(formModel, instance);
      return instance;
    }

    private TableOverflowFreeTextStatement(LegacyFormModel formModel, LegacyTableModel tableModel) : base(formModel, tableModel) {
      TableTemplate template = tableModel.getTemplate();

      int overflowColumnCount = template.getOverflowColumnCount();
      InputContext parentInputContext = tableModel.getInputContext();

      int rowIndex = tableModel.getProcessRowCount();
      Container rows = Containers.list();
      while (rowIndex < fmlFormRows.size()) {
        // Position contexts are 1-based, so table row 0 uses position 1, and a parent context of
        // none stays none.
        InputContext rowInputContext = parentInputContext != InputContext.none()
          ? parentInputContext.getPositionContext(rowIndex + 1) : InputContext.none();
        FmlTable.Row fmlTableRow = (FmlTable.Row)fmlFormRows.get(rowIndex);
        string[] rowValues = new string[overflowColumnCount];
        // Rows that processRowFields does not mark significant are dropped entirely.
        if (processRowFields(rowInputContext, fmlTableRow, formModel, rowValues)) {
          rows = rows.add(new RowModel(rowValues));
        }
        rowIndex++;
      }

      Container columns = ContinuationModel.createColumns(template);
      getModel().setData(columns, rows.immutable());
      calcTotalIntoColumn(columns);
      if (!template.shouldOutputEmptyColumns()) {
        getModel().filterEmptyColumns();
      }
    }

    private static void registerStatement(LegacyFormModel formModel, TableOverflowStatement instance) {
      if (instance.hasSignificantData()) {
        formModel.addStatement(instance);
      }
    }

    /// <summary>
    /// Each entry in totalsColumns maps a column index to a total field. That column's total
    /// becomes the field's formatted value, with null turned into an empty string. An entry whose
    /// field is null leaves its column total unset, and the loop visits each entry once before
    /// breaking.
    /// </summary>
    private void calcTotalIntoColumn(Container columns) {
      //Iterate through only the columns with total fields
      java.util.Iterator iterator = totalsColumns.entrySet().iterator();
      if (iterator.hasNext()) {
        java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
        int columnIndex = ((java.lang.Integer)entry.getKey()).intValue();

        do {
          TableTotalField value = (TableTotalField)entry.getValue();
          Field field = value.getField();
          if (field != null) {
            string total = field.getFormattedValue();
            if (total == null) {
              total = "";
            }
            ((ColumnModel)columns.get(columnIndex)).setTotal(com.intuit.cg.fs.fps.ml.formatter.FmtResult.success(total));
          }

          if (iterator.hasNext()) {
            entry = (java.util.Map.Entry)iterator.next();
            columnIndex = ((java.lang.Integer)entry.getKey()).intValue();
          } else {
            break;
          }
        } while (true);
      }
    }

    /// <summary>
    /// A value is stored only when the column index is below the overflow column count and the
    /// formatted text is non-empty. With a count of 4, index 4 is skipped, and any skipped or empty
    /// value returns false rather than the column's significance flag.
    /// </summary>
    private bool collectFieldValue(Field field, ColumnTemplate template, int columnIndex, string[] values) {
      bool significant = false;
      if (getModel().getTable().getOverflowColumnCount() > columnIndex) {
        string formattedValue = field.getFormattedValue();
        if (!StringUtil.isEmpty(formattedValue)) {
          values[columnIndex] = formattedValue;
          significant = template.isSignificant();
        }
      }
      return significant;
    }

    /// <summary>
    /// Registration relies on this, so the statement is added only when the model reports
    /// significant data.
    /// </summary>
    public override bool hasSignificantData() {
      return getModel().hasSignificantData();
    }
  }
}
