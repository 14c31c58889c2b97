/*
 * Turns a report definition into a list of page-sized pieces. create wraps the report's top frame
 * in a root portrait frame as wide as the page's drawable region; createFrame chooses landscape or
 * portrait for that top frame, and it is post-processed before being added. getPhysicalReportPages
 * then splits the root at the page height until nothing remains. adjustRegionForPadding is a
 * separate helper that shrinks a region by a padding.
 */
namespace com.intuit.cg.fs.fps.report
{
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.report;
	using com.intuit.cg.fs.fps.model;
	using com.intuit.cg.fs.fps.util;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;

	public class PhysicalReportModeler : java.lang.Object
	{
		[LineNumberTable(new byte[] { 28, 120, 109, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static PdfRegion adjustRegionForPadding(PdfRegion region, RptPadding padding)
		{
			// The origin is shifted by the left and bottom padding, while the padding object works
			// out the reduced width and height.
			PdfPoint origin = region.getOrigin().offset(padding.getLeftPadding(), padding.getBottomPadding());
			float width = padding.adjustWidth(region.getWidth());
			float height = padding.adjustHeight(region.getHeight());
			return new PdfRegion(origin, width, height);
		}

		[LineNumberTable(new byte[]
		{
			159, 174, 98, 116, 110, 102, 167
		})]
		[Signature("(Lcom/intuit/cg/fs/fps/ml/report/RptReport;Ljava/util/Map<Lcom/intuit/cg/fs/fps/ml/report/RptCellBase;Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/context/OutputContext;Ljava/lang/String;>;>;Lcom/intuit/cg/fs/fps/api/pdf/PdfRegion;Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;)Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/report/PhysicalSplitContainer;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Container create(RptReport report, java.util.Map deferredCells, PdfRegion pageDrawableRegion, PdfDocument creator)
		{
			// The root frame has no form model and is given only the page width; height comes into
			// play only when the tree is split into pages.
			PhysicalPortraitFrame root = new PhysicalPortraitFrame((FormModel)null, pageDrawableRegion.getWidth(), deferredCells, creator);
			PhysicalFrame top = createFrame(report, pageDrawableRegion.getWidth(), root).postProcess(report);
			root.addChild(top);
			return getPhysicalReportPages(root, pageDrawableRegion.getHeight());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 186, 104, 107, 11 })]
		public static PhysicalFrame createFrame(RptFrameBase rptFrame, float drawableWidth, PhysicalFrame parentFrame)
		{
			PhysicalFrame frame;
			// The landscape flag picks the frame type; both kinds get the same width and parent.
			if (rptFrame.isLandscape())
			{
				frame = new PhysicalLandscapeFrame(rptFrame, (float)drawableWidth, parentFrame);
			}
			else
			{
				frame = new PhysicalPortraitFrame(rptFrame, (float)drawableWidth, parentFrame);
			}
			return frame;
		}

		[LineNumberTable(new byte[]
		{
			1, 134, 162, 170, 104, 112, 130, 169,
			168, 135, 136
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/intuit/cg/fs/fps/report/PhysicalFrame;F)Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/report/PhysicalSplitContainer;>;")]
		private static Container getPhysicalReportPages(PhysicalFrame root, float pageDrawableHeight)
		{
			Container output = Containers.list();
			PhysicalReportElement elementToSplit = root;
			// A do-while loop runs at least once, so even an empty root produces one page entry.
			do
			{
				PhysicalSplitContainer outputContainer = elementToSplit.split((float)pageDrawableHeight, true);
				// If the first split reports a late split, that result is dropped and its
				// remaining piece is split again at the same height; the second result becomes the
				// page.
				PhysicalSplitContainer physicalSplitContainer = !outputContainer.isSecondChangeLateSplit() ? outputContainer : outputContainer.getPieceThatRemains().split((float)pageDrawableHeight, true);
				physicalSplitContainer.consumeExcessSpace((float)pageDrawableHeight);
				output = output.add(physicalSplitContainer);
				elementToSplit = physicalSplitContainer.getPieceThatRemains();
			}
			while (!elementToSplit.isEmpty());
			return output;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)26)]
		private PhysicalReportModeler()
		{
		}
	}
}
