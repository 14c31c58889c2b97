namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// A form of a FieldInfo document: its fields and tables, with the font its values print in.
	/// </summary>
	public sealed class FieldInfoForm : FieldInfoContainer
	{
		public const string TAG = "form";

		private string id;

		internal FieldInfoElement parent;

		private FieldInfoForm()
			: base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FieldInfoForm());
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
			// The form's id goes under its parent's full id; with no parent, or a root parent, it
			// has no parent part.
			return Item.Type.FORM.createId(parent == null ? null : parent.getFullId(), id);
		}

		public override bool accept(FieldInfoVisitor visitor)
		{
			// Children are visited only when enterForm returns true, and their results are
			// ignored. exitForm always runs and decides the return value.
			if (visitor.enterForm(this))
			{
				java.util.Iterator iterator = elements.iterator();
				while (iterator.hasNext())
				{
					((FieldInfoElement)iterator.next()).accept(visitor);
				}
			}
			return visitor.exitForm(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute("id", id);
		}

		public class Builder : ContainerBuilder
		{
			public Builder(FieldInfoForm product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(FieldInfoForm product)
			{
				supportAttribute("id", new FieldInfoField.Lambda(() => product.id), new FieldInfoField.Lambda(v => id((string)v)));
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((FieldInfoForm)dc);
			}
			public virtual Builder id(string value)
			{
				((FieldInfoForm)getProduct()).id = value;
				return this;
			}

			/// <summary>
			/// Builds the container and links its elements to it, so their full ids go through it.
			/// </summary>
			public override FieldInfoContainer build()
			{
				// Linking runs on the elements of the built product, after base.build has produced
				// them.
				FieldInfoForm product = (FieldInfoForm)base.build();
				java.util.Iterator iterator = product.getElements().iterator();
				while (iterator.hasNext())
				{
					// Only fields, tables, rows, forms and formsets get a parent; any other
					// element is left unlinked.
					FieldInfoRoot.link(iterator.next(), product);
				}
				return product;
			}
		}
	}
}
