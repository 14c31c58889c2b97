namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.model;
	using com.intuit.cg.fs.fps.statement;
	using com.intuit.cg.fs.fps.util;
	using java.util;
	using Integer = java.lang.Integer;
	using Field = com.intuit.cg.fs.fps.format.Field;
	using TableTotalField = com.intuit.cg.fs.fps.TableTotalField;

	/// <summary>
	/// Template of a table of a form: its columns, the number of rows the form has room for, and
	/// what happens to rows that do not fit (never allowed, a free-text continuation statement,
	/// extra copies of the form, or another form).
	/// </summary>
	public class TableTemplate : java.lang.Object, Template
	{
		public const string OVERFLOW_NEVER = "never";
		public const string OVERFLOW_FREE_TEXT = "freeText";

		private readonly string id;
		private readonly string description;
		private readonly string inputBinding;
		private readonly int rowCount;
		private readonly Container columns;
		private readonly Map columnsById;
		private readonly string overflowType;
		private readonly string overflowFormId;
		private readonly StatementLocation overflowLocation;
		private readonly bool outputEmptyColumns;
		private readonly string rowIndicatorColumnId;
		private readonly Map summaryColumns;
		private readonly com.intuit.cg.fs.fps.ml.common.Container normalizeTableIds;

		/// <param name="columns">the ColumnTemplates in output order</param>
		/// <param name="summaryColumns">column id to the id of the field that shows the column's total</param>
		/// <param name="normalizeTableIds">ids of the tables whose rows are printed through this one</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TableTemplate(string id, string description, string inputBinding, int rowCount, List columns, string overflowType, string overflowFormId, StatementLocation overflowLocation, bool outputEmptyColumns, string rowIndicatorColumnId, Map summaryColumns, com.intuit.cg.fs.fps.ml.common.Container normalizeTableIds)
		{
			this.id = id;
			this.description = description;
			this.inputBinding = inputBinding;
			this.rowCount = rowCount;
			this.columns = (Container)columns.stream().collect(Containers.toList());
			this.columnsById = new LinkedHashMap();
			Iterator iterator = columns.iterator();
			while (iterator.hasNext())
			{
				ColumnTemplate column = (ColumnTemplate)iterator.next();
				columnsById.put(column.getId(), column);
			}
			this.overflowType = overflowType;
			this.overflowFormId = overflowFormId;
			// Without a location, continuation copies follow the page the table ends on.
			this.overflowLocation = overflowLocation != null ? overflowLocation : StatementLocation.AFTER_PAGE;
			this.outputEmptyColumns = outputEmptyColumns;
			this.rowIndicatorColumnId = rowIndicatorColumnId;
			this.summaryColumns = summaryColumns != null ? summaryColumns : Collections.emptyMap();
			this.normalizeTableIds = normalizeTableIds;
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual string getDescription()
		{
			return description;
		}

		public virtual string getInputBinding()
		{
			return inputBinding;
		}

		/// <summary>Rows the form has room for.</summary>
		public virtual int getRowCount()
		{
			return rowCount;
		}

		public virtual Container getColumns()
		{
			return columns;
		}

		/// <summary>The column with the given id, or null when the table has none.</summary>
		public virtual ColumnTemplate getColumnTemplate(string columnId)
		{
			return (ColumnTemplate)columnsById.get(columnId);
		}

		/// <summary>The rows of this table below the given context.</summary>
		public virtual InputContext createContext(InputContext parent)
		{
			return inputBinding == null ? InputContext.none() : parent.createContext(inputBinding);
		}

		public virtual bool isOverflowNever()
		{
			return OVERFLOW_NEVER.Equals(overflowType);
		}

		public virtual bool isFreeTextOverflow()
		{
			return OVERFLOW_FREE_TEXT.Equals(overflowType);
		}

		public virtual string getOverflowFormId()
		{
			return overflowFormId;
		}

		public virtual StatementLocation getOverflowLocation()
		{
			return overflowLocation;
		}

		public virtual bool shouldOutputEmptyColumns()
		{
			return outputEmptyColumns;
		}

		/// <summary>Number of columns printed on an overflow statement: one past the highest overflow index.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getOverflowColumnCount()
		{
			int count = 0;
			Iterator iterator = columns.iterator();
			while (iterator.hasNext())
			{
				count = System.Math.Max(count, ((ColumnTemplate)iterator.next()).getOverflowIndex() + 1);
			}
			return count;
		}

		public virtual List getAutoFillColumns()
		{
			List result = new ArrayList();
			Iterator iterator = columns.iterator();
			while (iterator.hasNext())
			{
				ColumnTemplate column = (ColumnTemplate)iterator.next();
				if (column.getAutoFill() != null)
				{
					result.add(column);
				}
			}
			return result;
		}

		public virtual List getConcatenaterColumns()
		{
			List result = new ArrayList();
			Iterator iterator = columns.iterator();
			while (iterator.hasNext())
			{
				ColumnTemplate column = (ColumnTemplate)iterator.next();
				if (column.getConcatenater() != null)
				{
					result.add(column);
				}
			}
			return result;
		}

		/// <summary>The column that shows each overflow row's number, or null.</summary>
		public virtual ColumnTemplate getRowIndicatorColumn()
		{
			return rowIndicatorColumnId == null ? null : getColumnTemplate(rowIndicatorColumnId);
		}

		/// <summary>The row number shown in the row indicator column, or null when there is none.</summary>
		public virtual string getRowIndicatorText(FmlTable.Row row)
		{
			return getRowIndicatorColumn() == null ? null : java.lang.Integer.toString(row.getRowNumber());
		}

		/// <summary>Row part of a description, e.g. " - Row 3" for the third row of a table whose rows start at 1.</summary>
		public virtual string getRowDescription(int parentStartRow, InputContext rowCtx)
		{
			return " - Row " + (parentStartRow + rowCtx.getPositionInContext() - 1);
		}

		public virtual com.intuit.cg.fs.fps.ml.common.Container getNormalizeTableIds()
		{
			return normalizeTableIds;
		}

		/// <summary>A fresh total for each summed column, keyed by column id.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Map getSummaryMap()
		{
			Map totals = new HashMap();
			Iterator iterator = summaryColumns.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				totals.put(entry.getKey(), new TableTotalField((string)entry.getValue()));
			}
			return totals;
		}

		/// <summary>
		/// Writes the fields of one FormML row through the column templates: rowIndex picks the
		/// template row, and a row index below 1 (an overflow row) uses each column's first row.
		/// Values of summed columns are added to their totals.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void processRow(FmlTable.Row row, FormModel form, int rowIndex, Map summaryMap, string rowIndicatorText)
		{
			Iterator children = row.getChildren().iterator();
			while (children.hasNext())
			{
				FmlElement element = (FmlElement)children.next();
				if (!FmlElement.isField(element))
				{
					continue;
				}
				FmlField fmlField = FmlElement.asField(element);
				ColumnTemplate column = getColumnTemplate(fmlField.getId());
				if (column == null)
				{
					continue;
				}
				FieldTemplate fieldTemplate = column.getFieldTemplate(rowIndex > 0 ? rowIndex : column.getFirstFieldTemplateRow());
				if (fieldTemplate == null)
				{
					continue;
				}
				Field field = fieldTemplate.createLegacyField(fmlField);
				form.writeField(fieldTemplate, field);
				TableTotalField total = summaryMap == null ? null : (TableTotalField)summaryMap.get(column.getId());
				if (total != null)
				{
					total.add(field);
				}
			}
			ColumnTemplate indicator = getRowIndicatorColumn();
			if (rowIndicatorText != null && indicator != null)
			{
				FieldTemplate fieldTemplate = indicator.getFieldTemplate(rowIndex > 0 ? rowIndex : indicator.getFirstFieldTemplateRow());
				if (fieldTemplate != null)
				{
					form.writeField(fieldTemplate, fieldTemplate.createField(form.getTemplate(), rowIndicatorText));
				}
			}
		}

		/// <summary>
		/// For each page the table is on, in page order, the last row printed on that page.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Container getLastRowAllPages()
		{
			Container lastRows = Containers.list();
			int currentPage = -1;
			int lastRow = 0;
			for (int row = 1; row <= rowCount; row++)
			{
				FieldTemplate field = firstFieldOfRow(row);
				if (field == null)
				{
					continue;
				}
				if (field.getPageNumber() != currentPage && lastRow > 0)
				{
					lastRows = lastRows.add(Integer.valueOf(lastRow));
				}
				currentPage = field.getPageNumber();
				lastRow = row;
			}
			return lastRow > 0 ? lastRows.add(Integer.valueOf(lastRow)) : lastRows;
		}

		/// <summary>
		/// First row of the table's last page, the page a copy of the form is written on; 1 when
		/// the table is on one page.
		/// </summary>
		public virtual int getFirstRowOnWritablePages(Container lastRowAllPages)
		{
			int pages = lastRowAllPages.size();
			return pages < 2 ? 1 : ((Integer)lastRowAllPages.get(pages - 2)).intValue() + 1;
		}

		private FieldTemplate firstFieldOfRow(int row)
		{
			Iterator iterator = columns.iterator();
			while (iterator.hasNext())
			{
				FieldTemplate field = ((ColumnTemplate)iterator.next()).getFieldTemplate(row);
				if (field != null)
				{
					return field;
				}
			}
			return null;
		}

		/// <summary>The box around every field of the table's first page.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PdfRegion getRegion()
		{
			FieldTemplate first = firstFieldOfRow(1);
			if (first == null)
			{
				return null;
			}
			int page = first.getPageNumber();
			float left = float.MaxValue, bottom = float.MaxValue, right = float.MinValue, top = float.MinValue;
			for (int row = 1; row <= rowCount; row++)
			{
				Iterator iterator = columns.iterator();
				while (iterator.hasNext())
				{
					FieldTemplate field = ((ColumnTemplate)iterator.next()).getFieldTemplate(row);
					PdfRegion region = field == null ? null : field.getRegion();
					if (region != null && field.getPageNumber() == page)
					{
						left = System.Math.Min(left, region.getLeft());
						bottom = System.Math.Min(bottom, region.getBottom());
						right = System.Math.Max(right, region.getRight());
						top = System.Math.Max(top, region.getTop());
					}
				}
			}
			return left > right ? null : new PdfRegion(left, bottom, right - left, top - bottom);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool accept(TemplateVisitor visitor)
		{
			if (visitor.enterTable(this))
			{
				Iterator iterator = columns.iterator();
				while (iterator.hasNext())
				{
					if (!((ColumnTemplate)iterator.next()).accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitTable(this);
		}
	}
}
