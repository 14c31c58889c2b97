namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.printlist;
	using com.intuit.cg.fs.fps.ml.report;
	using com.intuit.cg.fs.fps.model;
	using com.intuit.cg.fs.fps.repository;

	/// <summary>
	/// A form printed as a report laid out from its data instead of onto a PDF of its own. It
	/// keeps the form detail of its content and adds the report definition.
	/// </summary>
	public class ReportFormTemplate : FormDetail, FormTemplate
	{
		private readonly RptReport report;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ReportFormTemplate(FormBase src, com.belvolio.text.pdf.PdfReader reader, java.io.File file, RptReport report) : base(src, reader, file)
		{
			this.report = report;
		}

		public virtual RptReport getReport()
		{
			return report;
		}

		public virtual bool isReport()
		{
			return true;
		}

		/// <summary>The model of one copy of the report form for the given input.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FormModel createModel(InputContext inCtx, FormsetModel formset, FormModel parentForm, PlmlForm plForm, PrintOptions printOptions)
		{
			return new ReportFormModel(this, inCtx, formset, parentForm, plForm, printOptions);
		}

		/// <summary>
		/// The model of a report printed for the rows of another form's table that overflowed;
		/// the rows are handed to it with processOverflowTable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FormModel createOverflowModel(InputContext inCtx, FormsetModel formset, FormModel parentForm, PrintOptions printOptions)
		{
			return new ReportFormModel(this, inCtx, formset, parentForm, null, printOptions);
		}
	}
}
