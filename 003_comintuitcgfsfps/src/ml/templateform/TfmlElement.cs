namespace com.intuit.cg.fs.fps.ml.templateform
{
	/// <summary>
	/// A node of a TemplateFormML document, the catalogue of formsets, forms, tables and fields
	/// that the engine reports. Every node takes a template visitor and knows its root.
	/// </summary>
	public interface TfmlElement : com.intuit.cg.fs.fps.ml.common.Content
	{
		/// <summary>
		/// A node with no step of its own in the visitor (an explanation statement) lets the walk
		/// go on.
		/// </summary>
		bool accept(TfmlVisitor visitor)
		{
			return true;
		}

		TfmlRoot getRoot()
		{
			return null;
		}
	}
}
