namespace com.intuit.cg.fs.fps.ml.forminfo
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// What is known about one form: its status (approvedFinal, eFileOnly, ...), whether it can be
	/// scanned, the period it applies to, the field that carries its revision date and that date,
	/// and free text.
	/// </summary>
	public sealed class FormInfoForm : CompositeElement
	{
		/// <summary>
		/// Element name used when a form is written or read in a FormInfoML document.
		/// </summary>
		public const string TAG = "form";

		private bool scannable;

		private string status;

		private string applicability;

		private string revDateFieldId;

		private string revDateFieldValue;

		private string info;

		private FormInfoForm(Item.FullId fullId)
			: base(TAG, fullId)
		{
		}

		public static Builder builder(string idValue)
		{
			// With a null parent the full id is created without a formset; use
			// FormInfoFormset.Builder.form to get an id under a formset.
			return new Builder(null, idValue);
		}

		public bool isScannable()
		{
			return scannable;
		}

		public string getStatus()
		{
			return status;
		}

		public string getApplicability()
		{
			return applicability;
		}

		public string getRevDateFieldId()
		{
			return revDateFieldId;
		}

		public string getRevDateFieldValue()
		{
			return revDateFieldValue;
		}

		public string getInfo()
		{
			return info;
		}

		public override java.util.Optional getTextContent()
		{
			// A null info gives an empty Optional, so a form without free text has no text
			// content.
			return java.util.Optional.ofNullable(info);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute("id", getId());
			// Scannable is written only when it differs from the default false.
			attributes.addAttributeIfNotDefault("scannable", java.lang.Boolean.valueOf(scannable), java.lang.Boolean.valueOf(false));
			attributes.addAttributeIfNotEmpty("status", status);
			// The attribute is named applicabilityPeriod although the field and builder method say
			// applicability.
			attributes.addAttributeIfNotEmpty("applicabilityPeriod", applicability);
			attributes.addAttributeIfNotEmpty("revDateFieldId", revDateFieldId);
			attributes.addAttributeIfNotEmpty("revDateFieldValue", revDateFieldValue);
		}

		public class Builder : CompositeElement.Builder
		{
			public Builder(Item.FullId parentId, string idValue)
				: base(new FormInfoForm(Item.Type.FORM.createId(parentId, idValue)))
			{
			}

			private FormInfoForm product()
			{
				// Relies on the product being the FormInfoForm the constructor handed to the base
				// builder; each setter writes straight into it.
				return (FormInfoForm)access();
			}

			public virtual Builder scannable(bool value)
			{
				product().scannable = value;
				return this;
			}

			public virtual Builder status(string value)
			{
				product().status = value;
				return this;
			}

			public virtual Builder applicability(string value)
			{
				product().applicability = value;
				return this;
			}

			public virtual Builder revDateFieldId(string value)
			{
				product().revDateFieldId = value;
				return this;
			}

			public virtual Builder revDateFieldValue(string value)
			{
				product().revDateFieldValue = value;
				return this;
			}

			public virtual Builder info(string value)
			{
				product().info = value;
				return this;
			}

			public virtual FormInfoForm build()
			{
				return (FormInfoForm)base.build();
			}
		}
	}
}
