/*
 * Models two leaf elements of a paged PDF report: an image sized from its report node and a
 * decoded bitmap, and a spacer that takes only its minimum height but can grow into excess space.
 * Both are built from a report node and a column width. Both report their height for pagination,
 * draw their border and fill into a region, and produce copies for page splits, late splits and
 * repeated headers. Copies made through the private copy constructors start without a bitmap, so
 * the image class attaches its bitmap only to the copies that should render it.
 */
using System.ComponentModel;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.report;
using IKVM.Attributes;
using java.awt.image;
using java.lang;
using java.util;


namespace com.intuit.cg.fs.fps.report
{

    public class PhysicalImage : PhysicalReportElement
    {
        /// <summary>
        /// Holds the BufferedImage, or is empty when the decoded bitmap was null or when a copy was
        /// made without one.
        /// </summary>
        private Optional image;
        /// <summary>
        /// Content height, taken from the node or else the bitmap height (0 with no bitmap); it is
        /// never clamped here.
        /// </summary>
        private float imageHeight;
        /// <summary>
        /// Content width, clamped to the width left after horizontal padding.
        /// </summary>
        private float imageWidth;
        private RptAlignmentHorizontal contentAlignmentHorizontal;
        private RptAlignmentVertical contentAlignmentVertical;

        [HideFromJava]
        static PhysicalImage()
        {
            // Makes sure the base class is initialized before this class is used.
            PhysicalReportElement.ensureInitialized();
        }
        
        public static void ensureInitialized()
        {
        }

        /// <summary>
        /// Decodes the node's base64 image and passes the result, possibly null, to the main
        /// constructor.
        /// </summary>
        [LineNumberTable(new byte[] {159, 174, 118})]
        public PhysicalImage(RptImage node, float width)
            : this(node, (float)width, com.intuit.cg.fs.fps.util.ImageUtil.decodeBase64Image(node.getImageBase64()))
        {
        }

        [LineNumberTable(new byte[]
        {
            159, 179, 171, 155, 123, 155, 143, 131, 127, 8,
            223, 16, 127, 6, 159, 12, 108
        })]
        public PhysicalImage(RptImage node, float width, BufferedImage actualImage)
            : base((RptShapeBase)node, (float)width)
        {
            // Missing padding and alignments fall back to the base class defaults before any
            // sizing is done.
            padding = (RptPadding)((Optional)node.getPadding()).orElse(PhysicalReportElement.EMPTY_PADDING);
            contentAlignmentHorizontal = (RptAlignmentHorizontal)((Optional)node.getContentAlignmentHorizontal()).orElse(PhysicalReportElement.DEFAULT_ALIGN_H);
            contentAlignmentVertical = (RptAlignmentVertical)((Optional)node.getContentAlignmentVertical()).orElse(PhysicalReportElement.DEFAULT_ALIGN_V);
            // Example: width 200 with 10 padding on each side leaves 180. A 300-pixel-wide bitmap
            // with no content width set then gets imageWidth 180, while its height is not scaled
            // to match.
            float num = getAvailableContentWidth((float)width, getPadding());
            if (actualImage != null)
            {
                imageHeight = ((Float)((Optional)node.getContentHeight()).orElse(Float.valueOf((float)actualImage.getHeight()))).floatValue();
                imageWidth = Math.min(((Float)((Optional)node.getContentWidth()).orElse(Float.valueOf((float)actualImage.getWidth()))).floatValue(), num);
            }
            else
            {
                imageHeight = ((Float)((Optional)node.getContentHeight()).orElse(Float.valueOf(0.0f))).floatValue();
                imageWidth = Math.min(((Float)((Optional)node.getContentWidth()).orElse(Float.valueOf(0.0f))).floatValue(), num);
            }
            image = Optional.ofNullable((object)actualImage);
        }

        /// <summary>
        /// Copies sizes and alignments but leaves the bitmap empty, so the copy draws only border
        /// and fill until setImage attaches the bitmap.
        /// </summary>
        [LineNumberTable(new byte[] {17, 137, 107, 108, 108, 108, 108})]
        private PhysicalImage(PhysicalImage that)
            : base((PhysicalReportElement)that)
        {
            image = Optional.empty();
            imageHeight = that.getImageHeight();
            imageWidth = that.getImageWidth();
            contentAlignmentHorizontal = that.getContentAlignmentHorizontal();
            contentAlignmentVertical = that.getContentAlignmentVertical();
        }

        [LineNumberTable(62)]
        private float getAvailableContentWidth(float width, RptPadding padding)
        {
            // Example: width 200, left 10, right 15 gives 175.
            return (float)(((float)width - padding.getLeftPadding()) - padding.getRightPadding());
        }

