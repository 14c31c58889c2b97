namespace com.intuit.cg.fs.fps.ml.form
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using Depth = com.intuit.cg.fs.fps.ml.common.Depth;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// A table of a form: rows of fields. Rows are numbered in the order they are read, from 1.
	/// </summary>
	public sealed class FmlTable : FmlBase
	{
		public const string TAG = "table";

		private FmlTable(Item.FullId fullId)
			: base(TAG, fullId)
		{
		}

		public override string getId()
		{
			return getFullId().getValue();
		}

		public int getChildCount()
		{
			return getChildren().size();
		}

		public override bool isTable()
		{
			return true;
		}

		public override bool accept(FmlVisitor visitor)
		{
			if (visitor.enterTable(this))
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
			return visitor.exitTable(this);
		}

		/// <summary>
		/// These depths copy the children. Any other depth copies only the element itself.
		/// </summary>
		private static bool copiesChildren(Depth depth)
		{
			return depth == Depth.DEEP || depth == Depth.JUST_CHILDREN || depth == Depth.JUST_CHILDREN;
		}

		public class Builder : BaseBuilder<FmlTable>
		{
			/// <summary>
			/// Per builder, starting at 1. Each "row" child takes the next number, so the third row
			/// read gets 3.
			/// </summary>
			private int rowCount = 1;

			public Builder(Item.FullId parentId, string idValue)
				: base(new FmlTable(Item.Type.TABLE.createId(parentId, idValue)))
			{
			}

			public Builder(FmlTable source, Depth depth)
				: base(new FmlTable(source.getFullId()))
			{
				// The copy points at the source's parent.
				parent(source.getParent());
				if (copiesChildren(depth))
				{
					addAll(source.getChildren());
				}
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

			public virtual Row.Builder row(int rowNumber)
			{
				return new Row.Builder(getFullId(), rowNumber).parent((FmlElement)getProduct());
			}

			public virtual FmlTable build()
			{
				return (FmlTable)base.build();
			}

			public override com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				if (Row.TAG.Equals(name))
				{
					// The row's attributes are not read. A row writes none of its own either.
					return row(rowCount++);
				}
				return new FmlAnyOther.Builder(name).parent((FmlElement)getProduct()).supplyAttributes(atts);
			}

			public override void endChildElement(com.intuit.cg.fs.fps.ml.common.Content.Handler childHandler)
			{
				add((FmlElement)childHandler.build());
			}
		}

		/// <summary>
		/// A row of a table, holding fields.
		/// </summary>
		public sealed class Row : FmlBase, FmlFieldContainer
		{
			public const string TAG = "row";

			private int rowNumber;

			/// <summary>
			/// The row's id is its number as text under the table's full id. Row 2 gets the segment
			/// "2".
			/// </summary>
			private Row(Item.FullId tableId, int rowNumber)
				: base(TAG, Item.Type.ROW.createId(tableId, java.lang.Integer.toString(rowNumber)))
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

			public override bool accept(FmlVisitor visitor)
			{
				if (visitor.enterRow(this))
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
				return visitor.exitRow(this);
			}

			/// <summary>
			/// A row writes no id: its number is its place in the table.
			/// </summary>
			public override void collectAttributes(AttributeCollector attributes)
			{
			}

			public class Builder : BaseBuilder<Row>
			{
				public Builder(Item.FullId tableId, int rowNumber)
					: base(new Row(tableId, rowNumber))
				{
				}

				public Builder(Row source, Depth depth)
					: base(new Row(source.getFullId() == null ? null : source.getFullId().getParent(), source.getRowNumber()))
				{
					parent(source.getParent());
					if (copiesChildren(depth))
					{
						addAll(source.getChildren());
					}
				}

				public new virtual Builder parent(FmlElement parent)
				{
					base.parent(parent);
					return this;
				}

				/// <summary>
				/// Only the number changes. The full id keeps the number given to the constructor,
				/// so getId and getFullId can then differ.
				/// </summary>
				public virtual Builder rowNumber(int value)
				{
					((Row)getProduct()).rowNumber = value;
					return this;
				}

				public virtual FmlField.Builder field(string idValue)
				{
					// Field ids are made under this row's full id, with the row under construction
					// as their parent.
					return new FmlField.Builder(getFullId(), idValue).parent((FmlElement)getProduct());
				}

				public virtual Row build()
				{
					return (Row)base.build();
				}

				public override com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
				{
					if (FmlField.TAG.Equals(name))
					{
						// Fields are read with their attributes. Any other child is kept as an
						// FmlAnyOther.
						return field(atts.getValue(ATTR_ID)).supplyAttributes(atts);
					}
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
