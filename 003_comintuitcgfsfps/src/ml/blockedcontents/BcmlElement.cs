namespace com.intuit.cg.fs.fps.ml.blockedcontents
{
	/// <summary>
	/// A node of a blocked contents document (the root or a blocked content version). Every node
	/// takes a blocked contents visitor.
	/// </summary>
	public interface BcmlElement : com.intuit.cg.fs.fps.ml.common.Element
	{
		bool accept(BcmlVisitor visitor);
	}
}
