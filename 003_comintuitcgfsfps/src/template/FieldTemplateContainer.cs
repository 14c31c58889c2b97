namespace com.intuit.cg.fs.fps.template
{
	/// <summary>
	/// A row position of a table that hands out the field template of each column at that row.
	/// </summary>
	public interface FieldTemplateContainer : Template
	{
		FieldTemplate getFieldTemplate(string fieldId);

		int getPosition();

		TableTemplate getTableTemplate();
	}
}
