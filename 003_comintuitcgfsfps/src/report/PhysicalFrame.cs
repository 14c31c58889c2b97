namespace com.intuit.cg.fs.fps.report
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.report;
	using com.intuit.cg.fs.fps.model;
	using com.intuit.cg.fs.fps.util;
	using java.util;
	using Function = java.util.function.Function;

	/// <summary>
	/// A report frame laid out for printing: it holds its child elements, lays them out one after
	/// another (down the page or across it, as the subclass decides) and passes its font and
	/// alignment settings on to children that set none.
	/// </summary>
	public abstract class PhysicalFrame : PhysicalReportElement
	{
		private const string DEFAULT_FONT_NAME = "Helvetica";
		private const float DEFAULT_FONT_SIZE = 10f;
		private const float DEFAULT_LEADING = 2f;

		protected internal Container children = Containers.list();
		private readonly PhysicalFrame parentFrame;
		private readonly RptFrameBase frame;
		private readonly FormModel formModel;
		private readonly Map deferredCells;
		private readonly PdfDocument creator;

		/// <summary>Hook run by subclasses' static initializers; nothing to set up here.</summary>
		[SpecialName]
		public static void ensureInitialized()
		{
		}

		/// <summary>The outermost frame of a report: the form, deferred cells and document are shared by every frame below.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal PhysicalFrame(FormModel formModel, RptFrameBase frame, float width, Map deferredCells, PdfDocument creator) : base(frame, width)
		{
			this.frame = frame;
			this.formModel = formModel;
			this.deferredCells = deferredCells;
			this.creator = creator;
			this.padding = (RptPadding)frame.getPadding().orElse(EMPTY_PADDING);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal PhysicalFrame(RptFrameBase frame, float width, PhysicalFrame parentFrame) : base(frame, width)
		{
			this.frame = frame;
			this.parentFrame = parentFrame;
			this.formModel = parentFrame.formModel;
			this.deferredCells = parentFrame.deferredCells;
			this.creator = parentFrame.creator;
			this.padding = (RptPadding)frame.getPadding().orElse(EMPTY_PADDING);
		}

		/// <summary>A copy of the frame's settings without its children.</summary>
		protected internal PhysicalFrame(PhysicalFrame source) : base(source)
		{
			this.frame = source.frame;
			this.parentFrame = source.parentFrame;
			this.formModel = source.formModel;
			this.deferredCells = source.deferredCells;
			this.creator = source.creator;
		}

		/// <summary>Makes the children of the report frame; the result is this frame.</summary>
		public abstract PhysicalFrame postProcess(RptFrameBase frame);

		public abstract PdfPoint firstChildAnchor(PdfRegion region);

		public abstract PdfPoint nextChildAnchor(PdfRegion currentChildRegion);

		public abstract PdfRegion childRegionFromAnchor(PdfPoint anchor, PhysicalReportElement child, float parentHeight);

		/// <summary>The width left for children once the frame's side padding is taken off.</summary>
		public static float getAvailableAbsoluteWidth(RptFrameBase frame, float width)
		{
			return ((RptPadding)frame.getPadding().orElse(EMPTY_PADDING)).adjustWidth(width);
		}

		public virtual Container getChildren()
		{
			return children;
		}

		public virtual bool hasChildren()
		{
			return !children.isEmpty();
		}

		public virtual void addChild(PhysicalReportElement child)
		{
			children = children.add(child);
		}

		/// <summary>A frame is empty when none of its children has anything to print.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isEmpty()
		{
			Iterator iterator = children.iterator();
			while (iterator.hasNext())
			{
				if (!((PhysicalReportElement)iterator.next()).isEmpty())
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The printed element for a report element of this frame, given the width it gets; null
		/// for a cell removed because it is empty, or for an element that prints nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual PhysicalReportElement processChild(RptShapeBase shape, float width)
		{
			if (shape is RptFrameBase)
			{
				RptFrameBase childFrame = (RptFrameBase)shape;
				return PhysicalReportModeler.createFrame(childFrame, width, this).postProcess(childFrame);
			}
			if (shape is RptCell)
			{
				RptCell cell = (RptCell)shape;
				return new PhysicalCell(cell, width, this).postProcess(cell);
			}
			if (shape is RptImage)
			{
				return new PhysicalImage((RptImage)shape, width);
			}
			if (shape is RptBarcode)
			{
				return new PhysicalBarcode((RptBarcode)shape, width, this);
			}
			if (shape is RptPdf)
			{
				return new PhysicalPdf((RptPdf)shape, width, formModel, creator);
			}
			if (shape is RptSpacer)
			{
				return new PhysicalSpacer((RptSpacer)shape, width);
			}
			return null;
		}

		/// <summary>The formatter that fills a cell only when its page is drawn, if the cell has one.</summary>
		public virtual Function getDeferredFormatter(RptShapeBase cell)
		{
			return deferredCells == null ? null : (Function)deferredCells.get(cell);
		}

		public virtual FormModel getFormModel()
		{
			return formModel;
		}

		/// <summary>Draws the frame's border, then each non-empty child in the region its anchor gives.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void draw(PdfCanvas canvas, PdfRegion region, OutputContext pageContext)
		{
			drawBorderAndFill(canvas, region);
			PdfRegion inner = PhysicalReportModeler.adjustRegionForPadding(region, getPadding());
			PdfPoint anchor = firstChildAnchor(inner);
			Iterator iterator = children.iterator();
			while (iterator.hasNext())
			{
				PhysicalReportElement child = (PhysicalReportElement)iterator.next();
				if (child.isEmpty())
				{
					continue;
				}
				PdfRegion childRegion = childRegionFromAnchor(anchor, child, inner.getHeight());
				child.draw(canvas, childRegion, pageContext);
				anchor = nextChildAnchor(childRegion);
			}
		}

		/// <summary>Space left on a page goes to the first child that takes it.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool consumeExcessSpace(float excessSpace)
		{
			Iterator iterator = children.iterator();
			while (iterator.hasNext())
			{
				if (((PhysicalReportElement)iterator.next()).consumeExcessSpace(excessSpace))
				{
					return true;
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool accept(PhysicalReportVisitor visitor)
		{
			if (visitor.enter(this))
			{
				Iterator iterator = children.iterator();
				while (iterator.hasNext())
				{
					if (!((PhysicalReportElement)iterator.next()).accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exit(this);
		}

		public virtual string getFontName()
		{
			return (string)frame.getFontName().orElseGet(new Inherited(this, 0));
		}

		public virtual string getFontColor()
		{
			return (string)frame.getFontColor().orElseGet(new Inherited(this, 1));
		}

		public virtual float getFontSize()
		{
			return ((java.lang.Float)frame.getFontSize().orElseGet(new Inherited(this, 2))).floatValue();
		}

		public virtual RptFontStyle getFontStyle()
		{
			return (RptFontStyle)frame.getFontStyle().orElseGet(new Inherited(this, 3));
		}

		public virtual float getLeading()
		{
			return ((java.lang.Float)frame.getLeading().orElseGet(new Inherited(this, 4))).floatValue();
		}

		public virtual RptAlignmentHorizontal getTextAlignmentHorizontal()
		{
			return (RptAlignmentHorizontal)frame.getTextAlignmentHorizontal().orElseGet(new Inherited(this, 5));
		}

		public virtual RptAlignmentVertical getTextAlignmentVertical()
		{
			return (RptAlignmentVertical)frame.getTextAlignmentVertical().orElseGet(new Inherited(this, 6));
		}

		public virtual RptTextFitPreference getTextFitPreference()
		{
			return (RptTextFitPreference)frame.getTextFitPreference().orElseGet(new Inherited(this, 7));
		}

		/// <summary>A setting the frame does not set itself: its parent's, or the report default at the top.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private object inherited(int setting)
		{
			switch (setting)
			{
				case 0:
					return parentFrame != null ? (object)parentFrame.getFontName() : DEFAULT_FONT_NAME;
				case 1:
					return parentFrame != null ? (object)parentFrame.getFontColor() : null;
				case 2:
					return java.lang.Float.valueOf(parentFrame != null ? parentFrame.getFontSize() : DEFAULT_FONT_SIZE);
				case 3:
					return parentFrame != null ? (object)parentFrame.getFontStyle() : RptFontStyle.DEFAULT;
				case 4:
					return java.lang.Float.valueOf(parentFrame != null ? parentFrame.getLeading() : DEFAULT_LEADING);
				case 5:
					return parentFrame != null ? (object)parentFrame.getTextAlignmentHorizontal() : DEFAULT_ALIGN_H;
				case 6:
					return parentFrame != null ? (object)parentFrame.getTextAlignmentVertical() : DEFAULT_ALIGN_V;
				default:
					return parentFrame != null ? (object)parentFrame.getTextFitPreference() : RptTextFitPreference.jnk;
			}
		}

		private sealed class Inherited : java.util.function.Supplier
		{
			private readonly PhysicalFrame frame;
			private readonly int setting;

			internal Inherited(PhysicalFrame frame, int setting)
			{
				this.frame = frame;
				this.setting = setting;
			}

			public object get()
			{
				return frame.inherited(setting);
			}
		}
	}
}
