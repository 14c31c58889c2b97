namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.printlist;
	using com.intuit.cg.fs.fps.ml.report;
	using com.intuit.cg.fs.fps.pdf;
	using com.intuit.cg.fs.fps.template;
	using java.util;

	/// <summary>
	/// A form printed as a report: filling it evaluates the report's formatters against the
	/// input, keeping the cells whose text is made when their page is drawn.
	/// </summary>
	public class ReportFormModel : FormModel
	{
		private readonly ReportFormTemplate reportTemplate;
		private RptReport report;
		private Map deferredFormattingCells = new HashMap();

		public ReportFormModel(ReportFormTemplate template, InputContext inputContext, FormsetModel formset, FormModel parentForm, PlmlForm plForm, PrintOptions printOptions) : base(template, inputContext, formset, parentForm, plForm, printOptions)
		{
			this.reportTemplate = template;
		}

		/// <summary>The report filled from the input; null until the form is filled, or when it has nothing to print.</summary>
		public virtual RptReport getReport()
		{
			return report;
		}

		public virtual Map getDeferredFormattingCells()
		{
			return deferredFormattingCells;
		}

		protected internal override void process()
		{
			model(inputContext);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void model(InputContext inCtx)
		{
			RptModeler modeler = new RptModeler(reportTemplate.getReport(), inCtx, getOutputContext(), Optional.empty());
			report = modeler.model();
			deferredFormattingCells = modeler.getDeferredFormattingCells();
		}

		/// <summary>
		/// Fills the report for the rows of another form's table that did not fit there: only the
		/// rows from the given one-based position on are taken; without such rows there is no report.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void processOverflowTable(string tableId, InputContext tableCtx, int firstRow, int firstRowNumber)
		{
			InputContext rows = tableCtx.filter(new FromPosition(firstRow));
			if (rows.getCount() == 0)
			{
				report = null;
				return;
			}
			model(rows);
		}

		/// <summary>The watermark of the report's pages: from the job's options, the form being final or not.</summary>
		public virtual PdfWatermark getLegacyWatermark()
		{
			return PdfWatermark.create(new ArrayList(), !FormTemplate.isFinal(template, fml), false, printOptions);
		}

		private sealed class FromPosition : java.util.function.Predicate
		{
			private readonly int firstRow;

			internal FromPosition(int firstRow)
			{
				this.firstRow = firstRow;
			}

			public bool test(object rowCtx)
			{
				return ((InputContext)rowCtx).getPositionInContext() >= firstRow;
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
	}
}
