/*
 * Defines a form model for overflow stamps that reuses LegacyFormModel's behaviour but changes
 * three things. It passes no print-list form to the base constructor, takes its statement
 * description from the parent form, and never applies a legacy watermark.
 */
namespace com.intuit.cg.fs.fps.model
{
	using FormTemplate = com.intuit.cg.fs.fps.template.FormTemplate;
	using InputContext = com.intuit.cg.fs.fps.context.InputContext;
	using OutputContext = com.intuit.cg.fs.fps.context.OutputContext;
	using PdfWatermark = com.intuit.cg.fs.fps.pdf.PdfWatermark;
	using PlmlForm = com.intuit.cg.fs.fps.ml.printlist.PlmlForm;
	using StringUtil = com.intuit.cg.fs.fps.util.StringUtil;
	using Function = java.util.function.Function;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;

	public class TableOverflowStampFormModel : LegacyFormModel
	{

		/// <summary>
		/// The plForm argument is accepted but null is passed to the base constructor in its place.
		/// </summary>
		public TableOverflowStampFormModel(FormTemplate formTemplate, InputContext inCtx, com.intuit.cg.fs.fps.api.PrintOptions printOptions, LegacyFormsetModel formset, int formCopyNumber, PlmlForm plForm, com.intuit.cg.fs.fps.ml.form.FmlForm fmlForm, LegacyFormModel parentForm) : base(formTemplate, inCtx, printOptions, formset, formCopyNumber, null, fmlForm, parentForm)
		{
		}

		public override string getStatementDescription()
		{
			// Uses the parent form's description, or an empty string when there is no parent form.
			return (string)getParentForm().map(new StatementDescriptionOf()).orElse("");
		}

		public override PdfWatermark getLegacyWatermark()
		{
			return PdfWatermark.NONE;
		}

		/// <summary>
		/// Adapts getStatementDescription to a Java Function so it can be used with Optional.map.
		/// </summary>
		private sealed class StatementDescriptionOf : Function
		{
			public object apply(object form)
			{
				return ((FormModel)form).getStatementDescription();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}
	}

}
