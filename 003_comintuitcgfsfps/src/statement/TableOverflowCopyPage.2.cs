/*
 * Splits the table rows that did not fit on the form into overflow copies of the form, each
 * holding at most one page's worth of writable rows. The constructor walks the remaining rows in
 * page-sized slices. Each slice goes into a copy found by a lookup on the table's last page, or
 * else into a new TableOverflowSharedForm. Copies found by that lookup are also tracked in
 * preExistingFormCopies, so getPageCount and writeTo count and output only the copies created
 * here. The statement is inserted after lastTablePage only when some slice was produced.
 */
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.statement {
  public partial class TableOverflowCopyPage : TableOverflowPageStatement {
    /// <summary>
    /// All splitting happens in the constructor, so registerStatement can test hasSignificantData
    /// right away.
    /// </summary>
    public static TableOverflowStatement process(LegacyFormModel form, LegacyTableModel table) {
      TableOverflowCopyPage instance = new TableOverflowCopyPage(form, table);
      registerStatement(form, instance);
      return instance;
    }

    private TableOverflowCopyPage(LegacyFormModel formModel, LegacyTableModel tableModel) : base(formModel, tableModel) {
      this.preExistingFormCopies = Containers.list();
      this.formCopies = Containers.list();
      // Reducing with LastValueOperator keeps the final element of tableLastRowAllPages, so [10,
      // 25, 40] gives 40, and an empty list gives 1.
      this.tableLastRowAllPages = getModel().getTable().getLastRowAllPages();
      lastTablePage = ((java.lang.Integer)this.tableLastRowAllPages.stream()
        .reduce(new LastValueOperator())
        .orElse(java.lang.Integer.valueOf(1))).intValue();
      formModel.setPageCopyNumber(1);
      PrintOptions originalPrintOptions = formModel.getPrintOptions();
      // Bookmarks are kept when they are already off or the template asks to bookmark overflow
      // copies. Otherwise a new PrintOptions built from the form's options, with bookmarks off, is
      // used and the form's own options are left as they are.
      PrintOptions printOptions = !originalPrintOptions.isBookmarks()
        || formModel.getTemplate().shouldBookmarkOverflowCopies() ? originalPrintOptions
          : new PrintOptions(originalPrintOptions).setBookmarks(false);

      FmlForm newFmlForm;
      int processedRowCount = fmlFormRows.size();
      int rowIndex = tableModel.getProcessRowCount();
      int firstRowOnWritablePages = getModel().getTable().getFirstRowOnWritablePages(this.tableLastRowAllPages);
      while (rowIndex < processedRowCount) {
        // With a row count of 20 and a first writable row of 5, each slice holds 16 rows. Rows 3
        // to 40 then go as 3–19, 19–35 and 35–40, and only the last slice sets isLastPageBreak.
        int writableRowsPerPage = getModel().getTable().getRowCount() - firstRowOnWritablePages + 1;
        int nextRowAfterCopy = System.Math.Min(processedRowCount, rowIndex + writableRowsPerPage);
        bool isLastPageBreak = processedRowCount == nextRowAfterCopy;

        TableOverflowSharedForm newFormCopy = checkForPreExistingAvailableFormCopy();
        if (null == newFormCopy) {
          newFmlForm = copyHeaderAndRows(fmlFormRows, rowIndex, nextRowAfterCopy, formModel.getFml().getId(), true);
          // The form itself was set to copy number 1, so the first new copy gets index 2, the next
          // 3, and so on.
          int copyIndex = formCopies.size() + 2;
          countPages = true; // only count new copies
          newFormCopy = new TableOverflowSharedForm(formModel, printOptions, newFmlForm, copyIndex,
              tableLastRowAllPages, isLastPageBreak);
        } else {
          newFmlForm = copyHeaderAndRows(fmlFormRows, rowIndex, nextRowAfterCopy, formModel.getFml().getId(), false);
          // An existing copy receives the slice through addTableData instead of a new shared form
          // being built.
          newFormCopy.addTableData(newFmlForm);
        }
        formCopies = formCopies.add(newFormCopy);
        significantData = true;
        rowIndex = nextRowAfterCopy;
      }
    }

    /// <summary>
    /// Placing the statement after lastTablePage makes the copies follow the table's final page.
    /// </summary>
    private static void registerStatement(LegacyFormModel formModel, TableOverflowCopyPage instance) {
      if (instance.hasSignificantData()) {
        formModel.insertStatementAfterPage(instance, instance.lastTablePage);
      }
    }

    /// <summary>
    /// The lookup runs on the page model for lastTablePage. A copy it returns is remembered as
    /// pre-existing, so this statement neither counts nor writes it again.
    /// </summary>
    private TableOverflowSharedForm checkForPreExistingAvailableFormCopy() {
      TableOverflowSharedForm formCopy = (TableOverflowSharedForm)getForm().getLegacyPageModel(lastTablePage)
        .flatMap(new ExistingFormCopyLookup(this))
        .orElse(null);
      if (null != formCopy) {
        preExistingFormCopies = preExistingFormCopies.add(formCopy);
      }
      return formCopy;
    }

    public override int getPageCount() {
      // Reports only the newly created copies that writeTo outputs, otherwise zero.
      return countPages ? formCopies.size() - preExistingFormCopies.size() : 0;
    }

    /// <summary>
    /// Copies are written in list order, and currentPageNumber advances by the pages each one
    /// wrote, so later copies continue the numbering. For example, copies writing 1 and 2 pages
    /// from page 5 start at 5 and 6 and return 3.
    /// </summary>
    public override int writeTo(PdfDocument appender, int currentPageNumber, LegacyPdfDocWriter docWriter) {
      int outputPageCount = 0;
      java.util.Iterator iterator = formCopies.iterator();
      while (iterator.hasNext()) {
        TableOverflowSharedForm formCopy = (TableOverflowSharedForm)iterator.next();
        if (!preExistingFormCopies.contains(formCopy)) { // only write new copies
          int writePagesCount = formCopy.writeTo(appender, currentPageNumber, docWriter);
          currentPageNumber += writePagesCount;
          outputPageCount += writePagesCount;
        }
      }
      return outputPageCount;
    }

    /// <summary>
    /// Always returns its second argument, so a stream reduction yields the last element.
    /// </summary>
    private sealed class LastValueOperator : java.util.function.BinaryOperator {
      internal LastValueOperator() {
      }

      public object apply(object integer, object integer2) {
        return (java.lang.Integer)integer2;
      }

      public java.util.function.BiFunction andThen(java.util.function.Function after) {
        return java.util.function.BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
      }
    }

    /// <summary>
    /// Wraps findExistingAvailableFormCopy as a Function so it can be passed to flatMap on the
    /// optional page model.
    /// </summary>
    private sealed class ExistingFormCopyLookup : java.util.function.Function {
      private readonly TableOverflowCopyPage owner;

      internal ExistingFormCopyLookup(TableOverflowCopyPage owner) {
        this.owner = owner;
      }

      public object apply(object pageModel) {
        return owner.findExistingAvailableFormCopy((LegacyPageModel)pageModel);
      }

      public java.util.function.Function compose(java.util.function.Function before) {
        return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
      }

      public java.util.function.Function andThen(java.util.function.Function after) {
        return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
      }
    }
  }
}
