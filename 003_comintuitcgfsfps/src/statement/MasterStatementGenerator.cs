/*
 * Combines several report statements into one report under a shared description. The constructor
 * stores the statement container and description, then immediately calls appendStatement, which
 * builds and caches the combined report. getReportStatement only returns that cache, so later
 * changes to the children show up only after appendStatement is called again. The remaining
 * ReportStatement members return fixed values: no statement field, FREETEXT type and no form
 * model, and writing to a PdfDocument does nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.pdf.itext;
using com.intuit.cg.fs.fps.util;
using com.intuit.services.fs.common.exception;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;
using Serializable = java.io.Serializable;
using StringBuilder = java.lang.StringBuilder;


namespace com.intuit.cg.fs.fps.statement
{
	public class MasterStatementGenerator:object, ReportStatement
	{
		[Signature("(Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/statement/ReportStatement;>;Ljava/lang/String;)V")]
		[LineNumberTable(new byte[]
		{
			159,
			168,
			232,
			60,
			235,
			69,
			103,
			135,
			103
		})]
		public MasterStatementGenerator(Container statements, string description)
		{
			this.statements = Containers.emptyList();
			this.statements = statements;
			this.description = description;
			// This call must come after both fields are assigned, because appendStatement reads
			// them.
			this.appendStatement();
		}

		[LineNumberTable(new byte[]
		{
			159,
			184,
			134,
			191,
			1,
			188,
			173,
			113,
			113,
			130,
			140
		})]
		public virtual RptReport appendStatement()
		{
			// For n statements the report gets 4n elements. With two statements it gets eight, in
			// the order description, statement, blank, blank, description, statement, blank,
			// blank. An empty container gives a report with no elements.
			RptReport.Builder builder = RptReport.builder();
			for (Iterator iterator = this.statements.iterator(); iterator.hasNext(); )
			{
				ReportStatement reportStatement = (ReportStatement)iterator.next();
				// The same description text is repeated before every statement, not emitted once
				// for the group.
				builder.element(RptCell.builder().textContent(this.description).build());
				// Each child's report is generated here, once per appendStatement call.
				builder.element(reportStatement.getReportStatement());
				// Two empty cells follow each statement's report.
				builder.element(RptCell.builder().build());
				builder.element(RptCell.builder().build());
			}
			this.master = builder.build();
			return this.master;
		}

		public virtual RptReport getReportStatement()
		{
			return this.master;
		}

		[LineNumberTable(new byte[]
		{
			14,
			118,
			140,
			250,
			69,
			135
		})]
		private PdfDocument createStatementDocument()
		{
			PdfDocument pdfDocument = PdfFactoryProvider.getFactory().creator(this.baos).open();
			((ITextCreator)pdfDocument).getActualWriter();
			// One margin is set to 56 and the other three to 36.
			pdfDocument.setMargins(36f, 36f, 56f, 36f);
			// A first page is added before the document is returned, so it can be written to
			// straight away.
			pdfDocument.addPage();
			return pdfDocument;
		}

		public virtual bool hasStatementField()
		{
			return false;
		}

		[LineNumberTable(86)]
		public virtual ReportStatement.Type getType()
		{
			return ReportStatement.Type.FREETEXT;
		}

		[IKVM.Attributes.Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.DomainException"
		})]
		public virtual void write(PdfDocument document)
		{
		}

		public virtual LegacyFormModel getFormModel()
		{
			return null;
		}

		private RptReport master;

		private ByteArrayOutputStream baos;

		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/statement/ReportStatement;>;")]
		private Container statements;

		private string description;
	}
}
