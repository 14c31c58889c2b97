namespace com.intuit.cg.fs.fps.ml.form
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using Depth = com.intuit.cg.fs.fps.ml.common.Depth;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// A field of a form or table row. Its value is the "value" child; an explanation statement or
	/// an itemization child carries the detail behind the value. The mask names the print format
	/// mask that hides the value when personal data is masked.
	/// </summary>
	public sealed class FmlField : FmlBase
	{
		public const string TAG = "field";

		public const string ATTR_MASK = "mask";

		public const string ATTR_STATUS = "status";

		public const string XSI_NAMESPACE = "http://www.w3.org/2001/XMLSchema-instance";

		private FmlFieldType type;

		private string maskType;

		private string status;

		private FmlField(Item.FullId fullId)
			: base(TAG, fullId)
		{
		}

		public override string getId()
		{
			return getFullId().getValue();
		}

		public FmlFieldType getType()
		{
			return type;
		}

		public string getMaskType()
		{
			return maskType;
		}

		public string getStatus()
		{
			return status;
		}

		/// <summary>
		/// The value child, or null when the field has none.
		/// </summary>
		public FmlValue getValue()
		{
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is FmlValue)
				{
					return (FmlValue)child;
				}
			}
			return null;
		}

		/// <summary>
		/// The value's text, whatever masking a reader of the value would apply.
		/// </summary>
		public string getValueIgnoreSecurity()
		{
			FmlValue value = getValue();
			return value == null ? null : value.getValue();
		}

		public FmlExplanation getExplanation()
		{
			return (FmlExplanation)firstChild(FmlExplanation.TAG);
		}

		public FmlItemization getItemization()
		{
			return (FmlItemization)firstChild(FmlItemization.TAG);
		}

		private FmlElement firstChild(string tag)
		{
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				FmlElement child = (FmlElement)iterator.next();
				if (tag.Equals(child.getTagName()))
				{
					return child;
				}
			}
			return null;
		}

		public override bool isField()
		{
			return true;
		}

		public override bool accept(FmlVisitor visitor)
		{
			if (visitor.enterField(this))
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
			return visitor.exitField(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			if (type != null)
			{
				type.collectAttributes(attributes);
			}
			attributes.addAttributeIfNotEmpty(ATTR_MASK, maskType);
			attributes.addAttributeIfNotEmpty(ATTR_STATUS, status);
		}

		public class Builder : BaseBuilder<FmlField>
		{
			public Builder(Item.FullId parentId, string idValue)
				: base(new FmlField(Item.Type.FIELD.createId(parentId, idValue)))
			{
			}

			/// <summary>
			/// A copy of the source field's attributes; the children come along unless the depth
			/// asks for the attributes alone.
			/// </summary>
			public Builder(FmlField source, Depth depth)
				: base(new FmlField(source.getFullId()))
			{
				attributes(source);
				parent(source.getParent());
				if (depth == Depth.DEEP || depth == Depth.JUST_CHILDREN || depth == Depth.JUST_CHILDREN)
				{
					addAll(source.getChildren());
				}
			}

			private FmlField product()
			{
				return (FmlField)getProduct();
			}

			public new virtual Builder parent(FmlElement parent)
			{
				base.parent(parent);
				return this;
			}

			public virtual Builder attributes(FmlField source)
			{
				product().type = source.type;
				product().maskType = source.maskType;
				product().status = source.status;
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
				// The type is written as xsi:type; a plain type attribute is read as well.
				string typeValue = atts.getValue(XSI_NAMESPACE, FmlFieldType.TAG);
				if (typeValue == null)
				{
					typeValue = atts.getValue("xsi:" + FmlFieldType.TAG);
				}
				type(typeValue != null ? typeValue : atts.getValue(FmlFieldType.TAG));
				maskType(atts.getValue(ATTR_MASK));
				status(atts.getValue(ATTR_STATUS));
				return this;
			}

			public virtual Builder type(FmlFieldType value)
			{
				product().type = value;
				return this;
			}

			public virtual Builder type(string value)
			{
				product().type = value == null ? null : FmlFieldType.fromString(value);
				return this;
			}

			public virtual Builder maskType(string value)
			{
				product().maskType = value;
				return this;
			}

			public virtual Builder status(string value)
			{
				product().status = value;
				return this;
			}

			/// <summary>
			/// A builder for the field's value child; the caller adds what it builds.
			/// </summary>
			public virtual FmlValue.Builder value(string text)
			{
				return FmlValue.builder(text, false).parent(product());
			}

			/// <summary>
			/// Adds an untainted value child holding the text.
			/// </summary>
			public virtual Builder simpleValue(string text)
			{
				add(value(text).build());
				return this;
			}

			public virtual FmlExplanation.Builder explanation()
			{
				return new FmlExplanation.Builder(getFullId()).parent(product());
			}

			public virtual FmlItemization.Builder itemization(string idValue)
			{
				return new FmlItemization.Builder(getFullId(), idValue).parent(product());
			}

			public virtual FmlField build()
			{
				return (FmlField)base.build();
			}

			public override com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				if (FmlValue.TAG.Equals(name))
				{
					return value(null).supplyAttributes(atts);
				}
				if (FmlExplanation.TAG.Equals(name))
				{
					return explanation();
				}
				if (FmlItemization.TAG.Equals(name))
				{
					return itemization(atts.getValue(ATTR_ID)).supplyAttributes(atts);
				}
				return new FmlAnyOther.Builder(name).parent(product()).supplyAttributes(atts);
			}

			public override void endChildElement(com.intuit.cg.fs.fps.ml.common.Content.Handler childHandler)
			{
				add((FmlElement)childHandler.build());
			}
		}
	}
}
