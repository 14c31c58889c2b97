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
	/// A table of a template form: its rows, each holding fields and nested tables.
	/// </summary>
	public sealed class TfmlTable : CompositeElement, TfmlElement, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "table";

		public const string ATTR_ID = "id";

		private TfmlElement parent;

		public TfmlElement getParent()
		{
			return parent;
		}

		public TfmlRoot getRoot()
		{
			return parent == null ? null : parent.getRoot();
		}

		// Set when the table was built without a parent id (see builder()): the id then comes
		// from the "id" attribute once it is read.
		private Item.FullId parsedId;

		private TfmlTable(Item.FullId fullId)
			: base(TAG, fullId)
		{
		}

		public override Item.FullId getFullId()
		{
			// An id read from the attribute overrides the id given at construction.
			return parsedId ?? base.getFullId();
		}

		/// <summary>
		/// A builder for a table outside a form (as in an explanation statement): a top-level
		/// table id whose value is the "id" attribute of the parsed element.
		/// </summary>
		public static Builder builder()
		{
			// If the parsed element has no "id" attribute, the id given here stays.
			return new Builder(null, "");
		}

		public static Builder builder(Item.FullId parentId, string idValue)
		{
			return new Builder(parentId, idValue);
		}

		public override string getId()
		{
			return getFullId().getValue();
		}

		public Container getRows()
		{
			return TfmlRoot.childrenOf(getChildren(), typeof(Row));
		}

		public bool accept(TfmlVisitor visitor)
		{
			if (visitor.enterTable(this))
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
			return visitor.exitTable(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute(ATTR_ID, getId());
		}

		public class Builder : CompositeElement.Builder
		{
			/// <summary>
			/// Rows are numbered from 1 in the order their tags start, and the count belongs to
			/// this table builder alone.
			/// </summary>
			private int rowCount = 1;

			public Builder(Item.FullId parentId, string idValue)
				: base(new TfmlTable(Item.Type.TABLE.createId(parentId, idValue)))
			{
			}

			public virtual Builder parent(TfmlElement parent)
			{
				((TfmlTable)access()).parent = parent;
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
				TfmlTable table = (TfmlTable)access();
				// Only a table without a parent id takes its id from the attribute. A table under
				// a form or row keeps the id its builder was given.
				if (table.getFullId().getParent() == null)
				{
					string id = atts.getValue(ATTR_ID);
					if (id != null)
					{
						table.parsedId = Item.Type.TABLE.createId(null, id);
					}
				}
				return this;
			}

			public virtual Row.Builder row(int rowNumber)
			{
				// Each row's parent is the table being built, so the row reaches the root through
				// it.
				return new Row.Builder(getFullId(), rowNumber).parent((TfmlElement)access());
			}

			public virtual TfmlTable build()
			{
				return (TfmlTable)base.build();
			}

			private Content.Handler childBuilder(string name, AttributeSupplier atts)
			{
				// Row numbers come from the counter, never from an attribute. The third row tag
				// gets number 3, and a row reads no attributes here.
				return Row.TAG.Equals(name) ? row(rowCount++) : null;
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

		/// <summary>
		/// A row of a template table.
		/// </summary>
		public sealed class Row : CompositeElement, TfmlElement, com.intuit.cg.fs.fps.ml.xml.XmlElement
		{
			public const string TAG = "row";

			private readonly int rowNumber;

			private TfmlElement parent;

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
				// The id is the row number alone, not the full id. For example, the second row
				// gives "2".
				return java.lang.Integer.toString(rowNumber);
			}

			public TfmlElement getParent()
			{
				return parent;
			}

			public TfmlRoot getRoot()
			{
				return parent == null ? null : parent.getRoot();
			}

			public Container getFields()
			{
				return TfmlRoot.childrenOf(getChildren(), typeof(TfmlField));
			}

			public Container getTables()
			{
				return TfmlRoot.childrenOf(getChildren(), typeof(TfmlTable));
			}

			public bool accept(TfmlVisitor visitor)
			{
				if (visitor.enterRow(this))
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
				return visitor.exitRow(this);
			}

			/// <summary>
			/// A row writes no attributes. Its number comes back from its position when the table
			/// is parsed again.
			/// </summary>
			public override void collectAttributes(AttributeCollector attributes)
			{
			}

			public class Builder : CompositeElement.Builder
			{
				public Builder(Item.FullId tableId, int rowNumber)
					: base(new Row(tableId, rowNumber))
				{
				}

				public virtual Builder parent(TfmlElement parent)
				{
					((Row)access()).parent = parent;
					return this;
				}

				public virtual TfmlField.Builder field(string idValue)
				{
					return new TfmlField.Builder(getFullId(), idValue).parent((TfmlElement)access());
				}

				public virtual TfmlTable.Builder table(string idValue)
				{
					return new TfmlTable.Builder(getFullId(), idValue).parent((TfmlElement)access());
				}

				public virtual Row build()
				{
					return (Row)base.build();
				}

				private Content.Handler childBuilder(string name, AttributeSupplier atts)
				{
					if (TfmlField.TAG.Equals(name))
					{
						return field(atts.getValue(TfmlField.ATTR_ID)).supplyAttributes(atts);
					}
					// Under a row only field and table children are handled. A nested table has a
					// parent id, so it keeps the id given here.
					return TfmlTable.TAG.Equals(name) ? table(atts.getValue(ATTR_ID)).supplyAttributes(atts) : null;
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
}
