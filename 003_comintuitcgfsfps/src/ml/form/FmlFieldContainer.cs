namespace com.intuit.cg.fs.fps.ml.form
{
	/// <summary>
	/// A FormML node whose children are fields: a form or a table row. Field look-ups walk its
	/// children.
	/// </summary>
	public interface FmlFieldContainer : FmlElement
	{
	}
}
