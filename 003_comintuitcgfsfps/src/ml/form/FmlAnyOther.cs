namespace com.intuit.cg.fs.fps.ml.form
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// FormML markup the engine does not model, kept with its tag, attributes, text and children
	/// so that it is written back as it was read.
	/// </summary>
	public sealed class FmlAnyOther : FmlBase
	{
		/// <summary>
		/// Insertion order is kept, so attributes are written back in the order they were read.
		/// </summary>
		private readonly java.util.LinkedHashMap attributes;

		private string textContent;

		private FmlAnyOther(string tagName)
			: base(tagName, (Item.FullId)null)
		{
			attributes = new java.util.LinkedHashMap();
		}

		public override string getId()
		{
			return (string)attributes.get(ATTR_ID);
		}

		public override java.util.Optional getTextContent()
		{
			return java.util.Optional.ofNullable(textContent);
		}

		public override bool accept(FmlVisitor visitor)
		{
			if (visitor.enterAnyOther(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					// A child answering false stops the rest of the children; exitAnyOther still
					// runs.
					if (!((FmlElement)iterator.next()).accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitAnyOther(this);
		}

		public override void collectAttributes(AttributeCollector collector)
		{
			// Every stored attribute is written, in the order read.
			java.util.Iterator iterator = attributes.entrySet().iterator();
			while (iterator.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
				collector.addAttribute((string)entry.getKey(), entry.getValue());
			}
		}

		public class Builder : BaseBuilder<FmlAnyOther>
		{
			private java.lang.StringBuilder text;

			public Builder(string tagName)
				: base(new FmlAnyOther(tagName))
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
				for (int i = 0; i < atts.getCount(); i++)
				{
					((FmlAnyOther)getProduct()).attributes.put(atts.getLocalName(i), atts.getValue(i));
				}
				return this;
			}

			public virtual Builder textContent(string value)
			{
				((FmlAnyOther)getProduct()).textContent = value;
				return this;
			}

			public override void addTextContent(string content)
			{
				// Text can arrive in several pieces; they are joined and checked at build().
				if (text == null)
				{
					text = new java.lang.StringBuilder();
				}
				text.append(content);
			}

			public override com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// Unknown children are kept the same way, so a whole unknown subtree is written
				// back as read.
				return new Builder(name).parent((FmlElement)getProduct()).supplyAttributes(atts);
			}

			public override void endChildElement(com.intuit.cg.fs.fps.ml.common.Content.Handler childHandler)
			{
				add((FmlElement)childHandler.build());
			}

			/// <summary>
			/// Parsed text that is not blank replaces a value set with textContent(); blank parsed
			/// text leaves that value as it is.
			/// </summary>
			public virtual FmlAnyOther build()
			{
				// Text that is only white space between child elements is not kept.
				if (text != null && java.lang.String.instancehelper_trim(text.toString()).Length > 0)
				{
					((FmlAnyOther)getProduct()).textContent = text.toString();
				}
				return (FmlAnyOther)base.build();
			}
		}
	}
}
