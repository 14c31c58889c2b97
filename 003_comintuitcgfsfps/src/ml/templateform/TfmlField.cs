namespace com.intuit.cg.fs.fps.ml.templateform
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using Item = com.intuit.cg.fs.fps.identity.Item;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;
	using FieldType = com.intuit.cg.fs.fps.ml.form.FmlFieldType;

	/// <summary>
	/// A field of a template form or table row, with its type (written as xsi:type).
	/// </summary>
	public sealed class TfmlField : CompositeElement, TfmlElement, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "field";

		public const string ATTR_ID = "id";

		public const string ATTR_TYPE = "type";

		public const string XSI_NAMESPACE = "http://www.w3.org/2001/XMLSchema-instance";

		private FieldType type;

		private TfmlElement parent;

		public TfmlElement getParent()
		{
			return parent;
		}

		public TfmlRoot getRoot()
		{
			// The root is found through the parent chain, so a field built without parent() has no
			// root.
			return parent == null ? null : parent.getRoot();
		}

		private TfmlField(Item.FullId fullId)
			: base(TAG, fullId)
		{
			// A field whose type is never set, or is set to null through the builder, is a text
			// field.
			type = FieldType.Text;
		}

		public override string getId()
		{
			return getFullId().getValue();
		}

		public FieldType getType()
		{
			return type;
		}

		public bool accept(TfmlVisitor visitor)
		{
			return visitor.visitField(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute(ATTR_ID, getId());
			// The type is written as xsi:type in the schema-instance namespace, the same name and
			// namespace that supplyAttributes reads back.
			attributes.addAttribute(XSI_NAMESPACE, ATTR_TYPE, type);
		}

		public class Builder : CompositeElement.Builder
		{
			public Builder(Item.FullId parentId, string idValue)
				: base(new TfmlField(Item.Type.FIELD.createId(parentId, idValue)))
			{
			}

			public virtual Builder parent(TfmlElement parent)
			{
				((TfmlField)access()).parent = parent;
				return this;
			}

			public virtual Builder type(FieldType value)
			{
				((TfmlField)access()).type = value != null ? value : FieldType.Text;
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
				string xsiType = atts.getValue(XSI_NAMESPACE, ATTR_TYPE);
				// Without an xsi:type attribute the type stays as it was, text by default. A plain
				// "type" attribute with no namespace is not read.
				if (xsiType != null)
				{
					type(FieldType.fromString(xsiType));
				}
				return this;
			}

			public virtual TfmlField build()
			{
				return (TfmlField)base.build();
			}
		}
	}
}
