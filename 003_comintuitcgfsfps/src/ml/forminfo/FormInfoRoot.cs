namespace com.intuit.cg.fs.fps.ml.forminfo
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Element = com.intuit.cg.fs.fps.ml.common.Element;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// Root of a FormInfoML document: the information kept about the forms of one formset (their
	/// status, scannability and revision date field).
	/// </summary>
	public sealed class FormInfoRoot : CompositeElement
	{
		public const string TAG = "FormInfoML";

		private FormInfoRoot()
			: base(TAG, (Item.FullId)null)
		{
		}

		public static Builder builder()
		{
			return new Builder();
		}

		/// <summary>
		/// The formset of the document, or null when it has none.
		/// </summary>
		public FormInfoFormset getFormset()
		{
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is FormInfoFormset)
				{
					return (FormInfoFormset)child;
				}
			}
			return null;
		}

		public class Builder : CompositeElement.Builder
		{
			public Builder()
				: base(new FormInfoRoot())
			{
			}

			public virtual FormInfoFormset.Builder formset(string idValue)
			{
				return FormInfoFormset.builder(idValue);
			}

			public virtual Builder formset(FormInfoFormset formset)
			{
				add(formset);
				return this;
			}

			public virtual Builder add(FormInfoFormset formset)
			{
				base.add((Element)formset);
				return this;
			}

			public virtual FormInfoRoot build()
			{
				return (FormInfoRoot)base.build();
			}
		}
	}
}
