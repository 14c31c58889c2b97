namespace com.intuit.cg.fs.fps.ml.form
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using ItemId = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// The itemization behind a field's value: a description, status values and the items, each
	/// item with its own description and value. The items are numbered in the order they are read,
	/// from 1.
	/// </summary>
	public sealed class FmlItemization : FmlBase
	{
		public const string TAG = "itemization";

		public const string ATTR_DESCRIPTION = "description";

		public const string ATTR_STATUS = "status";

		private string description;

		private java.util.List status;

		private FmlItemization(ItemId.FullId fullId)
			: base(TAG, fullId)
		{
			status = new java.util.ArrayList();
		}

		public override string getId()
		{
			return getFullId() == null ? null : getFullId().getValue();
		}

		public string getDescription()
		{
			return description;
		}

		/// <summary>
		/// The status values in the order given; duplicates are kept.
		/// </summary>
		public java.util.List getStatusValues()
		{
			return status;
		}

		public bool isStatus(string name)
		{
			return status.contains(name);
		}

		public override bool isItemization()
		{
			return true;
		}

		public override bool accept(FmlVisitor visitor)
		{
			if (visitor.enterItemization(this))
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
			return visitor.exitItemization(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttributeIfNotEmpty(ATTR_DESCRIPTION, description);
			if (!status.isEmpty())
			{
				attributes.addAttribute(ATTR_STATUS, java.lang.String.join(" ", status));
			}
		}

		public class Builder : BaseBuilder<FmlItemization>
		{
			private int rowCount = 1;

			public Builder(ItemId.FullId parentId, string idValue)
				: base(new FmlItemization(idValue == null ? parentId : ItemId.Type.ITEMIZATION.createId(parentId, idValue)))
			{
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
				description(atts.getValue(ATTR_DESCRIPTION));
				string values = atts.getValue(ATTR_STATUS);
				if (values != null)
				{
					foreach (string value in java.lang.String.instancehelper_split(java.lang.String.instancehelper_trim(values), "\\s+"))
					{
						if (value.Length > 0)
						{
							status(value);
						}
					}
				}
				return this;
			}

			public virtual Builder description(string value)
			{
				((FmlItemization)getProduct()).description = value;
				return this;
			}

			public virtual Builder status(string value)
			{
				((FmlItemization)getProduct()).status.add(value);
				return this;
			}

			public virtual Item.Builder item(int rowNumber)
			{
				return new Item.Builder(getFullId(), rowNumber).parent((FmlElement)getProduct());
			}

			public virtual FmlItemization build()
			{
				FmlItemization product = (FmlItemization)getProduct();
				product.status = java.util.Collections.unmodifiableList(product.status);
				return (FmlItemization)base.build();
			}

			public override com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				if (Item.TAG.Equals(name))
				{
					return item(rowCount++);
				}
				return new FmlAnyOther.Builder(name).parent((FmlElement)getProduct()).supplyAttributes(atts);
			}

			public override void endChildElement(com.intuit.cg.fs.fps.ml.common.Content.Handler childHandler)
			{
				add((FmlElement)childHandler.build());
			}
		}

		/// <summary>
		/// One item of an itemization; its "description" and "value" children hold its texts.
		/// </summary>
		public sealed class Item : FmlBase
		{
			public const string TAG = "item";

			private readonly int rowNumber;

			private Item(ItemId.FullId parentId, int rowNumber)
				: base(TAG, ItemId.Type.ITEM.createId(parentId, java.lang.Integer.toString(rowNumber)))
			{
				this.rowNumber = rowNumber;
			}

			public int getRowNumber()
			{
				return rowNumber;
			}

			public override string getId()
			{
				return java.lang.Integer.toString(rowNumber);
			}

			public override bool isItem()
			{
				return true;
			}

			public override bool accept(FmlVisitor visitor)
			{
				if (visitor.enterItem(this))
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
				return visitor.exitItem(this);
			}

			public override void collectAttributes(AttributeCollector attributes)
			{
			}

			public class Builder : BaseBuilder<Item>
			{
				public Builder(ItemId.FullId parentId, int rowNumber)
					: base(new Item(parentId, rowNumber))
				{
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
					return this;
				}

				public virtual Item build()
				{
					return (Item)base.build();
				}

				public override com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
				{
					return new FmlAnyOther.Builder(name).parent((FmlElement)getProduct()).supplyAttributes(atts);
				}

				public override void endChildElement(com.intuit.cg.fs.fps.ml.common.Content.Handler childHandler)
				{
					add((FmlElement)childHandler.build());
				}
			}
		}
	}
}
