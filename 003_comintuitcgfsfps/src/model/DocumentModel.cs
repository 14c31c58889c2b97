namespace com.intuit.cg.fs.fps.model
{
	using com.intuit.cg.fs.fps.util;

	/// <summary>
	/// Everything one document prints: its formsets, each with the forms filled for it, in print
	/// order.
	/// </summary>
	public class DocumentModel : java.lang.Object
	{
		private Container formsets = Containers.list();

		public virtual void addFormset(FormsetModel formset)
		{
			formsets = formsets.add(formset);
		}

		public virtual Container getFormsets()
		{
			return formsets;
		}
	}
}
