/*
 * Base class for generators that turn an RptML snippet into a modeled report for one form field. A
 * subclass wraps its snippet with wrapSnippet so the selects resolve under the field's input
 * context. It then passes the result to generateReportStatement, which parses it with serialize,
 * models it against inCtx through RptModeler, and runs processModel on the modeled report. The
 * field context is set once in the constructor, either built from the form model's input context
 * and a field or table id, or passed in directly. The PDF write methods and getType supply
 * defaults that subclasses may override.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.model;
using com.intuit.services.fs.common.exception;
using IKVM.Attributes;
using java.io;
using java.lang;
using org.xml.sax;
using PdfWriter = com.belvolio.text.pdf.PdfWriter;
using StringBuilder = java.lang.StringBuilder;

namespace com.intuit.cg.fs.fps.statement
{
	public abstract class ReportGenerator:object, ReportStatement
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			7,
			102,
			168,
			byte.MaxValue,
			4,
			70,
			226,
			60,
			161,
			145
		})]
		protected internal virtual RptReport serialize(string reportML)
		{
			RptReport.Builder builder = RptReport.builder();
			// The handler feeds parsed elements into the builder, so the builder holds the whole
			// report once parse returns.
			DocumentHandler documentHandler = new DocumentHandler(builder, null);
			try
			{
				// getBytes without a charset argument encodes with the platform default charset,
				// so non-ASCII text in the snippet depends on that setting.
				documentHandler.parse(new ByteArrayInputStream(java.lang.String.instancehelper_getBytes(reportML)));
			}
			catch (SAXException baseException)
			{
				// A SAX parse failure is rethrown as an unchecked IllegalStateException that
				// carries the original as its cause.
				throw new IllegalStateException("Could not parse input reportml...", baseException);
			}
			return builder.build();
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			23,
			102,
			104,
			109
		})]
		protected internal virtual void processModel(RptReport modeledReport)
		{
			ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
			XmlStreamHandler contentHandler = new XmlStreamHandler(byteArrayOutputStream, true);
			// The visitor walks the modeled report and writes it as XML into the in-memory stream
			// created above, which is local to this call.
			modeledReport.accept(new RptSerializationVisitor(contentHandler));
		}

		[LineNumberTable(new byte[]
		{
			159,
			167,
			104,
			135,
			103,
			127,
			22
		})]
		public ReportGenerator(LegacyFormModel legacyFormModel, FmlField fmlField)
		{
			InputContext inputContext = legacyFormModel.getInputContext();
			this.legacyFormModel = legacyFormModel;
			// For a field whose id is L12, the child context path becomes field[@id='L12'] under
			// the form's input context.
			this.inCtx = inputContext.createContext(new StringBuilder().append("field[@id='").append(fmlField.getId()).append("']").toString());
		}

		[LineNumberTable(new byte[]
		{
			159,
			175,
			104,
			135,
			103,
			159,
			22
		})]
		public ReportGenerator(LegacyFormModel legacyFormModel, FmlTable fmlTable)
		{
			InputContext inputContext = legacyFormModel.getInputContext();
			this.legacyFormModel = legacyFormModel;
			// Table ids go into the same field[@id='...'] selector that fields use.
			this.inCtx = inputContext.createContext(new StringBuilder().append("field[@id='").append(fmlTable.getId()).append("']").toString());
		}

		[LineNumberTable(new byte[]
		{
			159,
			184,
			104,
			103
		})]
		public ReportGenerator(InputContext fieldCtx)
		{
			// This constructor leaves legacyFormModel null, so getFormModel returns null for
			// generators built this way.
			this.inCtx = fieldCtx;
		}

		[LineNumberTable(new byte[]
		{
			159,
			190,
			127,
			16,
			127,
			6,
			134
		})]
		protected internal virtual string wrapSnippet(string bareReport)
		{
			// If the context's absolute path is P, the result is <report select="P"> followed by
			// bareReport and then </report>, so every relative select in the snippet resolves
			// under P.
			string text = new StringBuilder().append("\"").append(this.inCtx.getAbsolutePath()).append("\"").toString();
			string text2 = new StringBuilder().append("<report select=").append(text).append(">").toString();
			string text3 = "</report>";
			return new StringBuilder().append(text2).append(bareReport).append(text3).toString();
		}

		[HideFromJava]
		public abstract RptReport getReportStatement();

		[HideFromJava]
		public abstract bool hasStatementField();

		[LineNumberTable(new byte[]
		{
			31,
			136,
			141,
			135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual RptReport generateReportStatement(string rptmlSnippet)
		{
			// The order matters: the snippet must be parsed into a report before RptModeler can
			// bind its selects to inCtx, and processModel runs on the modeled result, not on the
			// parsed one.
			RptReport modeledReport = serialize(rptmlSnippet);
			RptReport result = RptModeler.model(modeledReport, this.inCtx);
			this.processModel(result);
			return result;
		}

		public virtual int write(PdfWriter writer)
		{
			// Returns 0 without using the writer.
			return 0;
		}

		public virtual LegacyFormModel getFormModel()
		{
			return this.legacyFormModel;
		}


		[LineNumberTable(104)]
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

		/// <summary>
		/// Every constructor assigns this; the relative input paths in wrapSnippet and in subclass
		/// lookups resolve against it.
		/// </summary>
		protected internal InputContext inCtx;

		protected internal LegacyFormModel legacyFormModel;
	}
}
