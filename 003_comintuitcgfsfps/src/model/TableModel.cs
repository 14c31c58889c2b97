namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.template;
	using com.intuit.cg.fs.fps.util;
	using java.util;

	/// <summary>
	/// A table of a form being filled from the input: the rows the input gives, how many of them
	/// the form has room for, and the continuation statement for the rest.
	/// </summary>
	public class TableModel : java.lang.Object
	{
		private readonly TableTemplate template;
		private readonly PdfFormModel form;
		private readonly InputContext rowsCtx;
		private readonly OutputContext outCtx;
		private readonly TableModel parent;
		protected internal int processRowCount;

		public TableModel(TableTemplate template, PdfFormModel form, InputContext rowsCtx, OutputContext outCtx, TableModel parent)
		{
			this.template = template;
			this.form = form;
			this.rowsCtx = rowsCtx;
			this.outCtx = outCtx;
			this.parent = parent;
		}

		public virtual string getId()
		{
			return template.getId();
		}

		public virtual TableTemplate getTemplate()
		{
			return template;
		}

		/// <summary>The table as the form defines it; the same template unless the table is printed through another.</summary>
		public virtual TableTemplate getSourceTemplate()
		{
			return template;
		}

		public virtual PdfFormModel getForm()
		{
			return form;
		}

		public virtual InputContext getInputContext()
		{
			return rowsCtx;
		}

		public virtual OutputContext getOutputContext()
		{
			return outCtx;
		}

		public virtual TableModel getParent()
		{
			return parent;
		}

		/// <summary>The input elements of the rows, first row first.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getRows()
		{
			List rows = new ArrayList();
			for (int i = InputContext.first(); i <= rowsCtx.getCount(); i++)
			{
				rows.add(rowsCtx.getPositionContext(i).getCurrentElement());
			}
			return rows;
		}

		/// <summary>Number of rows printed on the form itself.</summary>
		public virtual int getProcessRowCount()
		{
			return processRowCount;
		}

		/// <summary>
		/// Fills the rows the form has room for, field by field; when more rows are given and the
		/// table may overflow, the rest go to a continuation statement.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void process(FormFieldAccess access)
		{
			int count = rowsCtx.getCount();
			processRowCount = System.Math.Min(count, template.getRowCount());
			for (int row = InputContext.first(); row <= processRowCount; row++)
			{
				InputContext rowCtx = rowsCtx.getPositionContext(row);
				TableRowOutputContext rowOutCtx = new TableRowOutputContext(template, InputContext.first(), rowCtx, outCtx);
				Iterator columns = template.getColumns().iterator();
				while (columns.hasNext())
				{
					FieldTemplate field = ((ColumnTemplate)columns.next()).getFieldTemplate(row);
					if (field != null)
					{
						access.processFieldOrTable(field, this, rowCtx, rowOutCtx);
					}
				}
			}
			if (count > processRowCount && !template.isOverflowNever())
			{
				ContinuationModel continuation = createContinuation(processRowCount + 1);
				if (continuation.hasSignificantData())
				{
					access.addStatement(continuation);
				}
			}
		}

		/// <summary>
		/// The continuation statement for the rows from the given one-based row on: each row's
		/// values formatted through its column's first field, placed by overflow index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ContinuationModel createContinuation(int startRow)
		{
			ContinuationModel continuation = new ContinuationModel(form, template, outCtx);
			Container columns = ContinuationModel.createColumns(template);
			Container rows = Containers.list();
			int columnCount = template.getOverflowColumnCount();
			for (int row = startRow; row <= rowsCtx.getCount(); row++)
			{
				InputContext rowCtx = rowsCtx.getPositionContext(row);
				TableRowOutputContext rowOutCtx = new TableRowOutputContext(template, startRow, rowCtx, outCtx);
				string[] values = new string[columnCount];
				Iterator iterator = template.getColumns().iterator();
				while (iterator.hasNext())
				{
					ColumnTemplate column = (ColumnTemplate)iterator.next();
					FieldTemplate field = column.getFieldTemplate(column.getFirstFieldTemplateRow());
					if (column.getOverflowIndex() > -1 && field != null)
					{
						string value = field.getValueOrDefault(rowCtx);
						values[column.getOverflowIndex()] = value == null ? null : field.format(value, rowCtx, new FieldOutputContext(field, rowOutCtx)).getOrElse(value);
					}
				}
				rows = rows.add(new RowModel(values));
			}
			continuation.setData(columns, rows.immutable());
			if (!template.shouldOutputEmptyColumns())
			{
				continuation.filterEmptyColumns();
			}
			continuation.initReport();
			return continuation;
		}
	}
}
