namespace com.intuit.cg.fs.fps.statement
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.identity;
	using com.intuit.cg.fs.fps.ml.common;
	using com.intuit.cg.fs.fps.ml.form;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.model;
	using com.intuit.cg.fs.fps.pdf;
	using java.util;

	/// <summary>
	/// Table overflow printed as whole extra form pages: the rows that did not fit are copied into
	/// new form instances that the writer appends as pages.
	/// </summary>
	public abstract class TableOverflowPageStatement : TableOverflowStatement
	{
		/// <summary>The overflowing table's rows; rows before its process row count are on the form.</summary>
		protected internal List overflowRows;

		/// <summary>The table whose rows overflow.</summary>
		protected internal LegacyTableModel sourceStatement;

		protected internal bool significantData;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal TableOverflowPageStatement(LegacyFormModel form, LegacyTableModel table) : base(form, table)
		{
			this.overflowRows = table.getRows();
			this.sourceStatement = table;
		}

		public override bool hasSignificantData()
		{
			return significantData;
		}

		/// <summary>Number of pages this statement adds to the document.</summary>
		public abstract int getPageCount();

		/// <summary>Writes the pages and returns how many were written.</summary>
		public abstract int writeTo(PdfDocument appender, int currentPageNumber, LegacyPdfDocWriter docWriter);

		/// <summary>
		/// Builds a copy of the form holding rows startIndex (inclusive) to endIndex (exclusive) of
		/// the table, inside a new root and formset so the copy has a full parent chain. With
		/// addHeaderFields the print-format header fields of the form are copied too.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual FmlForm copyHeaderAndRows(List rows, int startIndex, int endIndex, string newFormId, bool addHeaderFields)
		{
			FmlForm legacyFmlForm = getForm().getFml();
			FmlFormset legacyFormset = getFormsetElement(legacyFmlForm);
			FmlRoot.Builder rb = FmlRoot.builder();
			FmlFormset.Builder fsb = new FmlFormset.Builder(legacyFormset, Depth.SHALLOW).parent((FmlElement)rb.getProduct());
			FmlForm.Builder fb = FmlForm.builder(legacyFormset.getFullId(), newFormId).attributes(legacyFmlForm).parent((FmlElement)fsb.getProduct());
			FmlTable legacyTable = sourceStatement.getElement();
			FmlElement parent = legacyTable.getParent().getParent();
			FmlTable.Builder outerBuilder = null;
			FmlTable.Builder tableBuilder;
			int rowNumber = 1;
			// A table nested in a row of an outer table keeps that outer table and row, so the
			// copied rows keep their position.
			if ("table".Equals(parent.getTagName()))
			{
				rowNumber = ((FmlTable.Row)legacyTable.getParent()).getRowNumber();
				outerBuilder = new FmlTable.Builder(((FmlForm)fb.getProduct()).getFullId(), parent.getId()).parent((FmlElement)fb.getProduct());
				tableBuilder = new FmlTable.Builder(((FmlTable)outerBuilder.getProduct()).getFullId(), legacyTable.getId()).parent((FmlElement)outerBuilder.getProduct());
			}
			else
			{
				tableBuilder = new FmlTable.Builder(((FmlForm)fb.getProduct()).getFullId(), legacyTable.getId()).parent((FmlElement)fb.getProduct());
			}
			FmlElement printHeader = legacyFormset.get(com.intuit.cg.fs.fps.identity.Item.Type.FORM.createId(legacyFormset.getFullId(), "PrintHeader"));
			if (printHeader != null)
			{
				fsb.add(new FmlForm.Builder((FmlForm)printHeader, Depth.DEEP).parent((FmlElement)fsb.getProduct()).build());
			}
			for (int i = startIndex; i < endIndex; i++)
			{
				tableBuilder.add((FmlTable.Row)rows.get(i));
			}
			if (addHeaderFields)
			{
				PfmlHeader printFormatHeader = getForm().getTemplate().getPrintFormatHeader();
				Iterator fieldIds = printFormatHeader.getAllFieldIds().iterator();
				while (fieldIds.hasNext())
				{
					string fieldId = (string)fieldIds.next();
					Item.FullId id = Item.Type.FIELD.createId(legacyFmlForm.getFullId(), fieldId);
					FmlField legacyFormField = checkForceFill(printFormatHeader, id, (FmlField)legacyFmlForm.get(id));
					if (legacyFormField != null)
					{
						fb.add(legacyFormField);
					}
				}
			}
			if (outerBuilder != null)
			{
				FmlTable.Row.Builder rowBuilder = outerBuilder.row(rowNumber);
				rowBuilder.add(tableBuilder.build());
				outerBuilder.add((FmlElement)rowBuilder.build());
				fb.add(outerBuilder.build());
			}
			else
			{
				fb.add(tableBuilder.build());
			}
			FmlForm child = fb.build();
			fsb.add(child);
			rb.add((FmlElement)fsb.build());
			return child;
		}
	}
}
