namespace com.intuit.cg.fs.fps.ml.forminfo
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Element = com.intuit.cg.fs.fps.ml.common.Element;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// The forms of one formset in a FormInfoML document.
	/// </summary>
	public sealed class FormInfoFormset : CompositeElement
	{
		public const string TAG = "formset";

		private FormInfoFormset(Item.FullId fullId)
			: base(TAG, fullId)
		{
		}

		public static Builder builder(string idValue)
		{
			return new Builder(idValue);
		}

		/// <summary>
		/// The form with the given id, or empty.
		/// </summary>
		public java.util.Optional getForm(string formId)
		{
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				// Children that are not forms are skipped, and a null formId never matches. If ids
				// repeat, the first form in child order wins.
				if (child is FormInfoForm && formId != null && formId.Equals(((FormInfoForm)child).getId()))
				{
					return java.util.Optional.of(child);
				}
			}
			return java.util.Optional.empty();
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute("id", getId());
		}

		public class Builder : CompositeElement.Builder
		{
			/// <summary>
			/// A formset id is created without a parent.
			/// </summary>
			public Builder(string idValue)
				: base(new FormInfoFormset(Item.Type.FORMSET.createId(null, idValue)))
			{
			}

			public virtual FormInfoForm.Builder form(string idValue)
			{
				// The returned builder is not added to this formset: build it and pass the result
				// to form(FormInfoForm). Its id is created under this formset's full id.
				return new FormInfoForm.Builder(getFullId(), idValue);
			}

			public virtual Builder form(FormInfoForm form)
			{
				add(form);
				return this;
			}

			public virtual FormInfoFormset build()
			{
				return (FormInfoFormset)base.build();
			}
		}
	}
}
