/*
 * Places the first page of a PDF on a report page as an imported template (the stamp), taken
 * either from PDF bytes carried by the report element or from a form template. The constructor
 * imports that page through the creating document and sets stamp and stampBounds, and getHeight,
 * split and draw all work from those two fields. When the element must be cut, handleSplit makes
 * two copies that share the same stamp and narrows each one's stampBounds to its slice, with
 * vertical alignment fixed so the visible part lines up. Drawing clips to the padded region grown
 * by one unit and paints the stamp through a Consumer callback. Copies made for headers and splits
 * take every field from the source through the private copy constructor.
 */
#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.report
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using global::com.intuit.cg.fs.fps.api;
    using global::com.intuit.cg.fs.fps.api.pdf;
    using global::com.intuit.cg.fs.fps.context;
    using global::com.intuit.cg.fs.fps.ml.printlist;
    using global::com.intuit.cg.fs.fps.ml.report;
    using global::com.intuit.cg.fs.fps.model;
    using global::com.intuit.cg.fs.fps.repository;
    using global::com.intuit.cg.fs.fps.template;
    using global::IKVM.Attributes;
    using global::java.util;
    using global::java.util.function;

    public partial class PhysicalPdf : PhysicalReportElement
    {
        /// <summary>
        /// Alignment falls back to the base class defaults when the report element gives none. Each
        /// source document is closed in a finally block once importTemplate returns, so the import
        /// must happen while it is still open.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 189, 107, 103, 123, 155, 103, 139, 157, 105, 112, 113, 127, 26, 95, 28, 255, 39, 58, 237, 70, 255, 27, 70, 127, 12, 104, 105, 125, 112, 214, 150, 126, 95, 33, 255, 42, 61, 174, 159, 27 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PhysicalPdf(RptPdf pdf, float width, FormModel reportFormModel, PdfDocument creator)
            : base(pdf, width)
        {
            this.reportFormModel = reportFormModel;
            alignmentHorizontal = (RptAlignmentHorizontal)pdf.getAlignmentHorizontal().orElse(PhysicalReportElement.DEFAULT_ALIGN_H);
            alignmentVertical = (RptAlignmentVertical)pdf.getAlignmentVertical().orElse(PhysicalReportElement.DEFAULT_ALIGN_V);
            Optional optional;
            // The byte path is taken when the report element carries PDF bytes; page 1 is opened
            // and cropped by stampRegion before import.
            if ((optional = pdf.getPdf()).isPresent())
            {
                PdfDocument stampDoc = PdfFactoryProvider.getFactory().reader((byte[])optional.get()).open();
                try
                {
                    var stampPage = stampDoc.getPage(1);
                    var crop = stampRegion(pdf, stampPage.getCropBox());
                    stamp = creator.importTemplate(stampDoc, 1, crop);
                    // stampBounds starts at the origin with the stamp's full size; splitAbove and
                    // splitBelow later shrink it.
                    stampBounds = new Region(Point.ORIGIN, stamp.getWidth(), stamp.getHeight());
                }
                finally
                {
                    if (stampDoc != null)
                    {
                        stampDoc.close();
                    }
                }
            }
            else
            {
                // Without PDF bytes the page comes from a form template. The input context is
                // taken from the form model when one is given and is InputContext.none()
                // otherwise.
                InputContext inputContext = (InputContext)Optional.ofNullable(this.reportFormModel).map(new FormInputContext()).orElseGet(new NoInputContext());
                var formsetModel = reportFormModel.getFormsetModel();
                FormsetTemplate formsetTemplate = formsetModel.getTemplate();

                // The form template is looked up in the formset template by the report element's
                // id and ref.
                var plmFrm = PlmlForm.builder(pdf.getId()).@ref(pdf.getRef()).build();
                FormTemplate formTemplate = formsetTemplate.getFormTemplate(new FormBase(plmFrm));
                PdfFormModel formModel = new PdfFormModel(formTemplate, inputContext, formsetModel, reportFormModel, plmFrm, reportFormModel.getPrintOptions());

                PdfDocument doc = formModel.getTemplate().getReader().open();
                try
                {
                    // Without a crop region the page is imported whole.
                    stamp = creator.importTemplate(doc, 1);
                    stampBounds = new Region(Point.ORIGIN, stamp.getWidth(), stamp.getHeight());
                }
                finally
                {
                    if (doc != null)
                    {
                        doc.close();
                    }
                }
            }
        }

        [LineNumberTable((ushort)195)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override float getHeight()
        {
            // Height is padding plus the visible stamp height. Both construction paths set
            // stampBounds from the imported stamp.
            return ensureMinimumHeight(getPaddingHeight() + (stampBounds == null ? 0f : stampBounds.getHeight()));
        }

        /// <summary>
        /// Returns getCopyAsSplit typed as PhysicalReportElement.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable((ushort)32)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PhysicalReportElement __nb6b261c4a038ee4302452f03()
        {
            return getCopyAsSplit();
        }

        /// <summary>
        /// Returns getCopyAsLateSplit typed as PhysicalReportElement.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable((ushort)32)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PhysicalReportElement __nced5f80b7da238f79a0c9d09()
        {
            return getCopyAsLateSplit();
        }

        /// <summary>
        /// The copy repeats at the top of a new page and has no stamp, so draw paints only border
        /// and fill; stampBounds is still copied, so getHeight reports the same height. handleSplit
        /// puts the stamp back on the copies it keeps.
        /// </summary>
        [LineNumberTable(new byte[] { 118, 103, 107, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PhysicalPdf getCopyAsSplit()
        {
            var pc = new PhysicalPdf(this);
            pc.setRepeatOnNewPage(RptRepeatOnNewPage.TOP);
            pc.stamp = null;
            return pc;
        }

        /// <summary>
        /// Keeps the stamp but turns keep-together off, so a later split of this copy goes through
        /// handleSplit instead of being deferred again.
        /// </summary>
        [LineNumberTable(new byte[] { 127, 103, 135 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PhysicalPdf getCopyAsLateSplit()
        {
            var pc = new PhysicalPdf(this);
            pc.setKeepTogetherIfPossible(false);
            return pc;
        }

        /// <summary>
        /// Both copies come from getCopyAsSplit, which clears the stamp, so the stamp is reassigned
        /// to each before their bounds are narrowed. heightToSplit is the available height passed
        /// in by split.
        /// </summary>
        [LineNumberTable(new byte[] { 160, 87, 103, 140, 103, 172, 194, 104, 104, 130 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override PhysicalSplitContainer handleSplit(float heightToSplit, bool allowPageOverflow)
        {
            var off = getCopyAsSplit();
            off.stamp = stamp;
            var onp = getCopyAsSplit();
            onp.stamp = stamp;
            off.splitAbove(heightToSplit);
            onp.splitBelow(heightToSplit);
            bool num = true;
            return new PhysicalSplitContainer(off, onp, num, false);
        }

        [LineNumberTable(new byte[] { 99, 102, 106 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Region clipBox(Region region)
        {
            // Grows the region by one unit on every side. Example: 100 by 50 at (10, 10) becomes
            // 102 by 52 at (9, 9).
            float num = 1f;
            Point @object = new Point(0f - num, 0f - num);
            return new Region(region.getOrigin().offset(@object), region.getWidth() + 2f * num, region.getHeight() + 2f * num);
        }

        [LineNumberTable(new byte[] { 106, 121 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Region determineAlignmentRegion(Region decoratedRegion)
        {
            // Called only when stamp is not null; stampBounds is then set as well.
            Region subRegion = determineDrawingRegion(alignmentVertical, decoratedRegion, stamp.getHeight());
            // Vertical placement uses the full stamp height, while horizontal placement uses
            // stampBounds width, which both split methods leave equal to the stamp width.
            return PhysicalReportElement.alignRegionHorizontally(subRegion, alignmentHorizontal, stampBounds.getWidth());
        }

        [LineNumberTable(new byte[] { 35, 105, 108, 108, 108, 108, 108 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PhysicalPdf(PhysicalPdf pdf)
            : base((PhysicalReportElement)pdf)
        {
            // Every field is assigned from the source, so stamp and stampBounds refer to the same
            // objects until a split method replaces stampBounds.
            reportFormModel = pdf.reportFormModel;
            alignmentHorizontal = pdf.alignmentHorizontal;
            alignmentVertical = pdf.alignmentVertical;
            stamp = pdf.stamp;
            stampBounds = pdf.stampBounds;
        }

        [LineNumberTable(new byte[] { 160, 108, 127, 24, 107 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual void splitAbove(float splitHeight)
        {
            // Keeps a slice splitHeight high, starting at stampBounds height minus splitHeight,
            // and aligns it to the top. Example: bounds 300 high and splitHeight 100 give a slice
            // at 200 with height 100.
            this.stampBounds = new Region(stampBounds.getLeft(), stampBounds.getHeight() - splitHeight, stampBounds.getWidth(), splitHeight);
            alignmentVertical = RptAlignmentVertical.TOP;
        }

        [LineNumberTable(new byte[] { 160, 115, 127, 22, 107 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual void splitBelow(float splitHeight)
        {
            // Keeps the origin and removes splitHeight from the height, aligned to the bottom.
            // Example: bounds 300 high and splitHeight 100 leave height 200. getHeight then
            // reports this reduced height plus padding.
            this.stampBounds = new Region(stampBounds.getOrigin(), stampBounds.getWidth(), stampBounds.getHeight() - splitHeight);
            alignmentVertical = RptAlignmentVertical.BOTTOM;
        }

        [LineNumberTable(new byte[] { 112, 122 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawStamp(PdfCanvas canvas, Point origin)
        {
            // Draws the stamp with its lower-left corner at the given point on the canvas.
            canvas.drawTemplate(stamp, origin.getX(), origin.getY());
        }

        [LineNumberTable((ushort)141)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawStampCentered(Region region, PdfCanvas canvas)
        {
            // Draws at the region's origin; determineAlignmentRegion has already positioned the
            // region.
            drawStamp(canvas, region.getOrigin());
        }

        [LineNumberTable(new byte[] { 159, 116, 162, 103, 173, 136, 246, 69, 236, 70, 175 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override PhysicalSplitContainer split(float availableHeight, bool allowPageOverflow)
        {
            int num = (allowPageOverflow ? 1 : 0);
            float height = getHeight();
            PhysicalSplitContainer result;
            if (height > availableHeight || containsPageBreak())
            {
                // With keep-together set, no cut is made here: the pair is a stamp-less split copy
                // and a late-split copy that keeps the stamp with keep-together off. Otherwise the
                // element is cut at availableHeight.
                result = ((!shouldKeepTogetherIfPossible()) ? handleSplit(availableHeight, num != 0) : new PhysicalSplitContainer(getCopyAsSplit(), getCopyAsLateSplit(), false, true));
            }
            else
            {
                // When it fits and has no page break, this element goes on the page, paired with a
                // stamp-less split copy.
                result = new PhysicalSplitContainer(this, getCopyAsSplit(), false, false);
            }
            return result;
        }

        [LineNumberTable(new byte[] { 83, 136, 136, 109, 103, 136, 181 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void draw(PdfCanvas canvas, Region region, OutputContext pageContext)
        {
            // Border and fill are always drawn; the stamp only when present, so the stamp-less
            // copies draw decoration only.
            drawBorderAndFill(canvas, region);
            if (stamp != null)
            {
                Region adjustRegionForPadding = PhysicalReportModeler.adjustRegionForPadding(region, getPadding());
                Region region2 = clipBox(adjustRegionForPadding);
                Region region3 = determineAlignmentRegion(adjustRegionForPadding);
                // The clip area is one unit larger than the padded region, and the stamp is
                // painted inside the clipTo callback at the aligned region.
                canvas.clipTo(region2, new StampDrawer(this, region3));
            }
        }

        [LineNumberTable(new byte[] { 160, 72, 103, 135 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override PhysicalReportElement getCopyAsHeader()
        {
            // A header copy keeps the stamp and is marked as a copied header item.
            PhysicalPdf physicalPdf = new PhysicalPdf(this);
            physicalPdf.setCopiedHeaderItem(true);
            return physicalPdf;
        }

        [LineNumberTable((ushort)236)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool isEmpty()
        {
            // Reports empty exactly when this element is a copied header item.
            return isCopiedHeaderItem();
        }

        /// <summary>
        /// Function passed to Optional.map that turns a form model into its input context.
        /// </summary>
        private sealed class FormInputContext : Function
        {
            internal FormInputContext()
            {
            }

            public object apply(object form)
            {
                return ((FormModel)form).getInputContext();
            }

            public Function compose(Function before)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        /// <summary>
        /// Supplier for the fallback input context used when there is no form model.
        /// </summary>
        private sealed class NoInputContext : Supplier
        {
            internal NoInputContext()
            {
            }

            public object get()
            {
                return InputContext.none();
            }
        }

        /// <summary>
        /// Consumer that clipTo calls with the canvas; it holds the owning element and the aligned
        /// region to draw into.
        /// </summary>
        private sealed class StampDrawer : Consumer
        {
            private readonly PhysicalPdf owner;

            private readonly Region region;

            internal StampDrawer(PhysicalPdf owner, Region region)
            {
                this.owner = owner;
                this.region = region;
            }

            public void accept(object canvas)
            {
                owner.drawStampCentered(region, (PdfCanvas)canvas);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
    }
}

#pragma warning restore 1591
