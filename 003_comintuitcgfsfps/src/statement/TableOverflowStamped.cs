/*
 * Handles overflow onto a stamp template: the rows that did not fit are held by a
 * StampedContinuationModel built from the parent form, the table, the stamp template and the form
 * base, not by a separate form copy. process builds a new statement on each call and adds it to
 * the form only when it has significant data, returning it either way.
 */
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.template;
using IKVM.Attributes;


namespace com.intuit.cg.fs.fps.statement
{
	public class TableOverflowStamped : TableOverflowStatement
	{
		[LineNumberTable(new byte[]
		{
			159, 165, 106, 136, 135
		})]
		public static TableOverflowStamped process(LegacyFormModel form, FormTemplate rowStampTemplate, FormBase rowBase, LegacyTableModel table)
		{
			TableOverflowStamped tableOverflowStamped = new TableOverflowStamped(form, rowStampTemplate, rowBase, table);
			if (tableOverflowStamped.hasSignificantData())
			{
				form.addStatement(tableOverflowStamped);
			}
			return tableOverflowStamped;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 177, 117
		})]
		private TableOverflowStamped(LegacyFormModel parentForm, FormTemplate rowStampTemplate, FormBase rowBase, LegacyTableModel table) : base(parentForm, table, new StampedContinuationModel(parentForm, table, rowStampTemplate, rowBase))
		{
		}
		
		[LineNumberTable((ushort)41)]
		public override bool hasSignificantData()
		{
			// Significance depends only on the continuation model, not on any state kept here.
			return getModel().hasSignificantData();
		}
	}
}
