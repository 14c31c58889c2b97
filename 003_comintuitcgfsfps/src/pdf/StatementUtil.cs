namespace com.intuit.cg.fs.fps.pdf
{
	using PdfCopy = com.belvolio.text.pdf.PdfCopy;
	using PdfReader = com.belvolio.text.pdf.PdfReader;
	using Container = com.intuit.cg.fs.fps.ml.common.Container;
	using FpsAdditional = com.intuit.cg.fs.fps.ml.FpsAdditional;

	/// <summary>
	/// Writes statements and smart worksheets as report pages (a page header and an introduction
	/// naming where the data belongs, then the statements) and appends them to a PDF copy.
	/// </summary>
	public sealed class StatementUtil : java.lang.Object
	{
		private StatementUtil()
		{
		}

		/// <summary>
		/// The report pages of the statements; empty when they print nothing.
		/// </summary>
		public static byte[] writeStatements(Container statements, string description)
		{
			com.intuit.cg.fs.fps.ml.report.RptReport report = FpsAdditional.createReportWithHeaderAndIntro(FpsAdditional.PAGE_ONLY_HEADER, FpsAdditional.generateIntroductionWithInformation(com.intuit.cg.fs.fps.ml.formatter.FmtText.literal(description)));
			PdfStatementWriter statementWriter = new PdfStatementWriter(report, com.intuit.cg.fs.fps.util.Containers.list(), null);
			return statementWriter.writeStatements(com.intuit.cg.fs.fps.util.Containers.list().addAll(statements), com.intuit.cg.fs.fps.context.InputContext.none(), com.intuit.cg.fs.fps.context.OutputContext.none());
		}

		/// <summary>
		/// The statements' pages follow the current page, under a "Statements" bookmark.
		/// </summary>
		public static void appendStatements(PdfCopy copy, Container statements, string description, PdfDocWriter writer)
		{
			byte[] bytes = writeStatements(statements, description);
			if (bytes.Length > 0)
			{
				writer.addFormEvent("Statements", description);
				append(copy, bytes);
			}
		}

		public static void appendSmartWorksheets(PdfCopy copy, java.util.List smartWorksheets, string description)
		{
			append(copy, writeStatements(com.intuit.cg.fs.fps.util.Containers.list().addAll(smartWorksheets), description));
		}

		private static void append(PdfCopy copy, byte[] bytes)
		{
			if (bytes.Length > 0)
			{
				PdfReader reader = new PdfReader(bytes);
				for (int i = 1; i <= reader.getNumberOfPages(); i++)
				{
					copy.addPage(copy.getImportedPage(reader, i));
				}
				copy.freeReader(reader);
			}
		}
	}
}
