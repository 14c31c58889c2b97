/*
 * Places stamped overflow tables one after another in a document, keeping the vertical position in
 * yOffset between calls. Each call registers the table with the page event and starts a new page
 * if the table lacks room to begin.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.intuit.cg.fs.fps.statement
{
	public class StampedStatementAccumulator : LegacyStatementAccumulator
	{
		internal float yOffset;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			159, 169, 103, 140, 142, 108, 171, 127, 1
		})]
		public override void appendStatement(global::com.intuit.cg.fs.fps.statement.Statement statement, global::com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter docWriter)
		{
			
			global::com.intuit.cg.fs.fps.statement.TableOverflowStamped tableOverflowStamped =(global::com.intuit.cg.fs.fps.statement.TableOverflowStamped)statement;
			getPageEvent().setStatement(tableOverflowStamped);
			if (!tableOverflowStamped.enoughSpaceToStart((float)yOffset))
			{
				getDocument().addPage();
				yOffset = -40f;
			}
			// For example, if write returns 300, yOffset becomes 280 for the next statement.
			yOffset = (float)(tableOverflowStamped.write(docWriter, getDocument(),  yOffset) - 20f);
		}
	}
}
