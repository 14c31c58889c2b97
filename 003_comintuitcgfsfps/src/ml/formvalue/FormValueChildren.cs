namespace com.intuit.cg.fs.fps.ml.formvalue
{
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Container = com.intuit.cg.fs.fps.ml.common.Container;
	using Element = com.intuit.cg.fs.fps.ml.common.Element;
	using MutableListContainer = com.intuit.cg.fs.fps.ml.common.MutableListContainer;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// Lookup by full id among the children of a FormValueML element, and the keyed add the
	/// merging builders rely on: a child whose full id is already present takes the place of the
	/// existing one (one child per full id, in the order first added).
	/// </summary>
	internal static class FormValueChildren
	{
		/// <summary>The child with this full id, or null.</summary>
		internal static object find(Container children, Item.FullId fullId)
		{
			if (children == null || fullId == null)
			{
				return null;
			}
			for (java.util.Iterator it = children.iterator(); it.hasNext();)
			{
				object child = it.next();
				if (child is Element element && fullId.equals(element.getFullId()))
				{
					return child;
				}
			}
			return null;
		}

		/// <summary>
		/// Adds child to the product, replacing (at the same position) a child with the same full id.
		/// </summary>
		internal static void addOrReplace(CompositeElement product, Element child)
		{
			object existing = find(product.children, child.getFullId());
			if (existing == null)
			{
				product.children = product.children.add(child);
				return;
			}
			Container updated = new MutableListContainer();
			for (java.util.Iterator it = product.children.iterator(); it.hasNext();)
			{
				object current = it.next();
				updated = updated.add(object.ReferenceEquals(current, existing) ? child : current);
			}
			product.children = updated;
		}
	}
}