        public virtual float getImageHeight()
        {
            return imageHeight;
        }

        public virtual float getImageWidth()
        {
            return imageWidth;
        }

        public virtual RptAlignmentHorizontal getContentAlignmentHorizontal()
        {
            return contentAlignmentHorizontal;
        }

        public virtual RptAlignmentVertical getContentAlignmentVertical()
        {
            return contentAlignmentVertical;
        }

        [Signature("()Ljava/util/Optional<Ljava/awt/image/BufferedImage;>;")]
        public virtual Optional getImage()
        {
            return image;
        }

        /// <summary>
        /// Split copy carries no bitmap and is marked to repeat on a new page with
        /// RptRepeatOnNewPage.joj.
        /// </summary>
        [LineNumberTable(new byte[] {49, 103, 107})]
        public virtual PhysicalImage getCopyAsSplit()
        {
            PhysicalImage physicalImage = new PhysicalImage(this);
            physicalImage.setRepeatOnNewPage(RptRepeatOnNewPage.joj);
            return physicalImage;
        }

        /// <summary>
        /// Late split copy shares this element's bitmap Optional and no longer asks to be kept
        /// together.
        /// </summary>
        [LineNumberTable(new byte[] {57, 103, 103, 108})]
        public virtual PhysicalImage getCopyAsLateSplit()
        {
            PhysicalImage physicalImage = new PhysicalImage(this);
            physicalImage.setKeepTogetherIfPossible(false);
            physicalImage.setImage(getImage());
            return physicalImage;
        }

        [Signature("(Ljava/util/Optional<Ljava/awt/image/BufferedImage;>;)V")]
        private void setImage(Optional image)
        {
            this.image = image;
        }

        [LineNumberTable(new byte[] {29, 136, 144, 109, 145, 114, 146, 112, 144, 139})]
        public override void draw(PdfCanvas canvas, PdfRegion region, OutputContext pageContext)
        {
            // Border and fill are drawn even when there is no bitmap, so copies without one still
            // show their frame.
            drawBorderAndFill(canvas, region);
            if (image.isPresent())
            {
                PdfRegion pdfRegion = PhysicalReportModeler.adjustRegionForPadding(region, getPadding());
                BufferedImage bufferedImage = (BufferedImage)image.get();
                // Draw size is clipped to the padded region. For example, imageHeight 300 in a
                // region 100 high is drawn 100 high.
                float num = Math.min(imageHeight, pdfRegion.getHeight());
                float num2 = Math.min(imageWidth, pdfRegion.getWidth());
                // The vertical alignment first picks a band of the clipped height. The horizontal
                // alignment then picks the clipped width inside that band.
                PdfRegion region2 = determineDrawingRegion(contentAlignmentVertical, pdfRegion, num);
                PdfRegion region3 = alignRegionHorizontally(region2, contentAlignmentHorizontal, num2);
                canvas.drawImage(region3, (java.awt.Image)bufferedImage);
            }
        }

        /// <summary>
        /// Header copies keep the bitmap, so a repeated header still shows the picture.
        /// </summary>
        [LineNumberTable(new byte[] {66, 103, 103, 140})]
        public override PhysicalReportElement getCopyAsHeader()
        {
            PhysicalImage physicalImage = new PhysicalImage(this);
            physicalImage.setCopiedHeaderItem(true);
            physicalImage.setImage(getImage());
            return physicalImage;
        }

        [LineNumberTable(new byte[] {76, 135, 138})]
        public override float getHeight()
        {
            // Example: padding height 20 plus image height 300 gives 320, then ensureMinimumHeight
            // applies the element's minimum.
            float num = getPaddingHeight();
            num = num + getImageHeight();
            return ensureMinimumHeight(num);
        }

        [LineNumberTable(new byte[]
        {
            159, 108, 66, 103, 167, 98, 131, 108, 196, 172
        })]
        protected internal override PhysicalSplitContainer handleSplit(float availableheight, bool allowPageOverflow)
        {
            // availableheight is not used, so the picture itself is never cut. With overflow
            // allowed, the part that stays gets the bitmap and the flag is true. Otherwise the
            // continuation on the next page gets it and the flag is false. In both cases only one
            // of the two copies has the bitmap.
            bool flag = allowPageOverflow;
            PhysicalImage splitContainerItem = getCopyAsSplit();
            PhysicalImage nextPageContinuationItem = getCopyAsSplit();
            int num = 0;
            if (flag)
            {
                splitContainerItem.setImage(getImage());
                num = 1;
            }
            else
            {
                nextPageContinuationItem.setImage(getImage());
            }
            return new PhysicalSplitContainer(splitContainerItem, nextPageContinuationItem, num != 0, false);
        }

