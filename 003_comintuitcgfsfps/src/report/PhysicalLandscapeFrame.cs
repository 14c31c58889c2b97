/*
 * Lays out a report frame's children side by side in a single row. postProcess builds the physical
 * children from the frame definition. When a column count is set, each child gets an equal share
 * of the available width; otherwise each share is proportional to the child's declared width. It
 * then gives every cell the row's largest ascent and descent. Height is the tallest non-empty
 * child plus padding, and layout places each child right after the previous one, stretched to the
 * frame height; splitting cuts every child at the same height and gathers the halves into two
 * copies, with small function objects feeding the java.util stream calls.
 */
namespace com.intuit.cg.fs.fps.report
{
	public class PhysicalLandscapeFrame : PhysicalFrame
	{
		/// <summary>
		/// Chooses the width rule once per postProcess call and returns it as a function from
		/// element definition to physical child. With 3 columns and 300 available width, every
		/// child gets 100 whatever width it declares; otherwise the proportional rule is used.
		/// </summary>
		private global::java.util.function.Function creatChildBuilder(global::com.intuit.cg.fs.fps.ml.report.RptFrameBase frame)
		{
			float availableWidth = PhysicalFrame.getAvailableAbsoluteWidth(frame, width);
			// An absent column count reads as 0, so it selects the proportional branch, as does
			// any negative count.
			int columns = ((global::java.lang.Integer)frame.getColumns().orElse((object)global::java.lang.Integer.valueOf(0))).intValue();
			float widthFactor;
			if (columns > 0)
			{
				widthFactor = (float)(availableWidth / columns);
				return (global::java.util.function.Function)new PhysicalLandscapeFrame.FixedWidthChildBuilder(this, widthFactor);
			}
			else
			{
				// The divisor is the sum of every element's corrected getWidthOrDefault value. With widths
				// 1, 2 and 1 the total is 4, so with 400 available the middle child gets 400 * 2 /
				// 4 = 200.
				widthFactor = ((global::java.lang.Float)frame.getElements().stream().map((global::java.util.function.Function)new PhysicalLandscapeFrame.WidthOrDefaultMapper()).reduce((object)global::java.lang.Float.valueOf(0f), (global::java.util.function.BinaryOperator)new PhysicalLandscapeFrame.FloatSumOperator())).floatValue();
				// Both numbers are captured here, so every child of this pass divides by the same
				// total.
				return (global::java.util.function.Function)new PhysicalLandscapeFrame.RelativeWidthChildBuilder(this, availableWidth, widthFactor);
			}
		}
		
