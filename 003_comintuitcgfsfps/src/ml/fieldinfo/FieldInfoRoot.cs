namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// Root of a FieldInfo document: the layout of the fields of a formset's forms.
	/// </summary>
	public sealed class FieldInfoRoot : FieldInfoContainer
	{
		public const string TAG = "FieldInfoML";

		private string id;

		internal FieldInfoElement parent;

		private FieldInfoRoot()
			: base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FieldInfoRoot());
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
			// Returns null even when an id attribute was read, so formsets under the root have no
			// parent part in their full ids.
			return null;
		}

		public override bool accept(FieldInfoVisitor visitor)
		{
			// Formsets are visited only when enterRoot returns true; exitRoot always runs and
			// gives the return value.
			if (visitor.enterRoot(this))
			{
				java.util.Iterator iterator = elements.iterator();
				while (iterator.hasNext())
				{
					((FieldInfoElement)iterator.next()).accept(visitor);
				}
			}
			return visitor.exitRoot(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute("id", id);
		}

		/// <summary>
		/// False unless the builder's embedded() sets it; only "id" is registered as an attribute,
		/// so parsing never sets it.
		/// </summary>
		private bool embedded;

		/// <summary>
		/// True when the field information came with the PDF; false when it was worked out from
		/// the PDF's own fields.
		/// </summary>
		public bool wasEmbedded()
		{
			return embedded;
		}

		/// <summary>
		/// Links a built element to the container that holds it.
		/// </summary>
		internal static void link(object child, FieldInfoElement parent)
		{
			// A FieldInfoMultiField is a FieldInfoField and takes the first branch. A child of any
			// type not listed here keeps a null parent, without error.
			if (child is FieldInfoField)
			{
				((FieldInfoField)child).parent = parent;
			}
			else if (child is FieldInfoTable)
			{
				((FieldInfoTable)child).parent = parent;
			}
			else if (child is FieldInfoTable.Row)
			{
				((FieldInfoTable.Row)child).parent = parent;
			}
			else if (child is FieldInfoForm)
			{
				((FieldInfoForm)child).parent = parent;
			}
			else if (child is FieldInfoFormset)
			{
				((FieldInfoFormset)child).parent = parent;
			}
		}

		public class Builder : ContainerBuilder
		{
			public Builder(FieldInfoRoot product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(FieldInfoRoot product)
			{
				supportAttribute("id", new FieldInfoField.Lambda(() => product.id), new FieldInfoField.Lambda(v => id((string)v)));
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((FieldInfoRoot)dc);
			}
			public virtual Builder embedded(bool value)
			{
				((FieldInfoRoot)getProduct()).embedded = value;
				return this;
			}

			public virtual Builder id(string value)
			{
				((FieldInfoRoot)getProduct()).id = value;
				return this;
			}

			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// Only "formset" is handled here; other children go to the container builder.
				return "formset".Equals(name) ? FieldInfoFormset.builder().supplyAttributes(atts) : base.startChildElement(prefixNamespace, name, atts);
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				if ("formset".Equals(childHandler.getTagName()))
				{
					// The formset is added now, but gets its parent only in build().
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
				FieldInfoRoot product = (FieldInfoRoot)base.build();
				java.util.Iterator iterator = product.getElements().iterator();
				while (iterator.hasNext())
				{
					// This links the formsets to the root. The ids of forms and fields under them
					// still go through the formsets, since the root's full id is null.
					FieldInfoRoot.link(iterator.next(), product);
				}
				return product;
			}
		}
	}
}
