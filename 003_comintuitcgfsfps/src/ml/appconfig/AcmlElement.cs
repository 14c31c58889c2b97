namespace com.intuit.cg.fs.fps.ml.appconfig
{
	/// <summary>
	/// A node of an application configuration document (the root, an application family or an
	/// application). Every node takes an application configuration visitor.
	/// </summary>
	public interface AcmlElement : com.intuit.cg.fs.fps.ml.common.Element
	{
		bool accept(AcmlVisitor visitor);
	}
}
