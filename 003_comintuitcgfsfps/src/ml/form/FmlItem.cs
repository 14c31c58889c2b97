namespace com.intuit.cg.fs.fps.ml.form
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ItemId = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// One item of an itemization, numbered by its row; its "description" and "value" children
	/// hold its texts.
	/// </summary>
	public sealed class FmlItem : FmlBase
	{
		public const string TAG = "item";

		private readonly int rowNumber;

		/// <summary>
		/// The full id is the parent id plus the row number as text. Row 3 gets the segment "3",
		/// the same text getId returns.
		/// </summary>
		private FmlItem(ItemId.FullId parentId, int rowNumber)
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

		/// <summary>
		/// An item writes no attributes, not even an id. When read back, its row number comes from
		/// its place among the itemization's item children.
		/// </summary>
		public override void collectAttributes(AttributeCollector attributes)
		{
		}

		public class Builder : BaseBuilder<FmlItem>
		{
			public Builder(ItemId.FullId parentId, int rowNumber)
				: base(new FmlItem(parentId, rowNumber))
			{
			}

			public new virtual Builder parent(FmlElement parent)
			{
				base.parent(parent);
				return this;
			}

			public override com.intuit.cg.fs.fps.ml.common.Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier atts)
			{
				return supplyAttributes(atts);
			}

			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				// Attributes on an item element are ignored.
				return this;
			}

			public override com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// Every child, "description" and "value" included, is kept as an FmlAnyOther with
				// its attributes.
				return new FmlAnyOther.Builder(name).parent((FmlElement)getProduct()).supplyAttributes(atts);
			}

			public override void endChildElement(com.intuit.cg.fs.fps.ml.common.Content.Handler childHandler)
			{
				add((FmlElement)childHandler.build());
			}
		}
	}
}
