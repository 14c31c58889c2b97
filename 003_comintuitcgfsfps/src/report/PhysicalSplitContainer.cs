namespace com.intuit.cg.fs.fps.report
{
	/// <summary>
	/// The result of splitting a report element at a page boundary: the piece that fits on the
	/// current page and the piece that goes on to the next one.
	/// </summary>
	public class PhysicalSplitContainer : java.lang.Object
	{
		private readonly PhysicalReportElement pieceThatFits;
		private readonly PhysicalReportElement pieceThatRemains;
		private readonly bool overflowInFittingPiece;
		private readonly bool lateSplitInRemainingPiece;

		/// <param name="overflowInFittingPiece">the fitting piece is taller than the space it was given</param>
		/// <param name="lateSplitInRemainingPiece">the remaining piece was kept together and moved whole</param>
		public PhysicalSplitContainer(PhysicalReportElement pieceThatFits, PhysicalReportElement pieceThatRemains, bool overflowInFittingPiece, bool lateSplitInRemainingPiece)
		{
			this.pieceThatFits = pieceThatFits;
			this.pieceThatRemains = pieceThatRemains;
			this.overflowInFittingPiece = overflowInFittingPiece;
			this.lateSplitInRemainingPiece = lateSplitInRemainingPiece;
		}

		public virtual PhysicalReportElement getPieceThatFits()
		{
			return pieceThatFits;
		}

		public virtual PhysicalReportElement getPieceThatRemains()
		{
			return pieceThatRemains;
		}

		public virtual bool hasPieceThatFits()
		{
			return pieceThatFits != null && !pieceThatFits.isEmpty();
		}

		public virtual bool hasPieceThatRemains()
		{
			return pieceThatRemains != null && !pieceThatRemains.isEmpty();
		}

		public virtual bool isOverflowInFittingPiece()
		{
			return overflowInFittingPiece;
		}

		public virtual bool isLateSplitInRemainingPiece()
		{
			return lateSplitInRemainingPiece;
		}

		/// <summary>
		/// True when nothing fit because the element was kept together: on a new page it gets a
		/// second chance, and is split there if it still does not fit.
		/// </summary>
		public virtual bool isSecondChangeLateSplit()
		{
			return lateSplitInRemainingPiece && !hasPieceThatFits();
		}

		/// <summary>Hands the height the fitting piece leaves unused on the page to the piece.</summary>
		public virtual bool consumeExcessSpace(float pageHeight)
		{
			return hasPieceThatFits() && pieceThatFits.consumeExcessSpace(pageHeight - pieceThatFits.getHeight());
		}
	}
}
