namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.formatter;
	using com.intuit.cg.fs.fps.ml.report;
	using com.intuit.cg.fs.fps.statement;
	using com.intuit.cg.fs.fps.template;
	using com.intuit.cg.fs.fps.util;
	using java.util;
	using java.util.function;

	/// <summary>
	/// Continuation statement of a table whose rows did not all fit on the form: a title, a row of
	/// column headings, one line per remaining row and the column totals.
	/// </summary>
	public class ContinuationModel : StatementModel
	{
		/// <summary>A text that is not blank.</summary>
		public static readonly Predicate notEmpty = new NotEmptyPredicate();

		private readonly TableTemplate table;
		private Container columns = Containers.list();
		private Container rows = Containers.list();

		public ContinuationModel(FormModel form, TableTemplate table, OutputContext outCtx) : base(form, outCtx)
		{
			this.table = table;
		}

		/// <summary>
		/// One column model for each column printed on the statement, at the position of its
		/// overflow index; positions no column claims stay empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Container createColumns(TableTemplate table)
		{
			// The array has one slot per overflow position, so every overflow index a column
			// carries must be below getOverflowColumnCount(). Slots that no column claims stay
			// null.
			ColumnModel[] byIndex = new ColumnModel[table.getOverflowColumnCount()];
			Iterator iterator = table.getColumns().iterator();
			while (iterator.hasNext())
			{
				ColumnTemplate column = (ColumnTemplate)iterator.next();
				int index = column.getOverflowIndex();
				// A negative overflow index means the column does not print on the continuation
				// statement.
				if (index > -1)
				{
					// If two columns share an index, the later one in getColumns() replaces the
					// earlier.
					byIndex[index] = new ColumnModel(column, index);
				}
			}
			Container result = Containers.list();
			// Null slots are added as well, so a column's place in the list matches its overflow
			// index. Every reader of columns skips nulls.
			foreach (ColumnModel column in byIndex)
			{
				result = result.add(column);
			}
			return result;
		}

		public virtual TableTemplate getTable()
		{
			return table;
		}

		/// <summary>The statement's columns and its rows (RowModels with one value per overflow index).</summary>
		public virtual void setData(Container columns, Container rows)
		{
			this.columns = columns;
			this.rows = rows;
		}

		public virtual Container getColumns()
		{
			return columns;
		}

		public virtual Container getRows()
		{
			return rows;
		}

		/// <summary>Drops the columns without a value in any row and without a total.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void filterEmptyColumns()
		{
			Container kept = Containers.list();
			Iterator iterator = columns.iterator();
			while (iterator.hasNext())
			{
				ColumnModel column = (ColumnModel)iterator.next();
				// This drops the null slots too, so the kept list is no longer indexed by overflow
				// position.
				if (column != null && (column.hasNonEmptyValue(rows) || column.hasTotal()))
				{
					kept = kept.add(column);
				}
			}
			columns = kept;
		}

		public override bool hasSignificantData()
		{
			// A statement without rows is neither included nor printed, even when columns have
			// totals.
			return !rows.isEmpty();
		}

		public override FieldTemplate getField()
		{
			return null;
		}

		public override StatementLocation getLocation()
		{
			return table.getOverflowLocation();
		}

		public override bool isIncluded()
		{
			return hasSignificantData();
		}

		/// <summary>The continuation title: the form's continuation text and the table's description.</summary>
		public virtual RptFrame titles()
		{
			return generateTitleReport(getForm().getFormattedContinuation(), FmtText.literal(table.getDescription() == null ? "" : table.getDescription()), null, null);
		}

		/// <summary>The headings of the printed columns, in one row; each column gets an equal share.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual RptFrame columnTitles()
		{
			float share = columnShare();
			// The heading row repeats on every new page the statement runs onto.
			RptFrame.Builder builder = (RptFrame.Builder)((RptFrame.Builder)RptFrame.builder().orientation(RptOrientation.jpc)).repeatOnNewPage(RptRepeatOnNewPage.joh);
			Iterator iterator = columns.iterator();
			while (iterator.hasNext())
			{
				ColumnModel column = (ColumnModel)iterator.next();
				if (column != null)
				{
					builder.element((RptShapeBase)columnTitle(column.getTemplate().getDescription(), share).build());
				}
			}
			return (RptFrame)builder.build();
		}

		/// <summary>One row of the statement per table row, in the data font.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.stream.Stream reportRows()
		{
			java.util.stream.Stream.Builder stream = java.util.stream.Stream.builder();
			Iterator iterator = rows.iterator();
			while (iterator.hasNext())
			{
				RowModel row = (RowModel)iterator.next();
				stream.add(reportRow(new RowValueFunction(row)));
			}
			return stream.build();
		}

		/// <summary>The totals row, when any printed column has a total.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Optional tableTotals()
		{
			bool anyTotal = false;
			Iterator iterator = columns.iterator();
			while (iterator.hasNext())
			{
				ColumnModel column = (ColumnModel)iterator.next();
				// The loop keeps going after a total is found, but the result cannot change back
				// to false.
				anyTotal = anyTotal || (column != null && column.hasTotal());
			}
			return anyTotal ? Optional.of(reportRow(new TotalFunction())) : Optional.empty();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private RptFrame reportRow(Function valueOfColumn)
		{
			float share = columnShare();
			RptFrame.Builder builder = (RptFrame.Builder)RptFrame.builder().orientation(RptOrientation.jpc);
			Iterator iterator = columns.iterator();
			while (iterator.hasNext())
			{
				ColumnModel column = (ColumnModel)iterator.next();
				if (column != null)
				{
					// Both value functions return "" rather than null, so every printed column
					// gets a cell and the row stays aligned with the headings.
					builder.element(columnData((string)valueOfColumn.apply(column), getDataFont(), RptAlignmentHorizontal.DEFAULT, RptTextFitPreference.jnj, share));
				}
			}
			return (RptFrame)builder.build();
		}

		private float columnShare()
		{
			int count = 0;
			Iterator iterator = columns.iterator();
			while (iterator.hasNext())
			{
				count += iterator.next() != null ? 1 : 0;
			}
			// This gives each printed column a percentage of the width. For example, 4 columns get
			// 25 each. With no columns it returns 100 instead of dividing by zero.
			return count == 0 ? 100f : 100f / count;
		}

		/// <summary>Titles, column headings, rows and totals, in that order.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override RptFrame createReport()
		{
			RptFrame.Builder builder = (RptFrame.Builder)RptFrame.builder().padding(FRAME_PADDING);
			// The title block repeats on new pages and is kept on one page when it fits.
			builder.element(((RptFrame.Builder)((RptFrame.Builder)((RptFrame.Builder)RptFrame.builder().repeatOnNewPage(RptRepeatOnNewPage.joh)).keepTogetherIfPossible(java.lang.Boolean.valueOf(true))).element(titles())).build());
			builder.element(columnTitles());
			// Elements print in the order they are added: titles, headings, rows, then totals.
			reportRows().forEach(new ElementAdder(builder));
			tableTotals().ifPresent(new ElementAdder(builder));
			return modelReport((RptFrame)builder.build(), InputContext.none(), InputContext.first());
		}

		private sealed class NotEmptyPredicate : Predicate
		{
			public bool test(object text)
			{
				return !StringUtil.isEmpty((string)text);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		private sealed class RowValueFunction : Function
		{
			private readonly RowModel row;

			internal RowValueFunction(RowModel row)
			{
				this.row = row;
			}

			public object apply(object column)
			{
				string value = row.getValue(((ColumnModel)column).getRowIndex());
				// A row with no value for the column prints an empty cell.
				return value == null ? "" : value;
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class TotalFunction : Function
		{
			public object apply(object column)
			{
				// A column without a total prints an empty cell in the totals row.
				return ((ColumnModel)column).getTotal().getOrElse("");
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class ElementAdder : Consumer
		{
			private readonly RptFrame.Builder builder;

			internal ElementAdder(RptFrame.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object element)
			{
				builder.element((RptShapeBase)element);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
