namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A field that stands several times on a form, once per value (a group of checkboxes, a
	/// multi-instance field): its instances are fields of their own.
	/// </summary>
	public sealed class FieldInfoMultiField : FieldInfoField
	{
		/// <summary>
		/// Hides the field's TAG, so the multi-field's own element name is passed to the base
		/// constructor.
		/// </summary>
		public new const string TAG = "fields";

		private Container fields;

		private FieldInfoMultiField()
			: base(TAG)
		{
			fields = Containers.list();
		}

		public static Builder multiFieldBuilder()
		{
			return new Builder(new FieldInfoMultiField());
		}

		public Container getFields()
		{
			return fields;
		}

		public override bool accept(FieldInfoVisitor visitor)
		{
			if (visitor.enterMultiField(this))
			{
				java.util.Iterator iterator = fields.iterator();
				while (iterator.hasNext())
				{
					((FieldInfoField)iterator.next()).accept(visitor);
				}
			}
			return visitor.exitMultiField(this);
		}

		public override Container getChildElements()
		{
			// Regions first, then instance fields.
			return regions.addAll(fields);
		}

		public new class Builder : FieldInfoField.Builder
		{
			public Builder(FieldInfoMultiField product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(FieldInfoMultiField product)
			{
				// Field attributes and regions are registered first, then nested "field" elements
				// are added as instances.
				base.registerSupportedElementsAndAttributes((FieldInfoField)product);
				supportElement(FieldInfoField.TAG, new Lambda(() => FieldInfoField.fieldInfoBuilder()), new Lambda(h => field((FieldInfoField)((ContentHandler)h).build())));
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((FieldInfoMultiField)dc);
			}

			public virtual Builder field(FieldInfoField value)
			{
				FieldInfoMultiField multi = (FieldInfoMultiField)getProduct();
				// Instances get their parent as they are added, not in build, so their full ids go
				// through the multi-field's.
				value.parent = multi;
				multi.fields = multi.fields.add(value);
				return this;
			}

			public virtual new FieldInfoMultiField build()
			{
				FieldInfoMultiField multi = (FieldInfoMultiField)getProduct();
				// Instance fields are frozen here, and base.build then freezes the regions.
				multi.fields = multi.fields.immutable();
				return (FieldInfoMultiField)base.build();
			}
		}
	}
}
