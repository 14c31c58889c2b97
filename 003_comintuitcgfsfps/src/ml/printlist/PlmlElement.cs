namespace com.intuit.cg.fs.fps.ml.printlist
{
	/// <summary>
	/// A node of a print list: the root, a formset, a form, a combine group or any other markup
	/// kept as it was read. Every node takes a print-list visitor.
	/// </summary>
	public interface PlmlElement : com.intuit.cg.fs.fps.ml.common.Element, com.intuit.cg.fs.fps.ml.common.Content, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		bool accept(PlmlVisitor visitor);
	}
}
