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
	/// A form of a template: its fields, tables, items, explanation statements and nested forms.
	/// </summary>
	public sealed class TfmlForm : CompositeElement, TfmlElement, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "form";

		public const string ATTR_ID = "id";

		public const string ATTR_VERSION = "version";

		private string version;

		private TfmlElement parent;

		public TfmlElement getParent()
		{
			return parent;
		}

		public TfmlRoot getRoot()
		{
			return parent == null ? null : parent.getRoot();
		}

		private TfmlForm(Item.FullId fullId)
			: base(TAG, fullId)
		{
		}

		public override string getId()
		{
			return getFullId().getValue();
		}

		public string getVersion()
		{
			return version;
		}

		public Container getFields()
		{
			return TfmlRoot.childrenOf(getChildren(), typeof(TfmlField));
		}

		public Container getTables()
		{
			return TfmlRoot.childrenOf(getChildren(), typeof(TfmlTable));
		}

		public Container getForms()
		{
			return TfmlRoot.childrenOf(getChildren(), typeof(TfmlForm));
		}

		public bool accept(TfmlVisitor visitor)
		{
			// When enterForm returns false the children are skipped, but exitForm still runs. Its
			// result tells the parent whether to go on past this form.
			if (visitor.enterForm(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					if (!((TfmlElement)iterator.next()).accept(visitor))
					{
						// A child that stops the walk ends the visit of this form's remaining
						// children.
						break;
					}
				}
			}
			return visitor.exitForm(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute(ATTR_ID, getId());
			// The id is always written; the version only when it is not empty.
			attributes.addAttributeIfNotEmpty(ATTR_VERSION, version);
		}

		public class Builder : CompositeElement.Builder
		{
			public Builder(Item.FullId parentId, string idValue)
				: base(new TfmlForm(Item.Type.FORM.createId(parentId, idValue)))
			{
			}

			public virtual Builder parent(TfmlElement parent)
			{
				((TfmlForm)access()).parent = parent;
				return this;
			}

			public virtual Builder version(string value)
			{
				((TfmlForm)access()).version = value;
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
				version(atts.getValue(ATTR_VERSION));
				return this;
			}

			public virtual TfmlField.Builder field(string idValue)
			{
				// The child's id is made under this form's full id. Its parent is the form being
				// built, so getRoot reaches the root through the form.
				return new TfmlField.Builder(getFullId(), idValue).parent((TfmlElement)access());
			}

			public virtual TfmlTable.Builder table(string idValue)
			{
				return new TfmlTable.Builder(getFullId(), idValue).parent((TfmlElement)access());
			}

			public virtual Builder form(string idValue)
			{
				return new Builder(getFullId(), idValue).parent((TfmlElement)access());
			}

			public virtual TfmlItem.Builder item(string idValue)
			{
				return new TfmlItem.Builder(getFullId(), idValue).parent((TfmlElement)access());
			}

			public virtual TfmlForm build()
			{
				return (TfmlForm)base.build();
			}

			private Content.Handler childBuilder(string name, AttributeSupplier atts)
			{
				// The id is read once here and used for whichever child kind the tag names.
				string id = atts.getValue(ATTR_ID);
				if (TfmlField.TAG.Equals(name))
				{
					return field(id).supplyAttributes(atts);
				}
				if (TfmlTable.TAG.Equals(name))
				{
					return table(id).supplyAttributes(atts);
				}
				if (TAG.Equals(name))
				{
					return form(id).supplyAttributes(atts);
				}
				if (TfmlItem.TAG.Equals(name))
				{
					return item(id).supplyAttributes(atts);
				}
				if ("explanationStatement".Equals(name))
				{
					// An explanation statement gets its own builder, with no parent and no
					// attributes from here.
					return TfmlExplanationStatement.builder();
				}
				// Any other tag gets no handler from this builder.
				return null;
			}

			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				return childBuilder(name, atts);
			}

			public override void endChildElement(Content.Handler childHandler)
			{
				// Children are added in the order they end, which is the order childrenOf later
				// reports them in.
				add((com.intuit.cg.fs.fps.ml.common.Element)childHandler.build());
			}
		}
	}
}
