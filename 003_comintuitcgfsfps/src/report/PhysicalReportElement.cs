namespace com.intuit.cg.fs.fps.report
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.report;
	using java.util;

	/// <summary>
	/// An element of a report laid out for printing: it knows its width and height, how it is
	/// split across pages, and draws itself into a region of a page.
	/// </summary>
	public abstract class PhysicalReportElement : java.lang.Object
	{
		public static readonly RptPadding EMPTY_PADDING = new RptPadding(0f);
		public static readonly RptAlignmentHorizontal DEFAULT_ALIGN_H = RptAlignmentHorizontal.DEFAULT;
		public static readonly RptAlignmentVertical DEFAULT_ALIGN_V = RptAlignmentVertical.DEFAULT;

		protected internal float width;
		protected internal RptPadding padding = EMPTY_PADDING;
		protected internal RptAlignmentHorizontal alignmentHorizontal = DEFAULT_ALIGN_H;
		protected internal RptAlignmentVertical alignmentVertical = DEFAULT_ALIGN_V;
		private float minimumHeight;
		private float borderWidth;
		private RptRepeatOnNewPage repeatOnNewPage;
		private bool keepTogetherIfPossible;
		private bool pageBreakBefore;
		private bool pageBreakAfter;
		private bool copiedHeaderItem;

		/// <summary>Hook run by subclasses' static initializers; nothing to set up here.</summary>
		[SpecialName]
		public static void ensureInitialized()
		{
		}

		protected internal PhysicalReportElement()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal PhysicalReportElement(RptShapeBase node, float width)
		{
			this.width = width;
			this.minimumHeight = ((java.lang.Float)node.getMinimumHeight().orElse(java.lang.Float.valueOf(0f))).floatValue();
			this.borderWidth = ((java.lang.Float)node.getBorderWidth().orElse(java.lang.Float.valueOf(0f))).floatValue();
			this.repeatOnNewPage = (RptRepeatOnNewPage)node.getRepeatOnNewPage().orElse(null);
			this.keepTogetherIfPossible = ((java.lang.Boolean)node.getKeepTogetherIfPossible().orElse(java.lang.Boolean.FALSE)).booleanValue();
			this.pageBreakBefore = ((java.lang.Boolean)node.getPageBreakBefore().orElse(java.lang.Boolean.FALSE)).booleanValue();
			this.pageBreakAfter = ((java.lang.Boolean)node.getPageBreakAfter().orElse(java.lang.Boolean.FALSE)).booleanValue();
		}

		/// <summary>A copy of the settings; page breaks stay with the source, which is where they were met.</summary>
		protected internal PhysicalReportElement(PhysicalReportElement source)
		{
			this.width = source.width;
			this.padding = source.padding;
			this.alignmentHorizontal = source.alignmentHorizontal;
			this.alignmentVertical = source.alignmentVertical;
			this.minimumHeight = source.minimumHeight;
			this.borderWidth = source.borderWidth;
			this.repeatOnNewPage = source.repeatOnNewPage;
			this.keepTogetherIfPossible = source.keepTogetherIfPossible;
			this.copiedHeaderItem = source.copiedHeaderItem;
		}

		public abstract void draw(PdfCanvas canvas, PdfRegion region, OutputContext pageContext);

		public abstract PhysicalReportElement getCopyAsHeader();

		public abstract float getHeight();

		public abstract bool isEmpty();

		/// <summary>Splits an element that does not fit into the available height.</summary>
		protected internal abstract PhysicalSplitContainer handleSplit(float availableHeight, bool allowPageOverflow);

		/// <summary>
		/// Splits the element at the available height. An element that fits is kept whole; one
		/// that should be kept together goes whole to the next page, marked so that it is split
		/// there if it does not fit a page either; any other element splits itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PhysicalSplitContainer split(float availableHeight, bool allowPageOverflow)
		{
			if (!(getHeight() > availableHeight) && !containsPageBreak())
			{
				return new PhysicalSplitContainer(this, new Nothing(), false, false);
			}
			if (shouldKeepTogetherIfPossible())
			{
				setKeepTogetherIfPossible(false);
				return new PhysicalSplitContainer(new Nothing(), this, false, true);
			}
			return handleSplit(availableHeight, allowPageOverflow);
		}

		/// <summary>Offers space left on a page; true when the element took it.</summary>
		public virtual bool consumeExcessSpace(float excessSpace)
		{
			return false;
		}

		/// <summary>Grows the element's minimum height, e.g. a spacer taking the space left on a page.</summary>
		protected internal virtual void expandHeight(float extraHeight)
		{
			minimumHeight = getHeight() + extraHeight;
		}

		public virtual float getWidth()
		{
			return width;
		}

		public virtual RptPadding getPadding()
		{
			return padding;
		}

		protected internal virtual float getPaddingHeight()
		{
			return -padding.adjustHeight(0f);
		}

		/// <summary>The height left for content once the top and bottom padding are taken off.</summary>
		protected internal virtual float removeVerticalPadding(float height)
		{
			return padding.adjustHeight(height);
		}

		/// <summary>The given height, or the element's minimum height when that is larger.</summary>
		public virtual float ensureMinimumHeight(float height)
		{
			return System.Math.Max(height, minimumHeight);
		}

		public virtual bool isPageBreakBefore()
		{
			return pageBreakBefore;
		}

		public virtual bool isPageBreakAfter()
		{
			return pageBreakAfter;
		}

		public virtual void clearPageBreakBefore()
		{
			pageBreakBefore = false;
		}

		public virtual bool containsPageBreak()
		{
			return pageBreakBefore;
		}

		/// <summary>Repeated at the top of every page the enclosing frame continues on.</summary>
		public virtual bool isHeader()
		{
			return repeatOnNewPage == RptRepeatOnNewPage.TOP || repeatOnNewPage == RptRepeatOnNewPage.ALWAYS;
		}

		/// <summary>Kept at the bottom of every page the enclosing frame is split on.</summary>
		public virtual bool isFooter()
		{
			return repeatOnNewPage != null && "BOTTOM".Equals(repeatOnNewPage.name());
		}

		public virtual bool shouldCopyOnNewPage()
		{
			return repeatOnNewPage == RptRepeatOnNewPage.YES || repeatOnNewPage == RptRepeatOnNewPage.ALWAYS;
		}

		public virtual void setCopyOnNewPage(bool copyOnNewPage)
		{
			repeatOnNewPage = copyOnNewPage ? RptRepeatOnNewPage.YES : null;
		}

		public virtual void setRepeatOnNewPage(RptRepeatOnNewPage repeatOnNewPage)
		{
			this.repeatOnNewPage = repeatOnNewPage;
		}

		public virtual bool shouldKeepTogetherIfPossible()
		{
			return keepTogetherIfPossible;
		}

		public virtual void setKeepTogetherIfPossible(bool keepTogetherIfPossible)
		{
			this.keepTogetherIfPossible = keepTogetherIfPossible;
		}

		public virtual bool isCopiedHeaderItem()
		{
			return copiedHeaderItem;
		}

		public virtual void setCopiedHeaderItem(bool copiedHeaderItem)
		{
			this.copiedHeaderItem = copiedHeaderItem;
		}

		public virtual float getBorderWidth()
		{
			return borderWidth;
		}

		/// <summary>Draws the element's border when it has one.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void drawBorderAndFill(PdfCanvas canvas, PdfRegion region)
		{
			if (borderWidth > 0f)
			{
				canvas.drawRectangle(region, borderWidth);
			}
		}

		public virtual bool accept(PhysicalReportVisitor visitor)
		{
			visitor.enter(this);
			return visitor.exit(this);
		}

		/// <summary>A region of the given width placed in the region as the alignment says (jnb right, jna centered, otherwise left).</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static PdfRegion alignRegionHorizontally(PdfRegion region, RptAlignmentHorizontal alignment, float width)
		{
			float shift = 0f;
			if (alignment == RptAlignmentHorizontal.jnb)
			{
				shift = region.getWidth() - width;
			}
			else if (alignment == RptAlignmentHorizontal.jna)
			{
				shift = (region.getWidth() - width) / 2f;
			}
			return new PdfRegion(region.getOrigin().offset(shift, 0f), width, region.getHeight());
		}

		/// <summary>A region of the given height placed in the region as the alignment says; top by default.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static PdfRegion determineDrawingRegion(RptAlignmentVertical alignment, PdfRegion region, float height)
		{
			float shift = region.getHeight() - height;
			if (alignment == RptAlignmentVertical.BOTTOM)
			{
				shift = 0f;
			}
			else if (alignment != null && "MIDDLE".Equals(alignment.name()))
			{
				shift = shift / 2f;
			}
			return new PdfRegion(region.getOrigin().offset(0f, shift), region.getWidth(), height);
		}

		/// <summary>What is left when nothing of an element remains: empty, no height, draws nothing.</summary>
		private sealed class Nothing : PhysicalReportElement
		{
			public override void draw(PdfCanvas canvas, PdfRegion region, OutputContext pageContext)
			{
			}

			public override PhysicalReportElement getCopyAsHeader()
			{
				return this;
			}

			public override float getHeight()
			{
				return 0f;
			}

			public override bool isEmpty()
			{
				return true;
			}

			protected internal override PhysicalSplitContainer handleSplit(float availableHeight, bool allowPageOverflow)
			{
				return new PhysicalSplitContainer(this, this, false, false);
			}
		}
	}
}
