/*
 * Produces an itemization statement for one form field: a bold heading followed by a table with
 * one row per itemization/item under the field's input. The table has description and value
 * columns, and the value column is marked for a total. hasStatementField decides whether the
 * statement exists by probing for an item value. getReportStatement hands the wrapped snippet to
 * the base class to parse and model against the field context.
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
using java.lang;
using java.util;
using org.xml.sax;
using Error = com.intuit.cg.fs.fps.ml.common.Error;
using Exception = java.lang.Exception;
using StringBuilder = java.lang.StringBuilder;

namespace com.intuit.cg.fs.fps.statement
{
	public class ItemizationStatementGenerator:ReportGenerator
	{
		public ItemizationStatementGenerator(LegacyFormModel legacyFormModel, FmlField fmlField)
            : base(legacyFormModel, fmlField)
        {
        }

		private const string ITEMIZATION_SNIPPET = ("<cell fontSize='11' fontStyle='bold' textAlignmentHorizontal='right'>" + "Itemization Statement" + "</cell><table select='itemization/item' repeatHeadersOnNewPage='true'>" + "<column select='description' title='Description' textAlignmentHorizontal='center' border='all'/>" + "<column select='value' title='Value' total='true' textAlignmentHorizontal='right' border='all'/>" + "</table>");

		[LineNumberTable(55)]
		private string getItemizationSnippet()
		{
			// repeatHeadersOnNewPage repeats the Description and Value headers when the table runs
			// onto further pages; total='true' marks only the value column for totaling.
			return wrapSnippet("<cell fontSize='11' fontStyle='bold' textAlignmentHorizontal='right'>Itemization Statement</cell><table select='itemization/item' repeatHeadersOnNewPage='true'><column select='description' title='Description' textAlignmentHorizontal='center' border='all'/><column select='value' title='Value' total='true' textAlignmentHorizontal='right' border='all'/></table>");
		}

		public ItemizationStatementGenerator(InputContext fieldCtx)
            : base(fieldCtx)
        {

		}

		[LineNumberTable(new byte[] {
			159,
			177,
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
				// Presence is judged from itemization/item/value alone, so a null result there
				// means no statement even if descriptions exist.
				string inputValue = this.inCtx.getInputValue("itemization/item/value");
				return Objects.nonNull(inputValue);
			}
			catch (Exception)
			{
				// Lookup exceptions of the caught type count as having no itemization rather than
				// failing the caller.
				return false;
			}
		}

		[LineNumberTable(new byte[]
		{
			159,
			190,
			135
		})]
		public override RptReport getReportStatement()
		{
			string text = this.getItemizationSnippet();
			// Each call rebuilds the report from the snippet and the current input.
			RptReport result = this.generateReportStatement(text);
			return result;
		}
	}
}