        [LineNumberTable(157)]
        public override bool isEmpty()
        {
            // Counts as empty when it is a copied header item or has no bitmap. A copied header
            // with a bitmap is therefore still empty.
            return !isCopiedHeaderItem() && getImage().isPresent() ? false : true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(22)]
        public virtual PhysicalReportElement __nced5f80b7da238f79a0c9d09()
        {
            // Returns the late split copy typed as the base element.
            return getCopyAsLateSplit();
        }

        [LineNumberTable(22)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        public virtual PhysicalReportElement __nb6b261c4a038ee4302452f03()
        {
            // Returns the split copy typed as the base element.
            return getCopyAsSplit();
        }
    }

    /// <summary>
    /// A spacer has no content of its own. It only takes up height, and it can grow when the layout
    /// offers spare space.
    /// </summary>
    public class PhysicalSpacer : PhysicalReportElement
    {
        private bool expansion;

        [HideFromJava]
        static PhysicalSpacer()
        {
            PhysicalReportElement.ensureInitialized();
        }

        public static void ensureInitialized()
        {
        }

        [LineNumberTable(new byte[] {159, 162, 107, 127, 1})]
        public PhysicalSpacer(RptSpacer node, float width)
            : base((RptShapeBase)node, (float)width)
        {
            // The node's consume-excess-space setting decides growth and defaults to false when
            // absent.
            expansion = ((Boolean)((Optional)node.getConsumeExcessSpace()).orElse((Boolean)(object)Boolean.FALSE)).booleanValue();
        }

        [LineNumberTable(new byte[] {159, 168, 105, 108})]
        private PhysicalSpacer(PhysicalSpacer that)
            : base((PhysicalReportElement)that)
        {
            // Copies keep the expansion setting, so split and header copies can still grow.
            expansion = that.expansion;
        }

        [LineNumberTable(45)]
        public virtual PhysicalSpacer getCopyAsSplit()
        {
            return new PhysicalSpacer(this);
        }

        [LineNumberTable(new byte[] {1, 103, 103})]
        public virtual PhysicalSpacer getCopyAsLateSplit()
        {
            PhysicalSpacer physicalSpacer = new PhysicalSpacer(this);
            physicalSpacer.setKeepTogetherIfPossible(false);
            return physicalSpacer;
        }

        protected internal override float getPaddingHeight()
        {
            // Padding adds nothing to a spacer's height.
            return 0.0f;
        }

        [LineNumberTable(new byte[] {159, 181, 106})]
        public override void draw(PdfCanvas canvas, PdfRegion region, OutputContext pageContext)
        {
            drawBorderAndFill(canvas, region);
        }

        [LineNumberTable(new byte[] {9, 103, 103})]
        public override PhysicalReportElement getCopyAsHeader()
        {
            PhysicalSpacer physicalSpacer = new PhysicalSpacer(this);
            physicalSpacer.setCopiedHeaderItem(true);
            return physicalSpacer;
        }

        [LineNumberTable(67)]
        public override float getHeight()
        {
            // Height is just the enforced minimum, since a spacer has no content height.
            return ensureMinimumHeight(0.0f);
        }

        [LineNumberTable(new byte[] {23, 103, 135, 130})]
        protected internal override PhysicalSplitContainer handleSplit(float availableheight, bool allowPageOverflow)
        {
            PhysicalSpacer splitContainerItem = getCopyAsSplit();
            PhysicalSpacer nextPageContinuationItem = getCopyAsSplit();
            // Both halves are plain copies, and the flag is always true whatever the available
            // height or overflow setting.
            int num = 1;
            return new PhysicalSplitContainer(splitContainerItem, nextPageContinuationItem, num != 0, false);
        }

        public override bool isEmpty()
        {
            // A spacer is never reported empty, so it keeps its place even though it draws only
            // border and fill.
            return false;
        }

        [LineNumberTable(new byte[] {40, 136, 136})]
        public override bool consumeExcessSpace(float excessSpace)
        {
            // Grows by the full excess only when expansion is set. The return value tells the
            // caller whether the space was taken.
            if (expansion)
            {
                expandHeight(excessSpace);
            }
            return expansion;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(14)]
        public virtual PhysicalReportElement __nced5f80b7da238f79a0c9d09()
        {
            // Returns the late split copy typed as the base element.
            return getCopyAsLateSplit();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(14)]
        public virtual PhysicalReportElement __nb6b261c4a038ee4302452f03()
        {
            // Returns the split copy typed as the base element.
            return getCopyAsSplit();
        }
    }

}
