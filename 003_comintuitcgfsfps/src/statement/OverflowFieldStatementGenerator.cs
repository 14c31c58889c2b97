/*
 * Gives overflow fields a generator with no statement: hasStatementField is false and
 * getReportStatement returns null, so anything calling getReportStatement without checking first
 * receives null.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.model;
using com.intuit.services.fs.common.exception;
using java.lang;
using org.xml.sax;

namespace com.intuit.cg.fs.fps.statement
{
	public class OverflowFieldStatementGenerator:ReportGenerator
	{
		public OverflowFieldStatementGenerator(LegacyFormModel legacyFormModel, FmlField fmlField)
            : base(legacyFormModel, fmlField)
        {
        }

		public override RptReport getReportStatement()
		{
			return null;
		}

		public override bool hasStatementField()
		{
			return false;
		}
	}
}
