/*
 * Lays out a frame whose children stack vertically, and breaks it at a page boundary. split
 * returns the whole frame when it fits and moves a keep-together frame entirely to the remainder.
 * Otherwise it calls handleSplit, which places whole children until one does not fit, splits that
 * child and moves the rest on.
 */
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.report
{
	public partial class PhysicalPortraitFrame : PhysicalFrame
	{
		public PhysicalPortraitFrame(float width)
			: this(width, false, RptBorder.dnz, 0f, RptPadding.dpx, false)
		{
		}
		
		/// <summary>
		/// Copies the frame's settings, including the copied-header flag, but no children.
		/// </summary>
		private PhysicalPortraitFrame(PhysicalPortraitFrame b)
			: base(b.getWidth(), b.shouldCopyOnNewPage(), b.getBorder(), java.lang.Float.valueOf(b.getBorderWidth()), b.getPadding(), b.shouldKeepTogetherIfPossible(), b.isCopiedHeaderItem())
		{
		}
		
		
		/// <summary>
		/// Children stack, so each non-empty child's height adds to the base height: a base of 10
		/// with children of 40 and 30 gives 80.
		/// </summary>
		public override float getHeight()
		{
			float height = base.getHeight();
			java.util.Iterator iterator = children.iterator();
			while (iterator.hasNext())
			{
				PhysicalReportElement child = (PhysicalReportElement)iterator.next();
				if (child.isEmpty())
				{
					continue;
				}
				height = 
			        height + child.getHeight();
			}
			return height;
		}
		
		
		/// <summary>
		/// Childless shell for one side of a split, with copy-on-new-page turned off.
		/// </summary>
		public virtual PhysicalPortraitFrame getCopyAsSplit()
		{
			PhysicalPortraitFrame copy = new PhysicalPortraitFrame(this);
			copy.setCopyOnNewPage(false);
			return copy;
		}
		
		
		/// <summary>
		/// Keeps the same child objects and clears keep-together, so a later split on this piece
		/// takes the handleSplit path instead of being moved whole again.
		/// </summary>
		public virtual PhysicalPortraitFrame getCopyAsLateSplit()
		{
			PhysicalPortraitFrame copy = new PhysicalPortraitFrame(this);
			copy.setKeepTogetherIfPossible(false);
			java.util.Iterator iterator = children.iterator();
			while (iterator.hasNext())
			{
				PhysicalReportElement child = 
			        (PhysicalReportElement)iterator.next();
				copy.addChild(child);
			}
			return copy;
		}
		
		
		/// <summary>
		/// Vertical padding is taken off the space first. With 90 left and children of 40, 30 and
		/// 50, the first two fit whole and leave 20. The third is split at 20, and any later child
		/// moves to the remainder. isFirstElement stays true only while children fit whole.
		/// </summary>
		private PhysicalSplitContainer handleSplit(float heightToSplit, bool allowPageOverflow)
		{
			PhysicalPortraitFrame piecesThatFit = getCopyAsSplit();
			PhysicalPortraitFrame piecesThatRemain = getCopyAsSplit();
			Container headerItemsToCopy = Containers.emptyList();
			bool shouldLateSplit = false;
			bool isOverflowInFittingPiece = false;
			bool isFirstElement = true;
			float remainingHeightToUse = this.removeVerticalPadding(heightToSplit);
			java.util.Iterator iterator = this.children.iterator();
			while (iterator.hasNext())
			{
				PhysicalReportElement child = (PhysicalReportElement)iterator.next();
				float height = child.getHeight();
				if (isFirstElement)
				{
					if (height <= remainingHeightToUse)
					{
						piecesThatFit.addChild(child);
						remainingHeightToUse = 
	                        remainingHeightToUse - height;
						if (child.shouldCopyOnNewPage())
						{
							headerItemsToCopy = headerItemsToCopy.add(child.getCopyAsHeader());
						}
					}
					else
					{
						// Overflow is passed on to the child only while nothing has been placed in
						// the fitting piece yet.
						bool forceLateSplit = allowPageOverflow && ((PhysicalFrame)piecesThatFit).isEmpty();
						
						PhysicalSplitContainer splitIntoParts = child.split(remainingHeightToUse, forceLateSplit);
						isOverflowInFittingPiece = splitIntoParts.isOverflowInFittingPiece();
						shouldLateSplit = splitIntoParts.isLateSplitInRemainingPiece();
						if (!splitIntoParts.getPieceThatFits().isEmpty())
						{
							piecesThatFit.addChild(splitIntoParts.getPieceThatFits());
						}
						if (!splitIntoParts.getPieceThatRemains().isEmpty())
						{
							// Header copies of the fitting children go ahead of the split child's
							// remainder, and only when that remainder has content.
							java.util.Iterator headerIterator = headerItemsToCopy.iterator();
							while (headerIterator.hasNext())
							{
								piecesThatRemain.addChild((PhysicalReportElement)headerIterator.next());
							}
						}
						if (!splitIntoParts.getPieceThatRemains().isEmpty())
						{
							piecesThatRemain.addChild(splitIntoParts.getPieceThatRemains());
						}
						isFirstElement = false;
					}
				}
				else
				{
					piecesThatRemain.addChild(child);
				}
			}
			return new PhysicalSplitContainer(piecesThatFit, piecesThatRemain, isOverflowInFittingPiece, shouldLateSplit);
		}
		
		
		public override PhysicalReportElement getCopyAsHeader()
		{
			PhysicalPortraitFrame copy = new PhysicalPortraitFrame(this);
			copy.setCopiedHeaderItem(true);
			java.util.Iterator iterator = children.iterator();
			while (iterator.hasNext())
			{
				PhysicalReportElement child = 
			        (PhysicalReportElement)iterator.next();
				copy.addChild(child);
			}
			return copy;
		}
		
		
		public override bool accept(PhysicalReportVisitor visitor)
		{
			// Children are visited only when enter returns true; exit is called either way and its
			// result is returned.
			if (visitor.enter(this))
			{
				base.accept(visitor);
			}
			bool exit = visitor.exit(this);
			return exit;
		}
		
		public override PhysicalSplitContainer split(float heightToSplit, bool allowPageOverflow)
		{
			float height1 = this.getHeight();
			// A keep-together frame that overflows yields an empty fitting piece and the whole
			// frame as a late-split remainder.
			if (height1 > (float)heightToSplit)
			{
				if (this.shouldKeepTogetherIfPossible())
				{
					return new PhysicalSplitContainer(this.getCopyAsSplit(), this.getCopyAsLateSplit(), false, true);
				}
				else
				{
					return this.handleSplit((float)heightToSplit, allowPageOverflow);
				}
			}
			// A frame that fits is its own fitting piece, and the remainder is an empty copy.
			return new PhysicalSplitContainer(this, this.getCopyAsSplit(), false, false);
		}
	}
}
