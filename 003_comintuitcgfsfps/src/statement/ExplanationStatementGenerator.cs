/*
 * Produces an explanation statement for one form field. hasStatementField checks whether the
 * field's input has an explanationStatement/title value. getReportStatement wraps a fixed
 * four-cell RptML snippet in a report rooted at the field's context, then has the base class parse
 * and model it. The cells show the field's own value, a fixed heading, the title and the
 * explanation text, each selected relative to that context.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.model;
using com.intuit.services.fs.common.exception;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;
using org.xml.sax;
using Error = com.intuit.cg.fs.fps.ml.common.Error;
using Exception = java.lang.Exception;
using Serializable = java.io.Serializable;
using StringBuilder = java.lang.StringBuilder;

namespace com.intuit.cg.fs.fps.statement
{
	public class ExplanationStatementGenerator:ReportGenerator
	{
		public ExplanationStatementGenerator(LegacyFormModel legacyFormModel, FmlField fmlField)
            : base(legacyFormModel, fmlField)
        {
        }

		private const string EXPLANATION_SNIPPET = ("<cell fontSize='11' fontStyle='bold' select='value' textAlignmentHorizontal='left'/>" + "<cell fontSize='11' fontStyle='bold' textAlignmentHorizontal='right'>Explanation Statement</cell>" + "<cell select='explanationStatement/title' textAlignmentHorizontal='center' border='all'/>" + "<cell select='explanationStatement/explanation' textAlignmentHorizontal='right' border='all'/>");

		[LineNumberTable(52)]
		private string getExplanationSnippet()
		{
			// Wrapping binds relative selects such as explanationStatement/title to this field's
			// absolute input path, so the same snippet serves every field.
			return wrapSnippet("<cell fontSize='11' fontStyle='bold' select='value' textAlignmentHorizontal='left'/><cell fontSize='11' fontStyle='bold' textAlignmentHorizontal='right'>Explanation Statement</cell><cell select='explanationStatement/title' textAlignmentHorizontal='center' border='all'/><cell select='explanationStatement/explanation' textAlignmentHorizontal='right' border='all'/>");
		}

		public ExplanationStatementGenerator(InputContext fieldCtx)
            : base(fieldCtx)
        {

		}

		[LineNumberTable(new byte[]
		{
			159,
			176,
			byte.MaxValue,
			7,
			69,
			226,
			61,
			129,
			162
		})]
		public override bool hasStatementField()
		{
			
			try
			{
				// The path is relative to the field context built in the base constructor; a null
				// title means the field has no explanation statement.
				string inputValue = this.inCtx.getInputValue("explanationStatement/title");
				return Objects.nonNull(inputValue);
			}
			catch (Exception)
			{
				// A lookup failure of the caught type is reported as no statement instead of being
				// propagated to the caller.
				return false;
			}
		}

		[LineNumberTable(47)]
		public override RptReport getReportStatement()
		{
			string explanationSnippet = getExplanationSnippet();
			// Parsing, modeling and serialization run again on every call; the resulting report is
			// not cached.
			return generateReportStatement(explanationSnippet);
		}
	}
}
