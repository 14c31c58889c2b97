using com.intuit.cg.fs.fps.identity;
namespace com.intuit.cg.fs.fps.identity
{
	/// <summary>
	/// <para>
	/// Provides an indication that a particular instance of an object has an identity that is
	/// comprised of two properties:
	/// </para>
	/// <para>
	/// (1) A unique identifier that represents the instance of the object as a whole.
	/// </para>
	/// <para>
	/// (2) A logical name that represents the specific property of the object instance that is being referenced.
	/// An associated object may contain more than one property that results in a full identifier, and it is
	/// the combination of these properties that results in a unique identity for that object instance.
	/// </para>
	/// </summary>
	public interface Identifiable
	{
		/// <summary>
		/// The full id joins the instance identifier with the logical property name, so two
		/// properties of one object yield different ids.
		/// </summary>
		com.intuit.cg.fs.fps.identity.Item.FullId getFullId();
	}
}
