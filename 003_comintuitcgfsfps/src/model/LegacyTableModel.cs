namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.template;
	using com.intuit.cg.fs.fps.util;
	using java.util;
	using Integer = java.lang.Integer;
	using Field = com.intuit.cg.fs.fps.format.Field;
	using TableTotalField = com.intuit.cg.fs.fps.TableTotalField;

	/// <summary>
	/// A table of a FormML form: its rows come from the table element, the rows the form has room
	/// for are written onto the form, and the totals of summed columns are kept for the
	/// continuation statements.
	/// </summary>
	public class LegacyTableModel : TableModel
	{
		private readonly LegacyFormModel legacyForm;
		private readonly FmlTable element;
		private readonly List rows;
		private readonly Map summaryMap;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LegacyTableModel(TableTemplate template, LegacyFormModel form, InputContext rowsCtx, OutputContext outCtx, FmlTable element) : base(template, form, rowsCtx, outCtx, null)
		{
			this.legacyForm = form;
			this.element = element;
			this.rows = new ArrayList();
			this.summaryMap = template.getSummaryMap();
			Iterator iterator = element.getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is FmlTable.Row)
				{
					rows.add(child);
				}
			}
		}

		public virtual FmlTable getElement()
		{
			return element;
		}

		/// <summary>The table's rows as FormML gives them.</summary>
		public override List getRows()
		{
			return rows;
		}

		/// <summary>Every row goes to the continuation; none is printed on the form.</summary>
		public virtual void setOverflowAll()
		{
			processRowCount = 0;
		}

		/// <summary>Totals of the summed columns, keyed by the column's overflow index.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Map getTotals()
		{
			Map totals = new LinkedHashMap();
			Iterator iterator = summaryMap.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				ColumnTemplate column = getTemplate().getColumnTemplate((string)entry.getKey());
				if (column != null && column.getOverflowIndex() > -1)
				{
					totals.put(Integer.valueOf(column.getOverflowIndex()), entry.getValue());
				}
			}
			return totals;
		}

		/// <summary>
		/// Writes the rows the form has room for through the column templates; the values of every
		/// row, printed or not, are added to the column totals. Returns whether any field was written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool fill()
		{
			bool filled = false;
			int rowCount = getTemplate().getRowCount();
			processRowCount = System.Math.Min(rows.size(), rowCount);
			for (int i = 0; i < rows.size(); i++)
			{
				int rowNumber = i + 1;
				FmlTable.Row row = (FmlTable.Row)rows.get(i);
				InputContext rowCtx = getInputContext().isNotNone() ? getInputContext().getPositionContext(rowNumber) : InputContext.none();
				TableRowOutputContext rowOutCtx = new TableRowOutputContext(getTemplate(), InputContext.first(), rowCtx, getOutputContext());
				Iterator children = row.getChildren().iterator();
				while (children.hasNext())
				{
					FmlElement child = (FmlElement)children.next();
					if (!FmlElement.isField(child))
					{
						continue;
					}
					ColumnTemplate column = getTemplate().getColumnTemplate(child.getId());
					if (column == null)
					{
						continue;
					}
					FieldTemplate fieldTemplate = column.getFieldTemplate(rowNumber <= rowCount ? rowNumber : column.getFirstFieldTemplateRow());
					if (fieldTemplate == null)
					{
						continue;
					}
					Field field;
					if (rowNumber <= rowCount)
					{
						field = fieldTemplate.processElement(child, rowCtx, rowOutCtx, legacyForm);
						filled = filled || field != null;
					}
					else
					{
						field = fieldTemplate.createLegacyField(FmlElement.asField(child));
					}
					TableTotalField total = (TableTotalField)summaryMap.get(column.getId());
					if (total != null && field != null)
					{
						total.add(field);
					}
				}
			}
			return filled;
		}
	}
}
