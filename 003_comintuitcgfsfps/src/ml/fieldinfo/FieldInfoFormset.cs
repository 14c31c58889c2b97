namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// A formset of a FieldInfo document: its forms.
	/// </summary>
	public sealed class FieldInfoFormset : FieldInfoContainer
	{
		public const string TAG = "formset";

		private string id;

		internal FieldInfoElement parent;

		private FieldInfoFormset()
			: base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FieldInfoFormset());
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
			// Under the root, whose full id is null, the formset's id has no parent part.
			return Item.Type.FORMSET.createId(parent == null ? null : parent.getFullId(), id);
		}

		public override bool accept(FieldInfoVisitor visitor)
		{
			// Forms are visited only when enterFormset returns true, and their results are
			// ignored. exitFormset always runs and gives the return value.
			if (visitor.enterFormset(this))
			{
				java.util.Iterator iterator = elements.iterator();
				while (iterator.hasNext())
				{
					((FieldInfoElement)iterator.next()).accept(visitor);
				}
			}
			return visitor.exitFormset(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute("id", id);
		}

		public class Builder : ContainerBuilder
		{
			public Builder(FieldInfoFormset product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(FieldInfoFormset product)
			{
				supportAttribute("id", new FieldInfoField.Lambda(() => product.id), new FieldInfoField.Lambda(v => id((string)v)));
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((FieldInfoFormset)dc);
			}
			public virtual Builder id(string value)
			{
				((FieldInfoFormset)getProduct()).id = value;
				return this;
			}

			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// A "form" child gets a form builder fed with its attributes; any other name falls
				// through to the container builder.
				return "form".Equals(name) ? FieldInfoForm.builder().supplyAttributes(atts) : base.startChildElement(prefixNamespace, name, atts);
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				if ("form".Equals(childHandler.getTagName()))
				{
					// The form is only added here. Its parent is set later, in build(), once the
					// formset itself is built.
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
				FieldInfoFormset product = (FieldInfoFormset)base.build();
				java.util.Iterator iterator = product.getElements().iterator();
				while (iterator.hasNext())
				{
					// Linking must follow base.build, so the parent given to each form is the
					// finished formset.
					FieldInfoRoot.link(iterator.next(), product);
				}
				return product;
			}
		}
	}
}
