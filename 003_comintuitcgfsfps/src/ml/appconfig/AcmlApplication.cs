namespace com.intuit.cg.fs.fps.ml.appconfig
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;

	/// <summary>
	/// An application of an application family, by its id.
	/// </summary>
	public sealed class AcmlApplication : CompositeElement, AcmlElement
	{
		public const string TAG = "application";

		public const string ATTR_ID = "id";

		private string id;

		/// <summary>
		/// Only the builder creates an application.
		/// </summary>
		private AcmlApplication()
			: base(TAG, null)
		{
		}

		public override string getId()
		{
			return id;
		}

		public bool accept(AcmlVisitor visitor)
		{
			return visitor.visitApplication(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute(ATTR_ID, id);
		}

		public class Builder : CompositeElement.Builder
		{
			public Builder()
				: base(new AcmlApplication())
			{
			}

			public override Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier atts)
			{
				// Sends the base type's attribute hook to the typed supplyAttributes, so both
				// routes set the id.
				return supplyAttributes(atts);
			}

			/// <summary>
			/// Sets the id on the element being built and returns this builder for chaining.
			/// </summary>
			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				((AcmlApplication)access()).id = atts.getValue(ATTR_ID);
				return this;
			}

			public virtual AcmlApplication build()
			{
				// Narrows the base result to an application.
				return (AcmlApplication)base.build();
			}
		}
	}
}
