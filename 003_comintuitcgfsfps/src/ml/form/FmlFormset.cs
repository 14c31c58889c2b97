namespace com.intuit.cg.fs.fps.ml.form
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using Depth = com.intuit.cg.fs.fps.ml.common.Depth;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// One formset of a FormML document: its forms, each copy of a form a child of its own. The
	/// versions say which content release the values were entered against.
	/// </summary>
	public sealed class FmlFormset : FmlBase
	{
		public const string TAG = "formset";

		public const string ATTR_INTERFACE_VERSION = "interfaceVersion";

		public const string ATTR_FPS_IMPLEMENTATION_VERSION = "fpsImplementationVersion";

		public const string ATTR_CID_IMPLEMENTATION_VERSION = "cidImplementationVersion";

		private string interfaceVersion;

		private string fpsImplementationVersion;

		private string cidImplementationVersion;

		private FmlFormset(Item.FullId fullId)
			: base(TAG, fullId)
		{
		}

		/// <summary>
		/// The id is the whole value of the full id. A formset is its own formset, so getFormsetId
		/// returns this same string.
		/// </summary>
		public override string getId()
		{
			return getFullId().getValue();
		}

		public override string getFormsetId()
		{
			return getId();
		}

		public string getInterfaceVersion()
		{
			return interfaceVersion;
		}

		public string getFpsImplementationVersion()
		{
			return fpsImplementationVersion;
		}

		public string getCidImplementationVersion()
		{
			return cidImplementationVersion;
		}

		public int getChildCount()
		{
			return getChildren().size();
		}

		/// <summary>
		/// Every copy of the form with this id, in document order.
		/// </summary>
		public java.util.List findForms(Item.FullId fullId)
		{
			// Matching is by full id equality, so any child with an equal full id is included,
			// whatever its type. With no match the list is empty, never null.
			java.util.List found = new java.util.ArrayList();
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				FmlElement child = (FmlElement)iterator.next();
				if (fullId.equals(child.getFullId()))
				{
					found.add(child);
				}
			}
			return found;
		}

		public override bool isFormset()
		{
			return true;
		}

		public override bool accept(FmlVisitor visitor)
		{
			// exitFormset is called even when entry was refused or a child stopped the walk. Its
			// result is what the parent's loop sees, so false from it stops the parent's later
			// siblings.
			if (visitor.enterFormset(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					if (!((FmlElement)iterator.next()).accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitFormset(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			// Versions that are null or empty are not written, so a re-written formset carries
			// only the versions that had values.
			attributes.addAttributeIfNotEmpty(ATTR_INTERFACE_VERSION, interfaceVersion);
			attributes.addAttributeIfNotEmpty(ATTR_FPS_IMPLEMENTATION_VERSION, fpsImplementationVersion);
			attributes.addAttributeIfNotEmpty(ATTR_CID_IMPLEMENTATION_VERSION, cidImplementationVersion);
		}

		public class Builder : BaseBuilder<FmlFormset>
		{
			public Builder(string idValue)
				: base(new FmlFormset(Item.Type.FORMSET.createId(null, idValue)))
			{
			}

			public Builder(Item.FullId fullId)
				: base(new FmlFormset(fullId))
			{
			}

			public Builder(Item.FullId parentId, string idValue)
				: base(new FmlFormset(Item.Type.FORMSET.createId(parentId, idValue)))
			{
			}

			/// <summary>
			/// A copy of the source formset's attributes; its forms come along for the deep and
			/// children depths.
			/// </summary>
			public Builder(FmlFormset source, Depth depth)
				: base(new FmlFormset(source.getFullId()))
			{
				interfaceVersion(source.interfaceVersion);
				fpsImplementationVersion(source.fpsImplementationVersion);
				cidImplementationVersion(source.cidImplementationVersion);
				// The copy points at the source's parent.
				parent(source.getParent());
				// For every other depth the copy has no forms.
				if (depth == Depth.DEEP || depth == Depth.JUST_CHILDREN || depth == Depth.JUST_CHILDREN)
				{
					addAll(source.getChildren());
				}
			}

			private FmlFormset product()
			{
				return (FmlFormset)getProduct();
			}

			public new virtual Builder parent(FmlElement parent)
			{
				base.parent(parent);
				return this;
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
				// Each call overwrites the current value, so versions set on the builder before
				// this are replaced by what the element carries.
				interfaceVersion(atts.getValue(ATTR_INTERFACE_VERSION));
				fpsImplementationVersion(atts.getValue(ATTR_FPS_IMPLEMENTATION_VERSION));
				cidImplementationVersion(atts.getValue(ATTR_CID_IMPLEMENTATION_VERSION));
				return this;
			}

			public virtual Builder interfaceVersion(string value)
			{
				product().interfaceVersion = value;
				return this;
			}

			public virtual Builder fpsImplementationVersion(string value)
			{
				product().fpsImplementationVersion = value;
				return this;
			}

			public virtual Builder cidImplementationVersion(string value)
			{
				product().cidImplementationVersion = value;
				return this;
			}

			public virtual FmlForm.Builder form(string idValue)
			{
				// The form's id is made under this formset's full id. Its parent is the product
				// still under construction.
				return FmlForm.builder(getFullId(), idValue).parent(product());
			}

			public virtual FmlFormset build()
			{
				return (FmlFormset)base.build();
			}

			public override com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// Only "form" children become forms. Any other tag is kept as an FmlAnyOther with
				// its attributes rather than dropped.
				if (FmlForm.TAG.Equals(name))
				{
					return form(atts.getValue(ATTR_ID)).supplyAttributes(atts);
				}
				return new FmlAnyOther.Builder(name).parent(product()).supplyAttributes(atts);
			}

			public override void endChildElement(com.intuit.cg.fs.fps.ml.common.Content.Handler childHandler)
			{
				// Each child is built when its element closes, so forms are added in document
				// order.
				add((FmlElement)childHandler.build());
			}
		}
	}
}
