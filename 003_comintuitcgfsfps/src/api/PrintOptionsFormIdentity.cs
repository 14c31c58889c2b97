namespace com.intuit.cg.fs.fps.api
{
	/// <summary>
	/// The form a print-options override is asked about: its id, its formset and its parent form.
	/// </summary>
	public interface PrintOptionsFormIdentity
	{
		string getId();

		string getFormsetId();

		PrintOptionsFormIdentity getParent();
	}
}
