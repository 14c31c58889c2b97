namespace com.intuit.cg.fs.fps.ml.printlist
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// Base of the print-list nodes that carry an id, a description and child elements: formsets,
	/// forms and combine groups. The base access and base reference are handed down from a parent
	/// to the forms built under it.
	/// </summary>
	public abstract class PlmlItem : CompositeElement, PlmlElement, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string ATTR_ID = "id";

		public const string ATTR_DESCRIPTION = "description";

		private string description;

		private string baseAccess;

		private string baseRef;

		private PlmlItem parent;

		protected internal PlmlItem(string tagName, Item.FullId identity)
			: base(tagName, identity)
		{
		}

		public abstract bool accept(PlmlVisitor visitor);

		public override string getId()
		{
			Item.FullId identity = getIdentity();
			return identity == null ? null : identity.getValue();
		}

		/// <summary>
		/// The formset or form this item was last built into, or null for an item not built into
		/// one.
		/// </summary>
		public virtual PlmlItem getParent()
		{
			return parent;
		}

		/// <summary>Makes this item the parent of its child items (run when it is built).</summary>
		protected internal virtual void adoptChildren()
		{
			for (java.util.Iterator it = getChildren().iterator(); it.hasNext();)
			{
				PlmlItem child = it.next() as PlmlItem;
				if (child != null)
				{
					child.parent = this;
				}
			}
		}

		public virtual Item.FullId getIdentity()
		{
			return getFullId();
		}

		public virtual string getDescription()
		{
			return description;
		}

		public virtual string getBaseAccess()
		{
			return baseAccess;
		}

		public virtual string getBaseRef()
		{
			return baseRef;
		}

		public virtual int getChildCount()
		{
			return getChildren().size();
		}

		/// <summary>
		/// True when any child is a form, directly or inside a combine group.
		/// </summary>
		public virtual bool hasForms()
		{
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is PlmlForm || (child is PlmlItem && ((PlmlItem)child).hasForms()))
				{
					return true;
				}
			}
			return false;
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute(ATTR_ID, getId());
			attributes.addAttributeIfNotEmpty(ATTR_DESCRIPTION, description);
		}

		public abstract class Builder : CompositeElement.Builder
		{
			protected internal Builder(PlmlItem product)
				: base(product)
			{
			}

			/// <summary>
			/// The parse reaches the attributes through the handler interface.
			/// </summary>
			public override com.intuit.cg.fs.fps.ml.common.Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier atts)
			{
				return supplyAttributes(atts);
			}

			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				description(atts.getValue(ATTR_DESCRIPTION));
				return this;
			}

			public virtual Builder attributes(PlmlItem source)
			{
				description(source.getDescription());
				baseRef(source.getBaseAccess(), source.getBaseRef());
				return this;
			}

			public virtual Builder description(string value)
			{
				((PlmlItem)access()).description = value;
				return this;
			}

			public virtual Builder baseRef(string access, string @ref)
			{
				((PlmlItem)this.access()).baseAccess = access;
				((PlmlItem)this.access()).baseRef = @ref;
				return this;
			}

			public virtual int getChildCount()
			{
				return ((PlmlItem)access()).getChildren().size();
			}
		}
	}
}
