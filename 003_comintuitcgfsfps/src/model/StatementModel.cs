namespace com.intuit.cg.fs.fps.model
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.formatter;
	using com.intuit.cg.fs.fps.ml.report;
	using com.intuit.cg.fs.fps.statement;
	using com.intuit.cg.fs.fps.template;
	using com.intuit.cg.fs.fps.util;

	/// <summary>
	/// A supporting statement of a form (explanation, continuation of a table, smart worksheet):
	/// it builds a report frame once, when its data is in place, and says where it is printed.
	/// </summary>
	public abstract class StatementModel : java.lang.Object
	{
		/// <summary>Padding around a statement's frame.</summary>
		public static readonly RptPadding FRAME_PADDING = RptPadding.create("0 0 18 0");

		/// <summary>Separator between the parts of a statement title line.</summary>
		public static readonly FmtBase TITLE_SEPARATOR = FmtText.literal(" - ");

		private const string DATA_FONT = "Courier";
		private const float TITLE_FONT_SIZE = 12f;

		private readonly FormModel form;
		private readonly OutputContext outputContext;
		private RptFrame report;
		private Container subStatements = Containers.list();

		protected internal StatementModel(FormModel form, OutputContext outputContext)
		{
			this.form = form;
			this.outputContext = outputContext;
		}

		public abstract RptFrame createReport();

		/// <summary>The field the statement is about, or null for a statement about a table or form.</summary>
		public abstract FieldTemplate getField();

		public abstract StatementLocation getLocation();

		/// <summary>Whether the statement is printed at all with the job's options.</summary>
		public abstract bool isIncluded();

		public virtual bool hasSignificantData()
		{
			return report != null && !report.isEmpty();
		}

		public virtual FormModel getForm()
		{
			return form;
		}

		public virtual OutputContext getOutputContext()
		{
			return outputContext;
		}

		/// <summary>Builds the report; subclasses call it once their data is set.</summary>
		protected internal virtual void initReport()
		{
			report = createReport();
		}

		public virtual RptFrame getReport()
		{
			return report;
		}

		public virtual Container getSubStatements()
		{
			return subStatements;
		}

		/// <summary>A statement printed right after this one, e.g. for a table nested in an overflowing row.</summary>
		public virtual void addSubStatement(StatementModel statement)
		{
			subStatements = subStatements.add(statement);
		}

		/// <summary>The report with its formatters evaluated for the input at the given position.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual RptFrame modelReport(RptFrame frame, InputContext inCtx, int position)
		{
			InputContext positionCtx = inCtx.isNotNone() && position != InputContext.first() ? inCtx.getPositionContext(position) : inCtx;
			return new RptModeler(frame, positionCtx, outputContext).modelFrame();
		}

		protected internal virtual string getDataFont()
		{
			return DATA_FONT;
		}

		/// <summary>A cell of a statement row: text in the given font and alignment, a percentage of the row wide.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual RptCell columnData(string text, string fontName, RptAlignmentHorizontal alignment, RptTextFitPreference fit, float widthPercent)
		{
			RptCell.Builder builder = (RptCell.Builder)RptCell.builder().formatter(FmtText.literal(text == null ? "" : text));
			builder = (RptCell.Builder)builder.fontName(fontName);
			builder = (RptCell.Builder)builder.textAlignmentHorizontal(alignment);
			builder = (RptCell.Builder)builder.textFitPreference(fit);
			builder = (RptCell.Builder)builder.width(java.lang.Float.valueOf(widthPercent));
			return (RptCell)builder.build();
		}

		/// <summary>The report alignment for a PDF justification (jmz left, jna center, jnb right); left when none is given.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RptAlignmentHorizontal alignment(PdfJustification justification)
		{
			if (PdfJustification.RIGHT.equals(justification))
			{
				return RptAlignmentHorizontal.jnb;
			}
			return PdfJustification.CENTER.equals(justification) ? RptAlignmentHorizontal.jna : RptAlignmentHorizontal.jmz;
		}

		/// <summary>The heading cell of a column, a percentage of the row wide.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RptCell.Builder columnTitle(string title, float widthPercent)
		{
			return (RptCell.Builder)RptCell.builder().formatter(FmtText.literal(title == null ? "" : title)).width(java.lang.Float.valueOf(widthPercent));
		}

		/// <summary>
		/// The title block of a statement: the title, then one centered line for each formatter
		/// given (null ones are left out).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RptFrame generateTitleReport(string title, FmtBase line1, FmtBase line2, FmtBase line3)
		{
			RptFrame.Builder builder = (RptFrame.Builder)((RptFrame.Builder)RptFrame.builder().fontSize(java.lang.Float.valueOf(TITLE_FONT_SIZE))).fontStyle("bold");
			builder.element((RptShapeBase)((RptCell.Builder)((RptCell.Builder)RptCell.builder().formatter(FmtText.literal(title == null ? "" : title))).textAlignmentHorizontal(RptAlignmentHorizontal.jna)).build());
			foreach (FmtBase line in new FmtBase[] { line1, line2, line3 })
			{
				if (line != null)
				{
					builder.element((RptShapeBase)((RptCell.Builder)((RptCell.Builder)RptCell.builder().formatter(line)).textAlignmentHorizontal(RptAlignmentHorizontal.jna)).build());
				}
			}
			return (RptFrame)builder.build();
		}
	}
}
