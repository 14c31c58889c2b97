/*
 * A frame whose children sit side by side, so its height is its own base height plus its tallest
 * non-empty child rather than a sum. When a page break falls inside it, split returns one of three
 * results: the whole frame, a deferral of the whole frame to the next piece when it should be kept
 * together, or every child split at the same height with the pieces gathered into two copies.
 * Copies come from a private constructor that takes the source's settings but none of its
 * children, so each copy method adds the children it needs.
 */
using System.Runtime.CompilerServices;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.report
{
	public class PhysicalLandscapeFrame : PhysicalFrame
	{
		/// <summary>
		/// Passes width, copy-on-new-page, border, border width, padding, keep-together and
		/// copied-header flags to the base; the source's children are not handed over.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PhysicalLandscapeFrame(PhysicalLandscapeFrame source) : base(source.getWidth(), source.shouldCopyOnNewPage(), source.getBorder(), java.lang.Float.valueOf(source.getBorderWidth()), source.getPadding(), source.shouldKeepTogetherIfPossible(), source.isCopiedHeaderItem())
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override float getHeight()
		{
			// Children are combined by maximum, not sum: base 4 with children of height 10, 25 and
			// an empty one gives 4 + 25 = 29.
			float baseHeight = base.getHeight();
			float maxChildHeight = 0f;
			java.util.Iterator iterator = this.children.iterator();
			while (iterator.hasNext())
			{
				PhysicalReportElement child = (PhysicalReportElement)iterator.next();
				if (!child.isEmpty())
				{
					float childHeight = child.getHeight();
					if (childHeight > maxChildHeight)
					{
						maxChildHeight = childHeight;
					}
				}
			}
			return baseHeight + maxChildHeight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PhysicalLandscapeFrame getCopyAsSplit()
		{
			PhysicalLandscapeFrame physicalLandscapeFrame = new PhysicalLandscapeFrame(this);
			// Returned without children; handleSplit fills these copies, and the fitting side of
			// split uses one as an empty placeholder.
			physicalLandscapeFrame.setCopyOnNewPage(false);
			return physicalLandscapeFrame;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PhysicalLandscapeFrame getCopyAsLateSplit()
		{
			PhysicalLandscapeFrame physicalLandscapeFrame = new PhysicalLandscapeFrame(this);
			// Clearing keep-together means the next split of this copy goes through handleSplit
			// instead of deferring the frame again on every page.
			physicalLandscapeFrame.setKeepTogetherIfPossible(false);
			java.util.Iterator iterator = this.children.iterator();
			while (iterator.hasNext())
			{
				PhysicalReportElement physicalReportElement = (PhysicalReportElement)iterator.next();
				physicalLandscapeFrame.addChild(physicalReportElement);
			}
			return physicalLandscapeFrame;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private PhysicalSplitContainer handleSplit(float heightToSplit, bool allowPageOverflow)
		{
			PhysicalLandscapeFrame fittingFrame = this.getCopyAsSplit();
			PhysicalLandscapeFrame remainingFrame = this.getCopyAsSplit();
			bool overflowInFittingPiece = false;
			bool lateSplitInRemainingPiece = false;
			// Every child gets the same height with vertical padding removed, since side-by-side
			// children share the vertical space.
			float availableHeight = this.removeVerticalPadding(heightToSplit);
			java.util.Iterator iterator = this.children.iterator();
			while (iterator.hasNext())
			{
				PhysicalReportElement physicalReportElement = (PhysicalReportElement)iterator.next();
				PhysicalSplitContainer physicalSplitContainer = physicalReportElement.split(availableHeight, allowPageOverflow);
				// The flags are ORed, so overflow or a late split in any one child marks the whole
				// result.
				overflowInFittingPiece = overflowInFittingPiece || physicalSplitContainer.isOverflowInFittingPiece();
				lateSplitInRemainingPiece = lateSplitInRemainingPiece || physicalSplitContainer.isLateSplitInRemainingPiece();
				fittingFrame.addChild(physicalSplitContainer.getPieceThatFits());
				remainingFrame.addChild(physicalSplitContainer.getPieceThatRemains());
			}
			return new PhysicalSplitContainer(fittingFrame, remainingFrame, overflowInFittingPiece, lateSplitInRemainingPiece);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override PhysicalReportElement getCopyAsHeader()
		{
			PhysicalLandscapeFrame physicalLandscapeFrame = new PhysicalLandscapeFrame(this);
			// The header copy is flagged and gets this frame's child elements added to it.
			physicalLandscapeFrame.setCopiedHeaderItem(true);
			java.util.Iterator iterator = this.children.iterator();
			while (iterator.hasNext())
			{
				PhysicalReportElement physicalReportElement = (PhysicalReportElement)iterator.next();
				physicalLandscapeFrame.addChild(physicalReportElement);
			}
			return physicalLandscapeFrame;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void normalizeTextRuns()
		{
			// Two passes: first find the largest ascent and descent among PhysicalCell children,
			// then apply both to every such cell so their text lines up; other child types are
			// ignored.
			java.util.ArrayList cells = new java.util.ArrayList();
			float maxAscent = 0f;
			float maxDescent = 0f;
			java.util.Iterator iterator = this.children.iterator();
			while (iterator.hasNext())
			{
				PhysicalReportElement physicalReportElement = (PhysicalReportElement)iterator.next();
				if (physicalReportElement is PhysicalCell)
				{
					PhysicalCell physicalCell = (PhysicalCell)physicalReportElement;
					float maxAscentHeight = physicalCell.getMaxAscentHeight();
					if (maxAscentHeight > maxAscent)
					{
						maxAscent = maxAscentHeight;
					}
					float maxDescentHeight = physicalCell.getMaxDescentHeight();
					if (maxDescentHeight > maxDescent)
					{
						maxDescent = maxDescentHeight;
					}
					cells.add(physicalCell);
				}
			}
			if (cells.size() > 0)
			{
				iterator = cells.iterator();
				while (iterator.hasNext())
				{
					PhysicalCell physicalCell = (PhysicalCell)iterator.next();
					physicalCell.updateRunHeights(maxAscent, maxDescent);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool accept(PhysicalReportVisitor visitor)
		{
			// Children are visited only if enter accepts this frame; exit is always called and its
			// answer returned.
			if (visitor.enter(this))
			{
				base.accept(visitor);
			}
			return visitor.exit(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override PhysicalSplitContainer split(float heightToSplit, bool allowPageOverflow)
		{
			float height = this.getHeight();
			PhysicalSplitContainer result;
			if (height > heightToSplit)
			{
				if (this.shouldKeepTogetherIfPossible())
				{
					// Too tall but kept together: the fitting piece is empty and the remaining
					// piece carries all children, flagged as a late split.
					result = new PhysicalSplitContainer(this.getCopyAsSplit(), this.getCopyAsLateSplit(), false, true);
				}
				else
				{
					result = this.handleSplit(heightToSplit, allowPageOverflow);
				}
			}
			else
			{
				// Fits: height 29 against 30 returns this frame itself, with an empty copy as the
				// remainder.
				result = new PhysicalSplitContainer(this, this.getCopyAsSplit(), false, false);
			}
			return result;
		}
	}
}
