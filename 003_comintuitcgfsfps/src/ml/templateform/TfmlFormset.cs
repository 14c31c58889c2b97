namespace com.intuit.cg.fs.fps.ml.templateform
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using Item = com.intuit.cg.fs.fps.identity.Item;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;

	/// <summary>
	/// A formset of a template, with the interface and implementation versions of its content.
	/// </summary>
	public sealed class TfmlFormset : CompositeElement, TfmlElement, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "formset";

		public const string ATTR_ID = "id";

		public const string ATTR_INTERFACE_VERSION = "interfaceVersion";

		public const string ATTR_IMPLEMENTATION_VERSION = "implementationVersion";

		private string interfaceVersion;

		private string implementationVersion;

		private TfmlElement parent;

		public TfmlElement getParent()
		{
			return parent;
		}

		public TfmlRoot getRoot()
		{
			return parent == null ? null : parent.getRoot();
		}

		private TfmlFormset(Item.FullId fullId)
			: base(TAG, fullId)
		{
		}

		public override string getId()
		{
			return getFullId().getValue();
		}

		public string getInterfaceVersion()
		{
			return interfaceVersion;
		}

		public string getImplementationVersion()
		{
			return implementationVersion;
		}

		public Container getForms()
		{
			return TfmlRoot.childrenOf(getChildren(), typeof(TfmlForm));
		}

		public bool accept(TfmlVisitor visitor)
		{
			// When enterFormset returns false the forms are skipped, but exitFormset still runs
			// and its result decides whether the walk goes on.
			if (visitor.enterFormset(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					if (!((TfmlElement)iterator.next()).accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitFormset(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute(ATTR_ID, getId());
			// The id is always written. Each version is written only when it is not empty.
			attributes.addAttributeIfNotEmpty(ATTR_INTERFACE_VERSION, interfaceVersion);
			attributes.addAttributeIfNotEmpty(ATTR_IMPLEMENTATION_VERSION, implementationVersion);
		}

		public class Builder : CompositeElement.Builder
		{
			/// <summary>
			/// A formset id has no parent id, so it is a top-level id.
			/// </summary>
			public Builder(string idValue)
				: base(new TfmlFormset(Item.Type.FORMSET.createId(null, idValue)))
			{
			}

			public virtual Builder parent(TfmlElement parent)
			{
				((TfmlFormset)access()).parent = parent;
				return this;
			}

			public virtual Builder interfaceVersion(string value)
			{
				((TfmlFormset)access()).interfaceVersion = value;
				return this;
			}

			public virtual Builder implementationVersion(string value)
			{
				((TfmlFormset)access()).implementationVersion = value;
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
				// Both attributes are always read, so a missing one sets that version to null and
				// overwrites any value set earlier on this builder.
				interfaceVersion(atts.getValue(ATTR_INTERFACE_VERSION));
				implementationVersion(atts.getValue(ATTR_IMPLEMENTATION_VERSION));
				return this;
			}

			public virtual TfmlForm.Builder form(string idValue)
			{
				return new TfmlForm.Builder(getFullId(), idValue).parent((TfmlElement)access());
			}

			/// <summary>
			/// Counts the children added so far, before build.
			/// </summary>
			public virtual int getChildCount()
			{
				return ((TfmlFormset)access()).getChildren().size();
			}

			public virtual TfmlFormset build()
			{
				return (TfmlFormset)base.build();
			}

			private Content.Handler childBuilder(string name, AttributeSupplier atts)
			{
				// Only form children are handled. Every other tag under a formset gets no handler.
				return TfmlForm.TAG.Equals(name) ? form(atts.getValue(ATTR_ID)).supplyAttributes(atts) : null;
			}

			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				return childBuilder(name, atts);
			}

			public override void endChildElement(Content.Handler childHandler)
			{
				add((com.intuit.cg.fs.fps.ml.common.Element)childHandler.build());
			}
		}
	}
}
