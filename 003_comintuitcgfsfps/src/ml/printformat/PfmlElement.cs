namespace com.intuit.cg.fs.fps.ml.printformat
{
	/// <summary>
	/// A node of a PrintFormatML document. Every node takes a print format visitor and lists its
	/// child nodes.
	/// </summary>
	public interface PfmlElement
	{
		bool accept(PfmlVisitor visitor);

		com.intuit.cg.fs.fps.util.Container getChildren();
	}
}
