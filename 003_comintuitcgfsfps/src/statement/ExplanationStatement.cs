namespace com.intuit.cg.fs.fps.statement
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.ml.formvalue;
	using com.intuit.cg.fs.fps.model;

	/// <summary>
	/// The explanation given in the input for a field, as a statement of the field's form; in a
	/// values preview it becomes the explanation of the field.
	/// </summary>
	public class ExplanationStatement : java.lang.Object, Statement
	{
		private readonly ExplanationModel model;
		private readonly string text;

		/// <param name="text">the explanation text of the input</param>
		public ExplanationStatement(ExplanationModel model, string text)
		{
			this.model = model;
			this.text = text;
		}

		public virtual StatementModel getModel()
		{
			return model;
		}

		public virtual StatementLocation getLocation()
		{
			return model.getLocation();
		}

		public virtual FormModel getForm()
		{
			return model.getForm();
		}

		/// <summary>Adds the field with its explanation and title to the preview of the formset.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void loadPreview(FormValueFormset.Builder formsetBuilder, FormsetModel formset)
		{
			FormValueForm.Builder formBuilder = formsetBuilder.form(getForm().getId());
			FormValueField.Builder fieldBuilder = formBuilder.field(model.getField().getId());
			fieldBuilder.explanationWithTitle(text, model.getTitle());
			formBuilder.add((com.intuit.cg.fs.fps.ml.common.Element)fieldBuilder.build());
			formsetBuilder.add((FormValueElement)formBuilder.build());
		}
	}
}
