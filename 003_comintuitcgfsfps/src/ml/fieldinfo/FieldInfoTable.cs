namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// A table of a form: its rows, each holding fields laid out on the form.
	/// </summary>
	public sealed class FieldInfoTable : FieldInfoContainer
	{
		/// <summary>
		/// A row of a table, holding fields.
		/// </summary>
		public sealed class Row : FieldInfoContainer
		{
			public const string TAG = "row";

			private string id;

			/// <summary>
			/// Set by FieldInfoRoot.link when the enclosing container is built; until then it stays
			/// null.
			/// </summary>
			internal FieldInfoElement parent;

			private Row()
				: base(TAG)
			{
			}

			public static Builder builder()
			{
				return new Builder(new Row());
			}

			public override string getId()
			{
				return id;
			}

			public int getChildCount()
			{
				return elements.size();
			}

			public Item.FullId getFullId()
			{
				// With no parent yet, the id is made with a null parent id, so a row's full id is
				// only right once its table has linked it.
				return Item.Type.ROW.createId(parent == null ? null : parent.getFullId(), id);
			}

			public override bool accept(FieldInfoVisitor visitor)
			{
				// Children are visited only when enterRow answers true. A child's answer does not
				// stop its siblings, and exitRow always runs and gives the result.
				if (visitor.enterRow(this))
				{
					java.util.Iterator iterator = elements.iterator();
					while (iterator.hasNext())
					{
						((FieldInfoElement)iterator.next()).accept(visitor);
					}
				}
				return visitor.exitRow(this);
			}

			public override void collectAttributes(AttributeCollector attributes)
			{
				attributes.addAttribute("id", id);
			}

			public class Builder : ContainerBuilder
			{
				public Builder(Row product)
					: base(product)
				{
				}

				public virtual void registerSupportedElementsAndAttributes(Row product)
				{
					// The getter reads through the captured row and the setter goes through id(),
					// so a parsed attribute lands on this same row.
					supportAttribute("id", new FieldInfoField.Lambda(() => product.id), new FieldInfoField.Lambda(v => id((string)v)));
				}

				public override void registerSupportedElementsAndAttributes(DefaultContent dc)
				{
					registerSupportedElementsAndAttributes((Row)dc);
				}
				public virtual Builder id(string value)
				{
					((Row)getProduct()).id = value;
					return this;
				}

				/// <summary>
				/// Builds the container and links its elements to it, so their full ids go through it.
				/// </summary>
				public override FieldInfoContainer build()
				{
					Row product = (Row)base.build();
					java.util.Iterator iterator = product.getElements().iterator();
					while (iterator.hasNext())
					{
						// Linking must follow base.build(), so each child's full id is made under
						// this row's id.
						FieldInfoRoot.link(iterator.next(), product);
					}
					return product;
				}
			}
		}

		public const string TAG = "table";

		private string id;

		internal FieldInfoElement parent;

		private FieldInfoTable()
			: base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FieldInfoTable());
		}

		public override string getId()
		{
			return id;
		}

		public int getChildCount()
		{
			return elements.size();
		}

		public Item.FullId getFullId()
		{
			// Same rule as a row: a null parent gives an id with no parent part.
			return Item.Type.TABLE.createId(parent == null ? null : parent.getFullId(), id);
		}

		public override bool accept(FieldInfoVisitor visitor)
		{
			if (visitor.enterTable(this))
			{
				java.util.Iterator iterator = elements.iterator();
				while (iterator.hasNext())
				{
					((FieldInfoElement)iterator.next()).accept(visitor);
				}
			}
			return visitor.exitTable(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute("id", id);
		}

		public class Builder : ContainerBuilder
		{
			public Builder(FieldInfoTable product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(FieldInfoTable product)
			{
				supportAttribute("id", new FieldInfoField.Lambda(() => product.id), new FieldInfoField.Lambda(v => id((string)v)));
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((FieldInfoTable)dc);
			}
			public virtual Builder id(string value)
			{
				((FieldInfoTable)getProduct()).id = value;
				return this;
			}

			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// Only "row" children get a row builder; every other tag goes to the container's
				// own handling.
				return "row".Equals(name) ? FieldInfoTable.Row.builder().supplyAttributes(atts) : base.startChildElement(prefixNamespace, name, atts);
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				if ("row".Equals(childHandler.getTagName()))
				{
					// The row's own build() has already linked its fields to the row before it is
					// added here.
					element((FieldInfoElement)childHandler.build());
				}
				else
				{
					base.endChildElement(childHandler);
				}
			}

			/// <summary>
			/// Builds the container and links its elements to it, so their full ids go through it.
			/// </summary>
			public override FieldInfoContainer build()
			{
				FieldInfoTable product = (FieldInfoTable)base.build();
				java.util.Iterator iterator = product.getElements().iterator();
				while (iterator.hasNext())
				{
					// Rows and other elements are linked after base.build(), so their full ids go
					// through this table.
					FieldInfoRoot.link(iterator.next(), product);
				}
				return product;
			}
		}
	}
}
