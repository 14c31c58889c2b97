namespace com.intuit.cg.fs.fps.template
{
	/// <summary>
	/// Walks a form template: forms, their tables and columns, table rows and fields. Each enter
	/// or visit returns whether to go on; row callbacks default to going on.
	/// </summary>
	public interface TemplateVisitor
	{
		bool enterForm(FormTemplate form);

		bool exitForm(FormTemplate form);

		bool enterTable(TableTemplate table);

		bool exitTable(TableTemplate table);

		bool enterColumn(ColumnTemplate column);

		bool exitColumn(ColumnTemplate column);

		bool visitField(FieldTemplate field);

		bool enterRow(RowTemplate row)
		{
			return true;
		}

		bool exitRow(RowTemplate row)
		{
			return true;
		}
	}
}
