namespace com.intuit.cg.fs.fps.ml.formvalue
{
	/// <summary>
	/// Walks a FormValueML document. Each enter step returns whether the node's children are
	/// visited; each exit step and visitValue return whether the walk goes on.
	/// </summary>
	public interface FormValueVisitor
	{
		bool enterRoot(FormValueRoot root);

		bool exitRoot(FormValueRoot root);

		bool enterFormset(FormValueFormset formset);

		bool exitFormset(FormValueFormset formset);

		bool enterForm(FormValueForm form);

		bool exitForm(FormValueForm form);

		bool enterField(FormValueField field);

		bool exitField(FormValueField field);

		bool visitValue(FormValueValue value);
	}
}
