/*
 * Places a single PDF page as a stamp inside a report layout and sizes, splits and draws it. The
 * constructor imports page 1 either from PDF bytes carried by the report element, cropped to its
 * bounding box, or from a form template resolved through the report's formset. The stamp template
 * and the stampBounds region drive both the height reported to layout and where drawing happens.
 * During pagination, split and handleSplit produce copies that share the imported template but
 * each hold their own slice of stampBounds and their own vertical alignment. draw then pads the
 * target region, clips slightly beyond it and places the stamp at the aligned origin.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.template;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using java.util.function;
using Object = java.lang.Object;
using Throwable = java.lang.Throwable;

namespace com.intuit.cg.fs.fps.report
{
	public partial class PhysicalPdf : PhysicalReportElement
	{
		/// <summary>
		/// Form model the report belongs to; copies share it, and the constructor uses it to find
		/// the template when no PDF bytes are given.
		/// </summary>
		private FormModel reportFormModel;
		/// <summary>
		/// Imported page template. It is null on copies from getCopyAsSplit unless it is reassigned
		/// afterwards, and draw then paints only border and fill.
		/// </summary>
		private PdfTemplate stamp;
		/// <summary>
		/// Slice of the stamp this element shows, in the stamp's own coordinates. Its height feeds
		/// getHeight, and its width feeds horizontal alignment.
		/// </summary>
		private PdfRegion stampBounds;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ensureInitialized()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 189, 107, 103, 123, 155, 103, 139,
			155, 104, 111, 113, 127, 32, 235, 58,
			byte.MaxValue, 26, 76, 127, 12, 104, 105, 125,
			112, 214, 147, 127, 6, 237, 61, byte.MaxValue,
			23, 69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PhysicalPdf(RptPdf pdf, float width, FormModel reportFormModel, PdfDocument creator) : base((RptShapeBase)pdf, width)
		{
			// The field must be assigned before the else branch, which reads it again to reach the
			// formset.
			this.reportFormModel = reportFormModel;
			alignmentHorizontal = (RptAlignmentHorizontal)pdf.getAlignmentHorizontal().orElse(DEFAULT_ALIGN_H);
			alignmentVertical = (RptAlignmentVertical)pdf.getAlignmentVertical().orElse(DEFAULT_ALIGN_V);
			global::java.util.Optional pdf2 = pdf.getPdf();
			if (pdf2.isPresent())
			{
				// The document opened here is closed on both the success path and the failure path
				// below.
				PdfDocument pdfDocument = PdfFactoryProvider.getFactory().reader((byte[])pdf2.get())
					.open();
				try
				{
					PdfPage page = pdfDocument.getPage(1);
					// Page 1's crop box supplies any bounding box value the element leaves unset.
					PdfRegion region = stampRegion(pdf, page.getCropBox());
					// Only page 1 is imported, cropped to the bounding box. stampBounds then starts at the
					// origin with the stamp's size, and it is the region that later splits shrink.
					stamp = creator.importTemplate(pdfDocument, 1, region);
					PhysicalPdf physicalPdf2 = this;
					PdfRegion.ensureInitialized();
					physicalPdf2.stampBounds = new PdfRegion(PdfPoint.ORIGIN, stamp.getWidth(),
						stamp.getHeight());
				}
				catch (global::System.Exception ex)
				{
					// If the import fails, the document is still closed. A failure while closing
					// is attached to the original exception as suppressed, and the original
					// exception is rethrown.
					global::System.Exception t = ByteCodeHelper.MapException<global::System.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (pdfDocument != null)
					{
						try
						{
							pdfDocument.close();
						}
						catch (global::System.Exception ex4)
						{
							global::System.Exception closeError = ByteCodeHelper.MapException<global::System.Exception>(ex4, ByteCodeHelper.MapFlags.None);
							Throwable.instancehelper_addSuppressed(t, closeError);
						}
					}
					throw Throwable.__nb13fd5996ee5e4f6b5d3ea20(t);
				}
				// Reached only when the import succeeded. A close failure here propagates
				// directly.
				if (pdfDocument != null)
				{
					pdfDocument.close();
				}
			}
			else
			{
				// Without a form model, the input context falls back to InputContext.none(). The
				// next line still reads the form model directly.
				InputContext inputContext = (InputContext)Optional.ofNullable((object)reportFormModel).map((java.util.function.Function)new InputContextOfFormModel()).orElseGet((Supplier)new NoInputContextSupplier());
				FormsetModel formsetModel = reportFormModel.getFormsetModel();
				FormsetTemplate template = formsetModel.getTemplate();
				// The template form is looked up by the element's id and ref.
				PlmlForm plmlForm = PlmlForm.builder(pdf.getId()).@ref(pdf.getRef()).build();
				FormTemplate formTemplate = template.getFormTemplate(new FormBase(plmlForm));
				PdfFormModel pdfFormModel = new PdfFormModel(formTemplate, inputContext, formsetModel, reportFormModel, plmlForm, reportFormModel.getPrintOptions());
				PdfDocument pdfDocument2 = pdfFormModel.getTemplate().getReader().open();
				try
				{
					// A null region imports the template page uncropped. stampBounds then covers the
					// whole stamp, starting at the origin.
					stamp = creator.importTemplate(pdfDocument2, 1, null);
					PdfRegion.ensureInitialized();
					stampBounds = new PdfRegion(PdfPoint.ORIGIN, stamp.getWidth(), stamp.getHeight());
				}
				catch (global::System.Exception ex6)
				{
					// The cleanup here matches the first branch: close the document, attach any
					// close error as suppressed, and rethrow the import error.
					global::System.Exception ex7 = ByteCodeHelper.MapException<global::System.Exception>(ex6, ByteCodeHelper.MapFlags.None);
					if (pdfDocument2 != null)
					{
						try
						{
							pdfDocument2.close();
						}
						catch (global::System.Exception ex8)
						{
							global::System.Exception closeError2 = ByteCodeHelper.MapException<global::System.Exception>(ex8, ByteCodeHelper.MapFlags.None);
							Throwable.instancehelper_addSuppressed(ex7, closeError2);
						}
					}
					throw Throwable.__nb13fd5996ee5e4f6b5d3ea20(ex7);
				}
				if (pdfDocument2 != null)
				{
					pdfDocument2.close();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			45, 102, 127, 8, 127, 8, 127, 8, byte.MaxValue, 14,
			60
		})]
		private PdfRegion stampRegion(RptPdf rptPdf, PdfRegion pageRegion)
		{
			PdfRegion.ensureInitialized();
			Optional boundingBoxX = rptPdf.getBoundingBoxX();
			PdfRegion pdfRegion = pageRegion;
			Objects.requireNonNull((object)pdfRegion);
			// Each of the four values falls back independently to the matching crop box value. The
			// supplier reads the page only when the element's value is absent. Example: crop box
			// (0, 0, 612, 792) with only width 200 set gives (0, 0, 200, 792).
			float left = ((Float)boundingBoxX.orElseGet((Supplier)new LeftSupplier(pdfRegion))).floatValue();
			Optional boundingBoxY = rptPdf.getBoundingBoxY();
			PdfRegion pdfRegion2 = pageRegion;
			Objects.requireNonNull((object)pdfRegion2);
			float bottom = ((Float)boundingBoxY.orElseGet((Supplier)new BottomSupplier(pdfRegion2))).floatValue();
			Optional boundingBoxWidth = rptPdf.getBoundingBoxWidth();
			PdfRegion pdfRegion3 = pageRegion;
			Objects.requireNonNull((object)pdfRegion3);
			float width = ((Float)boundingBoxWidth.orElseGet((Supplier)new WidthSupplier(pdfRegion3)))
				.floatValue();
			Optional boundingBoxHeight = rptPdf.getBoundingBoxHeight();
			PdfRegion pdfRegion4 = pageRegion;
			Objects.requireNonNull((object)pdfRegion4);
			float height = ((Float)boundingBoxHeight.orElseGet((Supplier)new HeightSupplier(pdfRegion4)))
				.floatValue();
			return new PdfRegion(left, bottom, width, height);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(195)]
		public override float getHeight()
		{
			// Before a stamp is loaded, stampBounds is null and only the padding counts toward the height.
			// The result is then raised to the element's minimum height.
			return ensureMinimumHeight(getPaddingHeight() + ((stampBounds == null) ? 0f : stampBounds.getHeight()));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			118, 103, 107, 103
		})]
		public virtual PhysicalPdf getCopyAsSplit()
		{
			// The copy keeps stampBounds but drops the template. It therefore still occupies its
			// height but draws no stamp unless a caller restores the template.
			PhysicalPdf physicalPdf = new PhysicalPdf(this);
			physicalPdf.setRepeatOnNewPage(RptRepeatOnNewPage.joj);
			physicalPdf.stamp = null;
			return physicalPdf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			127, 103, 135
		})]
		public virtual PhysicalPdf getCopyAsLateSplit()
		{
			PhysicalPdf physicalPdf = new PhysicalPdf(this);
			// Clearing keep-together lets a late split copy be broken apart when it is laid out
			// again.
			physicalPdf.setKeepTogetherIfPossible(false);
			return physicalPdf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 87, 103, 140, 103, 172, 194, 104,
			104, 130
		})]
		protected internal override PhysicalSplitContainer handleSplit(float heightToSplit,
			bool allowPageOverflow)
		{
			// Both halves need the template put back, because getCopyAsSplit clears it. They share
			// one template and differ only in stampBounds and alignment.
			PhysicalPdf copyAsSplit = getCopyAsSplit();
			copyAsSplit.stamp = stamp;
			PhysicalPdf copyAsSplit2 = getCopyAsSplit();
			copyAsSplit2.stamp = stamp;
			// The first copy keeps the top heightToSplit units, and the second keeps the rest.
			copyAsSplit.splitAbove(heightToSplit);
			copyAsSplit2.splitBelow(heightToSplit);
			int num = 1;
			return new PhysicalSplitContainer(copyAsSplit, copyAsSplit2, num != 0, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			99, 102, 106
		})]
		public static PdfRegion clipBox(PdfRegion region)
		{
			// Grows the region by one unit on every side. Example: origin (10, 20), size 50x30
			// becomes origin (9, 19), size 52x32.
			float num = 1f;
			PdfPoint offset = new PdfPoint(0f - num, 0f - num);
			PdfRegion.ensureInitialized();
			return new PdfRegion(region.getOrigin().offset(offset),
				(float)((float)region.getWidth() + (float)(2f * num)),
				(float)((float)region.getHeight() + (float)(2f * num)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			106, 121
		})]
		private PdfRegion determineAlignmentRegion(PdfRegion region)
		{
			// Vertical alignment uses the full stamp height, while horizontal alignment uses the
			// width of stampBounds, which is the part after any split. This method requires stamp and stampBounds
			// to be non-null, which draw only checks for stamp.
			PdfRegion pdfRegion = determineDrawingRegion(alignmentVertical, region, stamp.getHeight());
			// Returns the region whose origin drawStamp uses as the template's placement point.
			return alignRegionHorizontally(pdfRegion, alignmentHorizontal, stampBounds.getWidth());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			35, 105, 108, 108, 108, 108, 108
		})]
		private PhysicalPdf(PhysicalPdf sourcePdf)
			: base((PhysicalReportElement)sourcePdf)
		{
			reportFormModel = sourcePdf.reportFormModel;
			alignmentHorizontal = sourcePdf.alignmentHorizontal;
			alignmentVertical = sourcePdf.alignmentVertical;
			// The stamp and stampBounds are shared with the source, not duplicated. The split methods
			// replace stampBounds rather than mutating it, so the source's region is left unchanged.
			stamp = sourcePdf.stamp;
			stampBounds = sourcePdf.stampBounds;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 108, 127, 24, 107
		})]
		protected internal virtual void splitAbove(float splitHeight)
		{
			PhysicalPdf physicalPdf = this;
			PdfRegion.ensureInitialized();
			// Keeps the top slice, measured in PDF space where y grows upward. Example: height 100
			// and splitHeight 30 give bottom 70 and height 30, which covers 70 to 100.
			physicalPdf.stampBounds = new PdfRegion(stampBounds.getLeft(), (float)((float)stampBounds.getHeight() - (float)splitHeight),
				stampBounds.getWidth(), (float)splitHeight);
			// Alignment is switched to jne so that this slice, rather than the whole stamp, lines
			// up within its region.
			alignmentVertical = RptAlignmentVertical.jne;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 115, 127, 22, 107
		})]
		protected internal virtual void splitBelow(float splitHeight)
		{
			PhysicalPdf physicalPdf = this;
			PdfRegion.ensureInitialized();
			// Keeps the lower slice from the existing origin. Example: height 100 and splitHeight
			// 30 leave height 70, which covers 0 to 70.
			physicalPdf.stampBounds = new PdfRegion(stampBounds.getOrigin(), stampBounds.getWidth(),
				(float)((float)stampBounds.getHeight() - (float)splitHeight));
			alignmentVertical = RptAlignmentVertical.jng;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			112, 122
		})]
		private void drawStamp(PdfCanvas canvas, PdfPoint point)
		{
			// The template is drawn at the given point, which is its lower-left placement, at its
			// natural size with no scaling.
			canvas.drawTemplate(stamp, point.getX(), point.getY());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[LineNumberTable(141)]
		private void drawStampInRegion(PdfRegion region, PdfCanvas canvas)
		{
			drawStamp(canvas, region.getOrigin());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 116, 162, 103, 173, 136, 246, 69,
			236, 70, 175
		})]
		public override PhysicalSplitContainer split(float availableHeight,
			bool allowPageOverflow)
		{
			// The height compared here includes padding and the minimum height from getHeight.
			int num = allowPageOverflow ? 1 : 0;
			float height = getHeight();
			// When the element fits and has no page break, it stays whole and is paired with a
			// split copy that draws no stamp. Otherwise a keep-together element is pushed whole to
			// the next position as a late split copy, and any other element is cut at
			// availableHeight.
			return (!(height > availableHeight) && !containsPageBreak())
				? new PhysicalSplitContainer(this, getCopyAsSplit(), false, false)
				: (shouldKeepTogetherIfPossible()
					? new PhysicalSplitContainer(getCopyAsSplit(), getCopyAsLateSplit(), false,
						true)
					: handleSplit(availableHeight, num != 0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			83, 136, 136, 109, 103, 136, 181
		})]
		public override void draw(PdfCanvas canvas, PdfRegion region, OutputContext pageContext)
		{
			// Border and fill are drawn even when there is no template.
			drawBorderAndFill(canvas, region);
			if (stamp != null)
			{
				PdfRegion region2 = PhysicalReportModeler.adjustRegionForPadding(region, getPadding());
				// The clip is applied to the padded region, not the outer one. Content that falls
				// outside stampBounds is hidden only as far as the alignment moves it out.
				PdfRegion clipRegion = clipBox(region2);
				PdfRegion region3 = determineAlignmentRegion(region2);
				// The stamp is drawn inside the clipTo callback, so the clip applies only to that
				// drawing.
				canvas.clipTo(clipRegion, new DrawStampConsumer(this, region3));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 72, 103, 135
		})]
		public override PhysicalReportElement getCopyAsHeader()
		{
			PhysicalPdf physicalPdf = new PhysicalPdf(this);
			// isEmpty returns this flag, so copies made as headers count as empty.
			physicalPdf.setCopiedHeaderItem(true);
			return physicalPdf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(236)]
		public override bool isEmpty()
		{
			return isCopiedHeaderItem();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Protected | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(32)]
		public virtual PhysicalReportElement __nced5f80b7da238f79a0c9d09()
		{
			// Returns the same copy as getCopyAsLateSplit, typed as the base element.
			return getCopyAsLateSplit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Protected | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(32)]
		public virtual PhysicalReportElement __nb6b261c4a038ee4302452f03()
		{
			// Returns the same copy as getCopyAsSplit, typed as the base element.
			return getCopyAsSplit();
		}

		[HideFromJava]
		static PhysicalPdf()
		{
			// The base class is initialized before this class.
			PhysicalReportElement.ensureInitialized();
		}

		/// <summary>
		/// Maps a form model to its input context for the Optional chain in the constructor.
		/// </summary>
		private sealed class InputContextOfFormModel : java.util.function.Function
		{
			internal InputContextOfFormModel()
			{
			}

			public object apply(object formModel)
			{
				return ((FormModel)formModel).getInputContext();
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Supplies InputContext.none() when there is no form model.
		/// </summary>
		private sealed class NoInputContextSupplier : Supplier
		{
			internal NoInputContextSupplier()
			{
			}

			public object get()
			{
				return InputContext.none();
			}
		}

		/// <summary>
		/// Provides the crop box left edge, boxed as Float, as the fallback for an unset bounding
		/// box X.
		/// </summary>
		private sealed class LeftSupplier : Supplier
		{
			private readonly PdfRegion region;

			internal LeftSupplier(PdfRegion region)
			{
				this.region = region;
			}

			public object get()
			{
				return Float.valueOf(region.getLeft());
			}
		}

		/// <summary>
		/// Provides the crop box bottom as the fallback for an unset bounding box Y.
		/// </summary>
		private sealed class BottomSupplier : Supplier
		{
			private readonly PdfRegion region;

			internal BottomSupplier(PdfRegion region)
			{
				this.region = region;
			}

			public object get()
			{
				return Float.valueOf(region.getBottom());
			}
		}

		/// <summary>
		/// Provides the crop box width as the fallback for an unset bounding box width.
		/// </summary>
		private sealed class WidthSupplier : Supplier
		{
			private readonly PdfRegion region;

			internal WidthSupplier(PdfRegion region)
			{
				this.region = region;
			}

			public object get()
			{
				return Float.valueOf(region.getWidth());
			}
		}

		/// <summary>
		/// Provides the crop box height as the fallback for an unset bounding box height.
		/// </summary>
		private sealed class HeightSupplier : Supplier
		{
			private readonly PdfRegion region;

			internal HeightSupplier(PdfRegion region)
			{
				this.region = region;
			}

			public object get()
			{
				return Float.valueOf(region.getHeight());
			}
		}

		/// <summary>
		/// Callback for clipTo that draws the owner's stamp at the origin of the precomputed
		/// aligned region, on whichever canvas clipTo passes in.
		/// </summary>
		private sealed class DrawStampConsumer : Consumer
		{
			private readonly PhysicalPdf owner;

			private readonly PdfRegion region;

			internal DrawStampConsumer(PhysicalPdf owner, PdfRegion region)
			{
				this.owner = owner;
				this.region = region;
			}

			public void accept(object canvas)
			{
				owner.drawStampInRegion(region, (PdfCanvas)canvas);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
