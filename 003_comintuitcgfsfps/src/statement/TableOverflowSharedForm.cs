namespace com.intuit.cg.fs.fps.statement
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.model;
	using com.intuit.cg.fs.fps.pdf;
	using com.intuit.cg.fs.fps.template;
	using com.intuit.cg.fs.fps.util;
	using java.util;

	/// <summary>
	/// One extra copy of a form that carries overflow rows. Several overflowing tables of the same
	/// form can share a copy: each adds its rows as another marked form, and the copy is filled
	/// with all of them when it is written.
	/// </summary>
	public class TableOverflowSharedForm : java.lang.Object
	{
		private readonly LegacyFormModel parentForm;
		private readonly LegacyFormModel copyForm;
		private readonly bool lastCopy;
		private Container tableData;
		private readonly Map tableStartRows;
		private bool closed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TableOverflowSharedForm(LegacyFormModel parentForm, PrintOptions printOptions, FmlForm markedForm, int copyNumber, Container tableLastRowAllPages, bool lastCopy)
		{
			this.parentForm = parentForm;
			this.lastCopy = lastCopy;
			this.tableData = Containers.list().add(markedForm);
			this.tableStartRows = new HashMap();
			this.copyForm = LegacyFormModel.createForm(parentForm.getTemplate(), parentForm.getInputContext(), printOptions, parentForm.getLegacyFormsetModel(), copyNumber, null, markedForm, parentForm);
			this.copyForm.setRenderer(parentForm.getWriter().createRenderer(copyForm));
			this.copyForm.setWriter(parentForm.getWriter());
			this.copyForm.setPageCopyNumber(copyNumber);
		}

		/// <summary>Adds the rows of another table, held in a marked copy of the form.</summary>
		public virtual void addTableData(FmlForm markedForm)
		{
			tableData = tableData.add(markedForm);
		}

		/// <summary>Remembers the first row, one-based, that this copy holds for a table.</summary>
		public virtual void addTableStartRow(TableTemplate table, int startRow)
		{
			tableStartRows.put(table.getId(), java.lang.Integer.valueOf(startRow));
		}

		public virtual int getTableStartRow(string tableId)
		{
			java.lang.Integer startRow = (java.lang.Integer)tableStartRows.get(tableId);
			return startRow == null ? 1 : startRow.intValue();
		}

		public virtual LegacyFormModel getForm()
		{
			return copyForm;
		}

		/// <summary>
		/// Fills the copy with every table's rows and writes it once; later calls write nothing.
		/// Returns the number of pages written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int writeTo(PdfDocument appender, int currentPageNumber, LegacyPdfDocWriter docWriter)
		{
			if (closed)
			{
				return 0;
			}
			try
			{
				Iterator iterator = tableData.iterator();
				while (iterator.hasNext())
				{
					copyForm.fillAllFields((FmlForm)iterator.next());
				}
				PdfBookmark bookmark = copyForm.createBookmark(docWriter.getCurrentPageNumber());
				copyForm.setCurrentPageNumber(currentPageNumber);
				copyForm.setTotalPageCount(parentForm.getTotalPageCount());
				copyForm.setContainsFirstPage(false);
				copyForm.setContainsLastPage(lastCopy);
				return copyForm.close(docWriter, bookmark);
			}
			finally
			{
				closed = true;
			}
		}
	}
}