		/// <summary>
		/// Gives every cell child one shared ascent and descent: cells with ascent 8 and descent 2
		/// and with ascent 10 and descent 3 both end up with 10 and 3. It reads children, so it
		/// only has effect after they are added.
		/// </summary>
		internal virtual  void normalizeTextRuns()
		{
			global::java.util.ArrayList cells = new global::java.util.ArrayList();
			// The maxima start at 0, so a negative ascent or descent never lowers the value the
			// other cells receive.
			float maxAscent = 0f;
			float maxDescent = 0f;
			global::java.util.Iterator iterator = children.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.intuit.cg.fs.fps.report.PhysicalReportElement element = (global::com.intuit.cg.fs.fps.report.PhysicalReportElement)iterator.next();
				// Children that are not cells neither feed the maxima nor get updated.
				if (!(element is PhysicalCell))
				{
					continue;
				}
				global::com.intuit.cg.fs.fps.report.PhysicalCell cell = (global::com.intuit.cg.fs.fps.report.PhysicalCell)element;
				float ascent = cell.getMaxAscentHeight();
				if (ascent > maxAscent)
				{
					maxAscent = ascent;
				}
				float descent = cell.getMaxDescentHeight();
				if (descent > maxDescent)
				{
					maxDescent = descent;
				}
				((global::java.util.List)cells).@add((object)cell);
			}
			// With no cell children there is nothing to update.
			if (!((global::java.util.List)cells).isEmpty())
			{
				iterator = ((global::java.util.List)cells).iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					global::com.intuit.cg.fs.fps.report.PhysicalCell cell = (global::com.intuit.cg.fs.fps.report.PhysicalCell)iterator.next();
					// The second pass is needed because the maxima are only final after every cell
					// has been seen.
					cell.updateRunHeights(maxAscent, maxDescent);
				}
			}
		}
		
		/// <summary>
		/// Used by all three copy methods. getCopyAsLateSplit and getCopyAsHeader add the source
		/// children themselves after calling it, while getCopyAsSplit does not.
		/// </summary>
		private PhysicalLandscapeFrame(global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame other)
			: base(other)
		{
		}
		
		/// <summary>
		/// handleSplit uses two of these as its fitting and remaining pieces and fills them with
		/// the split children afterwards.
		/// </summary>
		public virtual global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame getCopyAsSplit()
		{
			global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame copy = new global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame(this);
			copy.setRepeatOnNewPage(global::com.intuit.cg.fs.fps.ml.report.RptRepeatOnNewPage.joj);
			return copy;
		}
		
		/// <summary>
		/// Unlike a split copy, this one gets this frame's children passed to addChild, in order,
		/// and has keep-together turned off.
		/// </summary>
		public virtual global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame getCopyAsLateSplit()
		{
			global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame copy = new global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame(this);
			copy.setKeepTogetherIfPossible(false);
			global::com.intuit.cg.fs.fps.util.Container sourceChildren = children;
			global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame target = copy;
			global::java.util.Objects.requireNonNull((object)target);
			sourceChildren.forEach((global::java.util.function.Consumer)new PhysicalLandscapeFrame.AddChildConsumer(target));
			return copy;
		}
		private float fixRelativeWidth(float relativeWidth)
		{
			// The negated comparison also maps NaN to 1, because NaN > 0 is false. So -3, 0 and
			// NaN all become 1 while 2.5 stays 2.5, matching WidthOrDefaultMapper so the total and
			// each share agree.
			return !(relativeWidth > 0f) ? 1f : relativeWidth;
		}
		
		/// <summary>
		/// The result of processChild may be null; postProcess drops such results before adding
		/// children.
		/// </summary>
		private global::com.intuit.cg.fs.fps.report.PhysicalReportElement buildFixedWidthChild(float childWidth, global::com.intuit.cg.fs.fps.ml.report.RptShapeBase shape)
		{
			return processChild(shape, (float)childWidth);
		}
		
		/// <summary>
		/// Acts as the combiner of the width reduction, whose identity is 0, so an element list
		/// with no entries totals 0 and no child is built from it.
		/// </summary>
		private static global::java.lang.Float sumWidths(global::java.lang.Float left, global::java.lang.Float right)
		{
			return global::java.lang.Float.valueOf((float)(left.floatValue() + right.floatValue()));
		}
		
		/// <summary>
		/// Because every element adds at least 1 to the total, the divisor is positive whenever
		/// this runs.
		/// </summary>
		private global::com.intuit.cg.fs.fps.report.PhysicalReportElement buildRelativeWidthChild(float availableWidth, float totalRelativeWidth, global::com.intuit.cg.fs.fps.ml.report.RptShapeBase shape)
		{
			float relativeWidth = fixRelativeWidth(shape.getWidthOrDefault().floatValue());
			// With declared widths 0 and 3 the corrected widths are 1 and 3, the total is 4, and
			// 200 available width gives 50 and 150.
			float childWidth = (float)((float)((float)availableWidth * relativeWidth) / (float)totalRelativeWidth);
			return processChild(shape, childWidth);
		}
		
		/// <summary>
		/// Lets getHeight ignore empty children even if they report a height.
		/// </summary>
		private static bool isNotEmpty(global::com.intuit.cg.fs.fps.report.PhysicalReportElement element)
		{
			return !element.isEmpty();
		}
		
		public PhysicalLandscapeFrame(global::com.intuit.cg.fs.fps.ml.report.RptFrameBase frame, float width, global::com.intuit.cg.fs.fps.report.PhysicalFrame parentFrame)
			: base(frame, (float)width, parentFrame)
		{
		}
		
		public override global::com.intuit.cg.fs.fps.report.PhysicalFrame postProcess(global::com.intuit.cg.fs.fps.ml.report.RptFrameBase frame)
		{
			// Children are added in element order, and any null that processChild returns is
			// dropped rather than added.
			frame.getElements().stream().map(creatChildBuilder(frame)).filter((global::java.util.function.Predicate)new PhysicalLandscapeFrame.NonNullFilter()).forEach((global::java.util.function.Consumer)new PhysicalLandscapeFrame.AddChildConsumer(this));
			// This must follow the additions because it iterates the children just added.
			normalizeTextRuns();
			return this;
		}
		
		/// <summary>
		/// Marks the copy as a copied header item and passes this frame's children to it in order.
		/// </summary>
		public override global::com.intuit.cg.fs.fps.report.PhysicalReportElement getCopyAsHeader()
		{
			global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame copy = new global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame(this);
			copy.setCopiedHeaderItem(true);
			global::com.intuit.cg.fs.fps.util.Container sourceChildren = children;
			global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame target = copy;
			global::java.util.Objects.requireNonNull((object)target);
			sourceChildren.forEach((global::java.util.function.Consumer)new PhysicalLandscapeFrame.AddChildConsumer(target));
			return copy;
		}
		
		public override float getHeight()
		{
			// The tallest non-empty child sets the content height, falling back to 0 when every
			// child is empty or there are none. Float.compare orders the values, so -0.0 sorts
			// below 0.0 and NaN above everything.
			float maxChildHeight = ((global::java.lang.Float)children.stream().filter((global::java.util.function.Predicate)new PhysicalLandscapeFrame.NotEmptyFilter()).map((global::java.util.function.Function)new PhysicalLandscapeFrame.HeightMapper()).max((global::java.util.Comparator)new PhysicalLandscapeFrame.FloatComparator()).orElse((object)global::java.lang.Float.valueOf(0f))).floatValue();
			// With children of heights 20 and 35 plus an empty one, and padding height 4, the
			// value passed on is 39 before the minimum is applied.
			return ensureMinimumHeight((float)(getPaddingHeight() + maxChildHeight));
		}
		
		/// <summary>
		/// The children sit side by side, so each is split at the same height. Every child
		/// contributes one piece to each half, so both halves keep all columns in their original
		/// order.
		/// </summary>
		protected internal override global::com.intuit.cg.fs.fps.report.PhysicalSplitContainer handleSplit(float heightToSplit, bool allowPageOverflow)
		{
			int overflowAllowed = (allowPageOverflow ? 1 : 0);
			global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame fittingPiece = getCopyAsSplit();
			// Both pieces start from the same split copy and are then filled separately.
			global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame remainingPiece = getCopyAsSplit();
			int overflowInFitting = 0;
			int lateSplitInRemaining = 0;
			// Padding is removed once here, and every child receives the same reduced height.
			float availableHeight = removeVerticalPadding((float)heightToSplit);
			global::java.util.Iterator iterator = children.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				global::com.intuit.cg.fs.fps.report.PhysicalReportElement child = (global::com.intuit.cg.fs.fps.report.PhysicalReportElement)iterator.next();
				global::com.intuit.cg.fs.fps.report.PhysicalSplitContainer split = child.split(availableHeight, (bool)(overflowAllowed != 0));
				// The flags work as a running OR: once any child reports overflow or a late split,
				// the flag stays set for the rest of the loop.
				overflowInFitting = (int)((overflowInFitting == 0 && !(bool)split.isOverflowInFittingPiece() ? 0 : 1));
				lateSplitInRemaining = (int)((lateSplitInRemaining == 0 && !(bool)split.isLateSplitInRemainingPiece() ? 0 : 1));
				// Both pieces of every child are added as returned, without filtering.
				fittingPiece.addChild(split.getPieceThatFits());
				remainingPiece.addChild(split.getPieceThatRemains());
			}
			return new global::com.intuit.cg.fs.fps.report.PhysicalSplitContainer(fittingPiece, remainingPiece, (bool)(overflowInFitting != 0), (bool)(lateSplitInRemaining != 0));
		}
		
		/// <summary>
		/// The first child starts at the region's own origin, with no inset.
		/// </summary>
		public override global::com.intuit.cg.fs.fps.api.pdf.PdfPoint firstChildAnchor(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion region)
		{
			return region.getOrigin();
		}
		
		public override global::com.intuit.cg.fs.fps.api.pdf.PdfPoint nextChildAnchor(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion currentChildRegion)
		{
			// The next anchor is the current child's origin shifted by (width, 0). A child at (10,
			// 50) with width 120 puts the next one at (130, 50).
			return currentChildRegion.getOrigin().offset(currentChildRegion.getWidth(), 0f);
		}
		
		public override global::com.intuit.cg.fs.fps.api.pdf.PdfRegion childRegionFromAnchor(global::com.intuit.cg.fs.fps.api.pdf.PdfPoint anchor, global::com.intuit.cg.fs.fps.report.PhysicalReportElement child, float parentHeight)
		{
			float childWidth = child.getWidth();
			// Each child is stretched to at least the parent height: a child of 20 under a parent
			// of 35 gets 35, while a child of 50 keeps 50.
			float childHeight = global::java.lang.Math.max(child.getHeight(), (float)parentHeight);
			return new global::com.intuit.cg.fs.fps.api.pdf.PdfRegion(anchor, childWidth, childHeight);
		}
		
		/// <summary>
		/// Drops the null results that processChild can return in postProcess. The and, negate and
		/// or members only delegate to the interface defaults.
		/// </summary>
		private sealed class NonNullFilter : global::java.util.function.Predicate
		{
			internal NonNullFilter()
			{
			}
			
			public bool test(object value)
			{
				return global::java.util.Objects.nonNull((object)(global::com.intuit.cg.fs.fps.report.PhysicalReportElement)value);
			}
			
			public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}
			
			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			
			public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
		
		/// <summary>
		/// Adds each element to the frame it was built with: this frame in postProcess, and the new
		/// copy in getCopyAsLateSplit and getCopyAsHeader.
		/// </summary>
		private sealed class AddChildConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame target;
			
			internal AddChildConsumer(global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame target)
			{
				this.target = target;
			}
			
			public void accept(object value)
			{
				target.addChild((global::com.intuit.cg.fs.fps.report.PhysicalReportElement)value);
			}
			
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}
		
		/// <summary>
		/// Holds the equal column share that creatChildBuilder computed and applies it to every
		/// element, ignoring the element's declared width.
		/// </summary>
		private sealed class FixedWidthChildBuilder : global::java.util.function.Function
		{
			private readonly global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame owner;
			private readonly float childWidth;
			
			internal FixedWidthChildBuilder(global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame owner, float childWidth)
			{
				this.owner = owner;
				this.childWidth = childWidth;
			}
			
			public object apply(object value)
			{
				return owner.buildFixedWidthChild(childWidth, (global::com.intuit.cg.fs.fps.ml.report.RptShapeBase)value);
			}
			
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		
		/// <summary>
		/// Reads each element's declared width for the proportional total, counting a zero,
		/// negative or NaN width as 1 as fixRelativeWidth does.
		/// </summary>
		private sealed class WidthOrDefaultMapper : global::java.util.function.Function
		{
			internal WidthOrDefaultMapper()
			{
			}
			
			public object apply(object value)
			{
				float declaredWidth = ((global::com.intuit.cg.fs.fps.ml.report.RptShapeBase)value).getWidthOrDefault().floatValue();
				return global::java.lang.Float.valueOf(!(declaredWidth > 0f) ? 1f : declaredWidth);
			}
			
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		
		/// <summary>
		/// Adds two boxed widths for the reduction in creatChildBuilder.
		/// </summary>
		private sealed class FloatSumOperator : global::java.util.function.BinaryOperator
		{
			internal FloatSumOperator()
			{
			}
			
			public object apply(object left, object right)
			{
				return PhysicalLandscapeFrame.sumWidths((global::java.lang.Float)left, (global::java.lang.Float)right);
			}
			
			public global::java.util.function.BiFunction andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.BiFunction.__DefaultMethods.andThen(this, after);
			}
		}
		
		/// <summary>
		/// Holds the available width and the corrected total so that every element's share is
		/// computed against the same pair.
		/// </summary>
		private sealed class RelativeWidthChildBuilder : global::java.util.function.Function
		{
			private readonly global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame owner;
			private readonly float availableWidth;
			private readonly float totalRelativeWidth;
			
			internal RelativeWidthChildBuilder(global::com.intuit.cg.fs.fps.report.PhysicalLandscapeFrame owner, float availableWidth, float totalRelativeWidth)
			{
				this.owner = owner;
				this.availableWidth = availableWidth;
				this.totalRelativeWidth = totalRelativeWidth;
			}
			
			public object apply(object value)
			{
				return owner.buildRelativeWidthChild(availableWidth, totalRelativeWidth, (global::com.intuit.cg.fs.fps.ml.report.RptShapeBase)value);
			}
			
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		
		/// <summary>
		/// Used only by getHeight to leave empty children out of the maximum.
		/// </summary>
		private sealed class NotEmptyFilter : global::java.util.function.Predicate
		{
			internal NotEmptyFilter()
			{
			}
			
			public bool test(object value)
			{
				return PhysicalLandscapeFrame.isNotEmpty((global::com.intuit.cg.fs.fps.report.PhysicalReportElement)value);
			}
			
			public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}
			
			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			
			public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
		
		/// <summary>
		/// Boxes each child's current height so the stream can compare heights with
		/// FloatComparator.
		/// </summary>
		private sealed class HeightMapper : global::java.util.function.Function
		{
			internal HeightMapper()
			{
			}
			
			public object apply(object value)
			{
				return global::java.lang.Float.valueOf(((global::com.intuit.cg.fs.fps.report.PhysicalReportElement)value).getHeight());
			}
			
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		
		/// <summary>
		/// Orders boxed floats for the max in getHeight. Its other members delegate to the
		/// interface defaults, and equals uses the base object comparison.
		/// </summary>
		private sealed class FloatComparator : global::java.util.Comparator
		{
			internal FloatComparator()
			{
			}
			
			public int compare(object left, object right)
			{
				return global::java.lang.Float.compare(((global::java.lang.Float)left).floatValue(), ((global::java.lang.Float)right).floatValue());
			}
			
			public global::java.util.Comparator thenComparing(global::java.util.Comparator other)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, other);
			}
			
			public bool equals(object other)
			{
				return global::java.lang.Object.instancehelper_equals((object)this, other);
			}
			
			public global::java.util.Comparator reversed()
			{
				return global::java.util.Comparator.__DefaultMethods.reversed(this);
			}
			
			public global::java.util.Comparator thenComparing(global::java.util.function.Function keyExtractor, global::java.util.Comparator keyComparator)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}
			
			public global::java.util.Comparator thenComparing(global::java.util.function.Function keyExtractor)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}
			
			public global::java.util.Comparator thenComparingInt(global::java.util.function.ToIntFunction keyExtractor)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}
			
			public global::java.util.Comparator thenComparingLong(global::java.util.function.ToLongFunction keyExtractor)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}
			
			public global::java.util.Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction keyExtractor)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}
	}
}
