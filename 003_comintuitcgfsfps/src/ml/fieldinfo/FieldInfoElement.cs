namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	/// <summary>
	/// A node of a FieldInfo document, the layout of a form's fields: the root, formsets, forms,
	/// tables and their rows, fields and multi-instance fields. Nodes are stored under their id in
	/// the container that holds them.
	/// </summary>
	public interface FieldInfoElement : com.intuit.cg.fs.fps.ml.common.Content
	{
		string getId();

		bool accept(FieldInfoVisitor visitor);

		/// <summary>
		/// The element's id within the formset; a node with no id of its own (the root) has none.
		/// </summary>
		com.intuit.cg.fs.fps.identity.Item.FullId getFullId()
		{
			return null;
		}
	}
}
