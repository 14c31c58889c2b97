/*
 * Places the table rows that come after those the source statement already processed onto extra
 * copies of the form, in chunks sized to the rows a table page holds. The constructor does all the
 * work. For each chunk it either adds the rows to the matching copy that another table's overflow
 * statement already made on the same page, or builds a new numbered copy. process builds the
 * statement and, once rows are placed, inserts it after the table's last page. writeTo and
 * getPageCount then cover only the copies this statement built itself.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.intuit.cg.fs.fps.statement
{
	public partial class TableOverflowCopyPage : TableOverflowPageStatement
	{
		/// <summary>
		/// Every copy this table's rows went onto, one per chunk in row order, shared ones
		/// included; its size is also the position used to pick the next shared copy.
		/// </summary>
		private com.intuit.cg.fs.fps.util.Container formCopies;
		/// <summary>
		/// The entries of formCopies that came from another statement; writeTo skips them and
		/// getPageCount subtracts them.
		/// </summary>
		private com.intuit.cg.fs.fps.util.Container preExistingFormCopies;
		private com.intuit.cg.fs.fps.util.Container tableLastRowAllPages;
		/// <summary>
		/// Last value of tableLastRowAllPages, or 1 when that is empty; it is the page searched for
		/// shared copies and the page this statement is inserted after.
		/// </summary>
		private int lastTablePage;
		/// <summary>
		/// Set as soon as a chunk needs a new copy; until then getPageCount reports 0.
		/// </summary>
		private bool countPages;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private TableOverflowCopyPage(com.intuit.cg.fs.fps.model.LegacyFormModel form,
				com.intuit.cg.fs.fps.model.LegacyTableModel table) : base(form, table)
		{
			this.preExistingFormCopies = com.intuit.cg.fs.fps.util.Containers.list();
			this.formCopies = com.intuit.cg.fs.fps.util.Containers.list();
			this.tableLastRowAllPages = getModel().getTable().getLastRowAllPages();
			// Reducing with LastValueOperator keeps the final element, so for the values 1, 2, 3
			// the result is 3.
			this.lastTablePage = ((java.lang.Integer)tableLastRowAllPages.stream().reduce(new LastValueOperator()).orElse(java.lang.Integer.valueOf(1))).intValue();
			form.setPageCopyNumber(1);
			com.intuit.cg.fs.fps.api.PrintOptions printOptions = form.getPrintOptions();
			// When the form's options have bookmarks on and the template does not ask for overflow
			// copies to be bookmarked, new copies get a PrintOptions built from them with
			// bookmarks set off.
			com.intuit.cg.fs.fps.api.PrintOptions overflowOptions = (!printOptions.isBookmarks() || form.getTemplate().shouldBookmarkOverflowCopies()) ? printOptions : new com.intuit.cg.fs.fps.api.PrintOptions(printOptions).setBookmarks(false);
			int rowCount = overflowRows.size();
			int tableRow = sourceStatement.getProcessRowCount();
			int lastTableRow = getModel().getTable().getFirstRowOnWritablePages(tableLastRowAllPages);
			while (tableRow < rowCount)
			{
				// For example, a table of 20 rows whose first writable row is 5 fits 16 rows per
				// copy. With 40 overflow rows starting at 10, the chunks are 10 to 25 and 26 to
				// 39, and only the second sets lastRow.
				int rowsThatWillFitOnPage = getModel().getTable().getRowCount() - lastTableRow + 1;
				int tableRowToAssign = Math.Min(rowCount, tableRow + rowsThatWillFitOnPage);
				bool lastRow = tableRowToAssign == rowCount;
				TableOverflowSharedForm tableCopyStatement = checkForPreExistingAvailableFormCopy();
				com.intuit.cg.fs.fps.ml.form.FmlForm markedForm;
				if (tableCopyStatement == null)
				{
					// With no shared copy a new one is built; copy numbers start at 2 and count
					// shared copies too, so a new copy following one shared copy gets number 3.
					markedForm = copyHeaderAndRows(overflowRows, tableRow, tableRowToAssign, form.getFml().getId(), true);
					int copyNumber = 2 + formCopies.size();
					this.countPages = true;
					tableCopyStatement = new TableOverflowSharedForm(form, overflowOptions, markedForm, copyNumber, tableLastRowAllPages, lastRow);
				}
				else
				{
					// With a shared copy, this table's rows are added to the form the other
					// table's statement already built.
					markedForm = copyHeaderAndRows(overflowRows, tableRow, tableRowToAssign, form.getFml().getId(), false);
					tableCopyStatement.addTableData(markedForm);
				}
				// Start rows are recorded one-based, so a chunk beginning at position 10 starts at
				// row 11.
				tableCopyStatement.addTableStartRow(table.getTemplate(), tableRow + 1);
				// Shared copies are appended as well, so each copy's position always equals its
				// chunk number.
				this.formCopies = this.formCopies.add(tableCopyStatement);
				this.significantData = true;
				tableRow = tableRowToAssign;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void registerStatement(com.intuit.cg.fs.fps.model.LegacyFormModel form, TableOverflowCopyPage statement)
		{
			if (statement.hasSignificantData())
			{
				// The statement goes right after the same page that
				// checkForPreExistingAvailableFormCopy searched.
				form.insertStatementAfterPage(statement, statement.lastTablePage);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private TableOverflowSharedForm checkForPreExistingAvailableFormCopy()
		{
			// When no page model exists for lastTablePage, or none of its statements matches,
			// orElse turns the result into null.
			TableOverflowSharedForm copy = (TableOverflowSharedForm) getForm().getLegacyPageModel(lastTablePage).flatMap(new FormCopyFinder(this)).orElse(null);
			if (copy != null)
			{
				this.preExistingFormCopies = this.preExistingFormCopies.add(copy);
			}
			return copy;
		}

		/// <summary>
		/// Reducer step that drops the running value and keeps the newer one.
		/// </summary>
		private static java.lang.Integer keepLast(java.lang.Integer previous, java.lang.Integer next)
		{
			return next;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private java.util.Optional findExistingAvailableFormCopy(com.intuit.cg.fs.fps.model.LegacyPageModel statements)
		{
			// Keeps TableOverflowCopyPage statements for a different table that already have more
			// copies than this one. From the first of them in page order it takes the copy at this
			// statement's next chunk position.
			java.lang.Class copyPageClass = ikvm.@internal.ClassLiteral<TableOverflowCopyPage>.Value;
			return statements.getStatements().stream()
					.filter(new InstanceOfPredicate(copyPageClass))
					.map(new CastFunction(copyPageClass))
					.filter(new OtherTablePredicate(this))
					.filter(new MoreFormCopiesPredicate(this))
					.map(new IntendedFormCopyFunction(this))
					.findFirst();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool isOtherTable(TableOverflowCopyPage other)
		{
			return other.getModel().getTable() != this.getModel().getTable();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool hasMoreFormCopies(TableOverflowCopyPage other)
		{
			// Strictly greater keeps getIntendedFormCopy in range: with 2 copies here, the other
			// needs at least 3, and position 2 is read.
			return other.formCopies.size() > this.formCopies.size();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private TableOverflowSharedForm getIntendedFormCopy(TableOverflowCopyPage other)
		{
			return (TableOverflowSharedForm) other.formCopies.get(this.formCopies.size());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TableOverflowStatement process(com.intuit.cg.fs.fps.model.LegacyFormModel form, com.intuit.cg.fs.fps.model.LegacyTableModel table)
		{
			// Registration depends on hasSignificantData, which the constructor sets once any
			// chunk is placed.
			TableOverflowCopyPage useThis = new TableOverflowCopyPage(form, table);
			registerStatement(form, useThis);
			return useThis;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int getPageCount()
		{
			// Counts only the copies of its own that writeTo outputs, once any was made.
			return countPages ? formCopies.size() - preExistingFormCopies.size() : 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int writeTo(com.intuit.cg.fs.fps.api.pdf.PdfDocument appender, int currentPageNumber, com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter docWriter)
		{
			int pagesWritten = 0;
			// Shared copies are skipped because they also sit in another statement's formCopies.
			foreach (TableOverflowSharedForm formCopy in formCopies)
			{
				if (!this.preExistingFormCopies.contains(formCopy))
				{
					int emitted = formCopy.writeTo(appender, currentPageNumber, docWriter);
					// Each copy starts right after the previous one's pages, so copies emitting 1
					// and 2 pages from page 7 start on pages 7 and 8.
					currentPageNumber += emitted;
					pagesWritten += emitted;
				}
			}
			return pagesWritten;
		}

		#region Nested Types

		#region Nested type: LastValueOperator

		/// <summary>
		/// Adapts keepLast to a BinaryOperator for the reduce in the constructor.
		/// </summary>
		private sealed class LastValueOperator : java.util.function.BinaryOperator
		{
			internal LastValueOperator()
			{
			}

			public object apply(object b, object c)
			{
				return keepLast((java.lang.Integer)b, (java.lang.Integer)c);
			}

			public java.util.function.BiFunction andThen(java.util.function.Function b)
			{
				return java.util.function.BiFunction.__n371e0bbe69d3da72c8a9571a(this, b);
			}
		}

		#endregion

		#region Nested type: FormCopyFinder

		/// <summary>
		/// Adapts findExistingAvailableFormCopy to a Function so it can be flatMapped over the
		/// optional page model, giving an empty result when nothing matches.
		/// </summary>
		private sealed class FormCopyFinder : java.util.function.Function
		{
			private readonly TableOverflowCopyPage owner;

			internal FormCopyFinder(TableOverflowCopyPage c)
			{
				this.owner = c;
			}

			public object apply(object b)
			{
				return owner.findExistingAvailableFormCopy((com.intuit.cg.fs.fps.model.LegacyPageModel) b);
			}

			public java.util.function.Function compose(java.util.function.Function b)
			{
				return java.util.function.Function.
						__n67dba47f1395bfb0dcac5b18(this, b);
			}

			public java.util.function.Function andThen(java.util.function.Function b)
			{
				return java.util.function.Function.
						__n371e0bbe69d3da72c8a9571a(this, b);
			}
		}

		#endregion

		#region Nested type: InstanceOfPredicate

		/// <summary>
		/// Uses Class.isInstance, so subclasses of the given class pass as well.
		/// </summary>
		private sealed class InstanceOfPredicate : java.util.function.Predicate
		{
			private readonly java.lang.Class type;

			internal InstanceOfPredicate(java.lang.Class a)
			{
				this.type = a;
			}

			public bool test(object b)
			{
				// Statements of any other type are filtered out.
				return type.isInstance(b);
			}

			/// <summary>
			/// The and, negate and or members forward to static helpers on Predicate; the stream
			/// filter uses test.
			/// </summary>
			public java.util.function.Predicate and(java.util.function.Predicate b)
			{
				return java.util.function.Predicate.
						__n25bf7eae7cd432260432898c(this, b);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.
						__nb80c15481f5b7b3aabb3d495(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate b)
			{
				return java.util.function.Predicate.
						__n5ac97d0c1e6e613eb5ff74ff(this, b);
			}
		}

		#endregion

		#region Nested type: CastFunction

		private sealed class CastFunction : java.util.function.Function
		{
			private readonly java.lang.Class type;

			internal CastFunction(java.lang.Class a)
			{
				this.type = a;
			}

			public object apply(object b)
			{
				// It runs only after InstanceOfPredicate in the pipeline, so both casts always
				// succeed.
				return (TableOverflowCopyPage)type.cast((TableOverflowPageStatement) b);
			}

			public java.util.function.Function compose(java.util.function.Function b)
			{
				return java.util.function.Function.
						__n67dba47f1395bfb0dcac5b18(this, b);
			}

			public java.util.function.Function andThen(java.util.function.Function b)
			{
				return java.util.function.Function.
						__n371e0bbe69d3da72c8a9571a(this, b);
			}
		}

		#endregion

		#region Nested type: OtherTablePredicate

		private sealed class OtherTablePredicate : java.util.function.Predicate
		{
			private readonly TableOverflowCopyPage owner;

			internal OtherTablePredicate(TableOverflowCopyPage c)
			{
				this.owner = c;
			}

			public bool test(object b)
			{
				return owner.isOtherTable((TableOverflowCopyPage)b);
			}

			public java.util.function.Predicate and(java.util.function.Predicate b)
			{
				return java.util.function.Predicate.
						__n25bf7eae7cd432260432898c(this, b);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.
						__nb80c15481f5b7b3aabb3d495(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate b)
			{
				return java.util.function.Predicate.
						__n5ac97d0c1e6e613eb5ff74ff(this, b);
			}
		}

		#endregion

		#region Nested type: MoreFormCopiesPredicate

		/// <summary>
		/// Wraps hasMoreFormCopies as a stream filter.
		/// </summary>
		private sealed class MoreFormCopiesPredicate : java.util.function.Predicate
		{
			private readonly TableOverflowCopyPage owner;

			internal MoreFormCopiesPredicate(TableOverflowCopyPage c)
			{
				this.owner = c;
			}

			public bool test(object b)
			{
				return owner.hasMoreFormCopies((TableOverflowCopyPage)b);
			}

			public java.util.function.Predicate and(java.util.function.Predicate b)
			{
				return java.util.function.Predicate.
						__n25bf7eae7cd432260432898c(this, b);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.
						__nb80c15481f5b7b3aabb3d495(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate b)
			{
				return java.util.function.Predicate.
						__n5ac97d0c1e6e613eb5ff74ff(this, b);
			}
		}

		#endregion

		#region Nested type: IntendedFormCopyFunction

		/// <summary>
		/// Wraps getIntendedFormCopy as the pipeline's final map step.
		/// </summary>
		private sealed class IntendedFormCopyFunction : java.util.function.Function
		{
			private readonly TableOverflowCopyPage owner;

			internal IntendedFormCopyFunction(TableOverflowCopyPage c)
			{
				this.owner = c;
			}

			public object apply(object b)
			{
				return owner.getIntendedFormCopy((TableOverflowCopyPage)b);
			}

			public java.util.function.Function compose(java.util.function.Function b)
			{
				return java.util.function.Function.
						__n67dba47f1395bfb0dcac5b18(this, b);
			}

			public java.util.function.Function andThen(java.util.function.Function b)
			{
				return java.util.function.Function.
						__n371e0bbe69d3da72c8a9571a(this, b);
			}
		}

		#endregion

		#endregion
	}

} // namespace com.intuit.cg.fs.fps.statement
