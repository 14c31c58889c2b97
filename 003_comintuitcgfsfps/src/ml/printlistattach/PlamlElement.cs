namespace com.intuit.cg.fs.fps.ml.printlistattach
{
	/// <summary>
	/// A node of a print-list attachment document. Every node takes an attachment visitor.
	/// </summary>
	public interface PlamlElement : com.intuit.cg.fs.fps.ml.common.Element
	{
		bool accept(PlamlVisitor visitor);
	}
}
