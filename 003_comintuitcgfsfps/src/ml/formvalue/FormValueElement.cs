namespace com.intuit.cg.fs.fps.ml.formvalue
{
	/// <summary>
	/// A node of a FormValueML document: the root, a formset, a form, a field or a value. Every
	/// node takes a form value visitor.
	/// </summary>
	public interface FormValueElement : com.intuit.cg.fs.fps.ml.common.Element, com.intuit.cg.fs.fps.ml.common.Content
	{
		bool accept(FormValueVisitor visitor);

		string getId();
	}
}
