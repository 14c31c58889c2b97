namespace com.intuit.cg.fs.fps.statement
{
	using System.Runtime.CompilerServices;
	using com.belvolio.text;
	using com.belvolio.text.pdf;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.format;
	using com.intuit.cg.fs.fps.identity;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.formvalue;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.model;
	using com.intuit.cg.fs.fps.template;
	using com.intuit.cg.fs.fps.util;
	using com.intuit.services.fs.common.exception;
	using java.util;

	/// <summary>
	/// Statement for the rows of a table that did not fit on the form. It keeps the table's rows and
	/// totals and a continuation model that turns them into a report; the legacy writers can also
	/// write it straight into an open document as a simple table.
	/// </summary>
	public abstract class TableOverflowStatement : java.lang.Object, Statement
	{
		private readonly LegacyFormModel form;
		private readonly LegacyTableModel table;
		private readonly ContinuationModel model;

		/// <summary>All rows of the overflowing table, the ones printed on the form included.</summary>
		protected internal List fmlRows;

		/// <summary>Totals of the table keyed by overflow column index.</summary>
		protected internal Map totOfOflwIdx;

		protected internal bool tableBorderLeft = true;
		protected internal bool tableBorderRight = true;
		protected internal float tableSpacingBefore = 10f;
		protected internal float tableSpacingAfter = 10f;

		private Paragraph simpleHeader;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal TableOverflowStatement(LegacyFormModel form, LegacyTableModel table) : this(form, table, new ContinuationModel(form, table.getTemplate(), table.getOutputContext()))
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal TableOverflowStatement(LegacyFormModel form, LegacyTableModel table, ContinuationModel model)
		{
			this.form = form;
			this.table = table;
			this.model = model;
			this.fmlRows = table.getRows();
			Map totals = table.getTotals();
			this.totOfOflwIdx = totals != null ? totals : new HashMap();
		}

		public virtual ContinuationModel getModel()
		{
			return model;
		}

		StatementModel Statement.getModel()
		{
			return model;
		}

		public virtual StatementLocation getLocation()
		{
			return model.getLocation();
		}

		public virtual LegacyFormModel getForm()
		{
			return form;
		}

		public virtual LegacyTableModel getTable()
		{
			return table;
		}

		public virtual TableTemplate getTableTemplate()
		{
			return table.getTemplate();
		}

		/// <summary>Whether the table has rows the form had no room for.</summary>
		public virtual bool hasSignificantData()
		{
			return fmlRows.size() > table.getProcessRowCount();
		}

		/// <summary>
		/// The formset element that holds a form, walking up from the form element.
		/// </summary>
		public static FmlFormset getFormsetElement(FmlForm form)
		{
			FmlElement element = form;
			while (element != null && !FmlElement.isFormset(element))
			{
				element = element.getParent();
			}
			return element == null ? null : FmlElement.asFormset(element);
		}

		/// <summary>
		/// A print-format header field keeps its legacy value, or gets an empty field when the form
		/// has none, so the copy always carries every header field; other fields pass through.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FmlField checkForceFill(PfmlHeader header, Item.FullId id, FmlField field)
		{
			if (field == null && header.getAllFieldIds().contains(id.getValue()))
			{
				return (FmlField)new FmlField.Builder(id.getParent(), id.getValue()).build();
			}
			return field;
		}

		/// <summary>
		/// Adds the table totals as fields of the form being written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void loadTotalFields(FormValueForm.Builder formBuilder)
		{
			Iterator iterator = totOfOflwIdx.values().iterator();
			while (iterator.hasNext())
			{
				com.intuit.cg.fs.fps.TableTotalField total = (com.intuit.cg.fs.fps.TableTotalField)iterator.next();
				Field field = total.getField();
				if (field != null)
				{
					string value = field.getFormattedValue(InputContext.none(), OutputContext.none());
					if (!StringUtil.isEmpty(value))
					{
						FormValueField.Builder fieldBuilder = formBuilder.field(total.getId());
						fieldBuilder.simpleValue(value);
						formBuilder.add((com.intuit.cg.fs.fps.ml.common.Element)fieldBuilder.build());
					}
				}
			}
		}

		/// <summary>The header above the rows: the form description and the table description.</summary>
		protected internal virtual void fillSimpleHeader()
		{
			string description = form.getStatementDescription() + " - " + model.getTable().getDescription();
			simpleHeader = new Paragraph(description, Statement.TITLE_FONT);
			simpleHeader.setSpacingAfter(4f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void writeSimpleHeader(Document document)
		{
			if (simpleHeader != null)
			{
				document.add(simpleHeader);
			}
		}

		protected internal virtual void writeSimpleHeader()
		{
		}

		/// <summary>
		/// Writes the continuation rows into the document: an optional header, then one table with
		/// a title row and one line per overflow row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void write(Document document)
		{
			try
			{
				fillSimpleHeader();
				writeSimpleHeader();
				writeSimpleHeader(document);
				Container columns = model.getColumns();
				if (columns.isEmpty())
				{
					return;
				}
				float[] widths = new float[columns.size()];
				for (int i = 0; i < widths.Length; i++)
				{
					widths[i] = 1f;
				}
				PdfPTable pdfTable = new PdfPTable(widths);
				pdfTable.setWidthPercentage(100f);
				pdfTable.setSpacingBefore(tableSpacingBefore);
				pdfTable.setSpacingAfter(tableSpacingAfter);
				pdfTable.setHeaderRows(1);
				Font dataFont = new Font(2, 9f, 0);
				int lastColumn = columns.size() - 1;
				for (int i = 0; i <= lastColumn; i++)
				{
					ColumnModel column = (ColumnModel)columns.get(i);
					pdfTable.addCell(cell(column.getTemplate().getDescription(), Statement.TITLE_FONT, i, lastColumn));
				}
				Iterator rows = model.getRows().iterator();
				while (rows.hasNext())
				{
					RowModel row = (RowModel)rows.next();
					for (int i = 0; i <= lastColumn; i++)
					{
						string value = row.getValue(((ColumnModel)columns.get(i)).getRowIndex());
						pdfTable.addCell(cell(value == null ? "" : value, dataFont, i, lastColumn));
					}
				}
				document.add(pdfTable);
			}
			catch (DocumentException e)
			{
				throw new DomainException(e);
			}
		}

		private PdfPCell cell(string text, Font font, int column, int lastColumn)
		{
			PdfPCell cell = new PdfPCell(new Phrase(text, font));
			// Rectangle sides: top 1, bottom 2, left 4, right 8.
			int border = 1 | 2;
			if (column > 0 || tableBorderLeft)
			{
				border |= 4;
			}
			if (column < lastColumn || tableBorderRight)
			{
				border |= 8;
			}
			cell.setBorder(border);
			return cell;
		}
	}
}
