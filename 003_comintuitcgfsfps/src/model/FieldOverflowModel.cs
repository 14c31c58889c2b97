namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.report;
	using com.intuit.cg.fs.fps.statement;
	using com.intuit.cg.fs.fps.template;

	/// <summary>
	/// Statement holding the full value of a field that is too long for its place on the form;
	/// the form shows a reference to the statement instead.
	/// </summary>
	public class FieldOverflowModel : StatementModel
	{
		private readonly FieldTemplate field;
		private readonly string value;
		private readonly string description;
		private readonly string activeTableDescription;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FieldOverflowModel(PdfFormModel form, FieldTemplate field, string value) : base(form, form.getOutputContext())
		{
			this.field = field;
			this.value = value;
			this.description = form.getStatementDescription();
			this.activeTableDescription = form.getOutputContext().getTableDescription();
			initReport();
		}

		public virtual string getValue()
		{
			return value;
		}

		/// <summary>Description of the form the field is on.</summary>
		public virtual string getDescription()
		{
			return description;
		}

		/// <summary>Description of the table the field is in, or null for a field outside tables.</summary>
		public virtual string getActiveTableDescription()
		{
			return activeTableDescription;
		}

		public virtual string getFieldDescription()
		{
			return field.getDescription();
		}

		public override FieldTemplate getField()
		{
			return field;
		}

		public override StatementLocation getLocation()
		{
			StatementLocation location = field.getOverflowLocation();
			return location != null ? location : StatementLocation.AFTER_FORM;
		}

		public override bool isIncluded()
		{
			return hasSignificantData();
		}

		public override bool hasSignificantData()
		{
			return !com.intuit.cg.fs.fps.util.StringUtil.isEmpty(value);
		}

		/// <summary>The statement title, then the field's description beside its full value.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override RptFrame createReport()
		{
			RptFrame.Builder builder = (RptFrame.Builder)RptFrame.builder().padding(FRAME_PADDING);
			builder.element(generateTitleReport("Overflow Statement", com.intuit.cg.fs.fps.ml.formatter.FmtText.literal(description == null ? "" : description), null, null));
			RptFrame.Builder row = (RptFrame.Builder)RptFrame.builder().orientation(RptOrientation.jpc);
			row.element(columnData(getFieldDescription(), "Helvetica", RptAlignmentHorizontal.jmz, RptTextFitPreference.jnk, 30f));
			row.element(columnData(value, getDataFont(), RptAlignmentHorizontal.jmz, RptTextFitPreference.jnj, 70f));
			builder.element((RptShapeBase)row.build());
			return modelReport((RptFrame)builder.build(), InputContext.none(), InputContext.first());
		}
	}
}
