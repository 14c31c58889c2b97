/*
 * Builds a report frame that stacks its children vertically, one under another, and divides that
 * stack across pages. postProcess turns the model's shapes into physical children. getHeight adds
 * up their heights. handleSplit walks the children in order and fills a "fitting" copy until the
 * page space runs out, then moves the rest into a "remaining" copy, carrying footers and repeated
 * headers along. The three anchor methods place the first child at the top of the frame's region
 * and each later child directly below the one before it. Both pieces of a split are made with
 * getCopyAsSplit, which starts from a copy with no children added, and handleSplit fills them
 * itself.
 */
#pragma warning disable 109
namespace com.intuit.cg.fs.fps.report {
    /// <summary>
    /// A vertical frame: every child is as wide as it reports itself to be, and heights add up down
    /// the page.
    /// </summary>
    public class PhysicalPortraitFrame : global::com.intuit.cg.fs.fps.report.PhysicalFrame {
        
        /// <summary>
        /// Empty body; calling it runs the static constructor below, which in turn makes sure
        /// PhysicalFrame is initialised first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void ensureClassInitialized() {
        }
        
        /// <summary>
        /// Top-level constructor: builds a fresh RptFrame whose orientation is RptOrientation.jpd
        /// and hands it to the base with the width, the deferred-cell map and the PDF document.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/model/FormModel;FLjava/util/Map<Lcom/intuit/cg/fs/fps/ml/report/RptCellBase;Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/context/OutputContext;Ljava/lang/String;>;>;Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;)V")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 175, 127, 8 })]
        public PhysicalPortraitFrame(global::com.intuit.cg.fs.fps.model.FormModel formModel, float width, global::java.util.Map deferredCells, global::com.intuit.cg.fs.fps.api.pdf.PdfDocument creator) : base(formModel, ((global::com.intuit.cg.fs.fps.ml.report.RptFrame.Builder)(object)global::com.intuit.cg.fs.fps.ml.report.RptFrame.builder().orientation(global::com.intuit.cg.fs.fps.ml.report.RptOrientation.jpd)).build(), width, deferredCells, creator) {
        }
        
        /// <summary>
        /// Nested-frame constructor: takes an existing model frame and links the new frame to its
        /// parent frame instead of to a form model.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 180, 108 })]
        public PhysicalPortraitFrame(global::com.intuit.cg.fs.fps.ml.report.RptFrameBase frame, float width, global::com.intuit.cg.fs.fps.report.PhysicalFrame parentFrame) : base(frame, width, parentFrame) {
        }
        
        /// <summary>
        /// Copy constructor used by all the getCopyAs methods. Each caller decides for itself
        /// whether to add the source's children afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 185, 105 })]
        private PhysicalPortraitFrame(global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame source) : base((global::com.intuit.cg.fs.fps.report.PhysicalFrame)source) {
        }
        
        /// <summary>
        /// Makes an empty copy that serves as one half of a split. handleSplit calls it twice, once
        /// for the fitting piece and once for the remaining piece.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 13, 103, 107 })]
        public virtual global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame getCopyAsSplit() {
            // No children are added here; handleSplit decides which piece each child goes into.
            com.intuit.cg.fs.fps.report.PhysicalPortraitFrame copy = new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame(this);
            ((com.intuit.cg.fs.fps.report.PhysicalFrame)copy).setRepeatOnNewPage(com.intuit.cg.fs.fps.ml.report.RptRepeatOnNewPage.joj);
            return copy;
        }
        
        /// <summary>
        /// Copy that keeps the same child objects but may be broken apart. keepTogetherIfPossible
        /// is cleared so that a later split is not blocked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 21, 103, 103, 125 })]
        public virtual global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame getCopyAsLateSplit() {
            com.intuit.cg.fs.fps.report.PhysicalPortraitFrame copy = new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame(this);
            ((com.intuit.cg.fs.fps.report.PhysicalFrame)copy).setKeepTogetherIfPossible(false);
            // The children are passed by reference, not copied, so the source and the copy share
            // the same element objects.
            com.intuit.cg.fs.fps.util.Container sourceChildren = base.children;
            com.intuit.cg.fs.fps.report.PhysicalPortraitFrame receiver = copy;
            // The copy was just constructed, so this null check always passes.
            global::java.util.Objects.requireNonNull((object)receiver);
            sourceChildren.forEach((global::java.util.function.Consumer)(object)new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.ChildAdder(receiver));
            return copy;
        }
        
        /// <summary>
        /// Converts one model shape into a physical element using the width worked out in
        /// postProcess. ChildProcessor calls it once per shape.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.LineNumberTable(50)]
        private global::com.intuit.cg.fs.fps.report.PhysicalReportElement processElement(float availableWidth, global::com.intuit.cg.fs.fps.ml.report.RptShapeBase element) {
            return base.processChild(element, availableWidth);
        }
        
        /// <summary>
        /// Used by NonEmptyElementFilter so that empty children add nothing to getHeight.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.LineNumberTable(91)]
        private static bool isNotEmpty(global::com.intuit.cg.fs.fps.report.PhysicalReportElement element) {
            return !element.isEmpty();
        }
        
        /// <summary>
        /// Combiner for the height reduction in getHeight. It unboxes both operands, adds them and
        /// boxes the sum again.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.LineNumberTable(93)]
        private static global::java.lang.Float addHeights(global::java.lang.Float first, global::java.lang.Float second) {
            return global::java.lang.Float.valueOf(first.floatValue() + second.floatValue());
        }
        
        /// <summary>
        /// Fills this frame from the model frame and returns this frame so the call can be chained.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 191, 109, 141, 108, 111, 112, 133 })]
        public override global::com.intuit.cg.fs.fps.report.PhysicalFrame postProcess(global::com.intuit.cg.fs.fps.ml.report.RptFrameBase frame) {
            // The width available to children is worked out once from the model frame and this
            // frame's width, and is then shared by every child.
            float availableWidth = global::com.intuit.cg.fs.fps.report.PhysicalFrame.getAvailableAbsoluteWidth(frame, this.getWidth());
            global::java.util.function.Function processor = (global::java.util.function.Function)(object)new global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.ChildProcessor(this, availableWidth);
            // Shapes are processed in model order. A shape whose processChild result is null is
            // dropped, so it gets no child; every other result is appended in order.
            frame.getElements().stream().map(processor).filter((global::java.util.function.Predicate)(object)new global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.NonNullElementFilter()).forEach((global::java.util.function.Consumer)(object)new global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.ChildAdder(this));
            return this;
        }
        
        /// <summary>
        /// Header copy for repeating on a following page. It is flagged as a copied header item and
        /// holds the same child objects as this frame.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 30, 103, 103, 125 })]
        public override global::com.intuit.cg.fs.fps.report.PhysicalReportElement getCopyAsHeader() {
            com.intuit.cg.fs.fps.report.PhysicalPortraitFrame copy = new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame(this);
            // The flag tells this copy apart from the original header element.
            copy.setCopiedHeaderItem(true);
            com.intuit.cg.fs.fps.util.Container sourceChildren = base.children;
            com.intuit.cg.fs.fps.report.PhysicalPortraitFrame receiver = copy;
            global::java.util.Objects.requireNonNull((object)receiver);
            sourceChildren.forEach((global::java.util.function.Consumer)(object)new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.ChildAdder(receiver));
            return copy;
        }
        
        /// <summary>
        /// Height of the stack: the sum runs from the padding height and adds the height of every
        /// non-empty child, and the total then goes through ensureMinimumHeight. Example: padding 4
        /// and children of height 10, 0 (empty, skipped) and 20 give 34 before the minimum check.
        /// The value is recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 40, 118, 111, 102, 255, 4, 61 })]
        public override float getHeight() {
            return base.ensureMinimumHeight(((global::java.lang.Float)(object)base.children.stream().filter((global::java.util.function.Predicate)(object)new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.NonEmptyElementFilter()).map((global::java.util.function.Function)(object)new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.ElementHeightMapper()).reduce((object)global::java.lang.Float.valueOf(base.getPaddingHeight()), (global::java.util.function.BinaryOperator)(object)new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.FloatSumOperator())).floatValue());
        }
        
        /// <summary>
        /// Divides the children between a piece that fits in availableheight and a piece carried to
        /// the next page, and returns both pieces with the overflow and late-split flags of the one
        /// child that was split, if any.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 118, 162, 103, 135, 102, 117, 118, 159, 8, 99, 99, 99, 106, 159, 8, 137, 99, 103, 141, 135, 105, 169, 106, 168, 211, 104, 136, 169, 142, 140, 232, 70, 177, 145, 105, 169, 137, 205, 185, 169, 189, 173, 131, 162, 136, 133 })]
        protected internal override global::com.intuit.cg.fs.fps.report.PhysicalSplitContainer handleSplit(float availableheight, bool allowPageOverflow) {
            // Held as 0 or 1 and tested against zero further down.
            int overflowAllowed = allowPageOverflow ? 1 : 0;
            com.intuit.cg.fs.fps.report.PhysicalPortraitFrame fitting = this.getCopyAsSplit();
            com.intuit.cg.fs.fps.report.PhysicalPortraitFrame remaining = this.getCopyAsSplit();
            // Gathers header copies from headers placed in the fitting piece. They are put in
            // front of the remaining piece only when a child splits and leaves a remainder.
            global::java.util.stream.Stream.Builder headerCopies = global::java.util.stream.Stream.builder();
            // Every footer child is listed up front so that space can be reserved for all of them
            // before any is reached.
            global::java.util.List footers = (global::java.util.List)(object)base.children.stream().filter((global::java.util.function.Predicate)(object)new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.FooterFilter()).collect(global::java.util.stream.Collectors.toList());
            // Footer heights are summed as doubles and narrowed to float. Example: footers of 10
            // and 15 reserve 25.
            float footerHeight = ((global::java.lang.Double)(object)((global::java.util.Collection)footers).stream().collect(global::java.util.stream.Collectors.summingDouble((global::java.util.function.ToDoubleFunction)(object)new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.ElementHeightToDouble()))).floatValue();
            int overflowInFittingPiece = 0;
            int lateSplitInRemainingPiece = 0;
            // Set to 0 once the fitting piece is closed. From then on, every child goes to the
            // remaining piece.
            int filling = 1;
            // Padding is taken off first, so only content space is compared against child heights.
            float spaceLeft = base.removeVerticalPadding(availableheight);
            global::java.util.Iterator iterator = base.children.iterator();
            while (iterator.hasNext()) {
                com.intuit.cg.fs.fps.report.PhysicalReportElement element = (global::com.intuit.cg.fs.fps.report.PhysicalReportElement)(object)iterator.next();
                // A child that must start a new page ends filling at once, even if it is the first
                // child. Its page-break flag is cleared so that it does not force another break
                // when the remaining piece is laid out.
                if (element.isPageBreakBefore()) {
                    filling = 0;
                    element.clearPageBreakBefore();
                    remaining.addChild(element);
                } else if (filling != 0) {
                    float elementHeight = element.getHeight();
                    // When a footer is itself reached, it leaves the pending list and its height
                    // is no longer reserved, since it is now measured as an ordinary child.
                    // Example: with 25 reserved, reaching the 10-high footer lowers the reserve to
                    // 15.
                    if (element.isFooter()) {
                        footers.remove((object)element);
                        footerHeight = footerHeight - elementHeight;
                    }
                    // A child fits only if it is no taller than the space left after the footer
                    // reserve and has no page break inside it. Example: 100 left and 20 reserved
                    // means a child of 80 fits and a child of 81 is split.
                    if (elementHeight <= spaceLeft - footerHeight && !element.containsPageBreak()) {
                        fitting.addChild(element);
                        spaceLeft = spaceLeft - elementHeight;
                        if (element.isHeader()) {
                            // Each header that fits is copied so that it can be repeated at the
                            // top of the remaining piece.
                            headerCopies.add((object)element.getCopyAsHeader());
                        }
                        // A child that forces a break after itself is still placed, but nothing
                        // after it joins the fitting piece.
                        if (element.isPageBreakAfter()) {
                            filling = 0;
                        }
                    } else {
                        // Overflow is offered only if the caller allows it and the fitting piece
                        // is still empty, so only a child that would open the page may overflow
                        // it.
                        int overflowHere = overflowAllowed == 0 || !((global::com.intuit.cg.fs.fps.report.PhysicalFrame)fitting).isEmpty() ? 0 : 1;
                        // The child is split with the same footer-reduced space used in the fit
                        // test above.
                        com.intuit.cg.fs.fps.report.PhysicalSplitContainer split = element.split(spaceLeft - footerHeight, overflowHere != 0);
                        // These flags are set at most once, because filling stops right after this
                        // branch, so the returned flags are those of this single split.
                        overflowInFittingPiece = split.isOverflowInFittingPiece() ? 1 : 0;
                        lateSplitInRemainingPiece = split.isLateSplitInRemainingPiece() ? 1 : 0;
                        // A split may leave nothing that fits, in which case the fitting piece
                        // gets no part of this child.
                        if (split.hasPieceThatFits()) {
                            fitting.addChild(split.getPieceThatFits());
                        }
                        global::java.util.List pendingFooters = footers;
                        global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame footerReceiver = fitting;
                        global::java.util.Objects.requireNonNull((object)footerReceiver);
                        ((global::java.lang.Iterable)pendingFooters).forEach((global::java.util.function.Consumer)(object)new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.ChildAdder(footerReceiver));
                        if (split.hasPieceThatRemains()) {
                            // The builder is built only here, and this branch runs at most once,
                            // so it is never built twice.
                            global::java.util.stream.Stream headers = headerCopies.build();
                            com.intuit.cg.fs.fps.report.PhysicalPortraitFrame headerReceiver = remaining;
                            global::java.util.Objects.requireNonNull((object)headerReceiver);
                            headers.forEach((global::java.util.function.Consumer)(object)new com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.ChildAdder(headerReceiver));
                            // Header copies are added first, so the remainder of the split child
                            // appears under the repeated headers.
                            remaining.addChild(split.getPieceThatRemains());
                        }
                        filling = 0;
                    }
                } else {
                    // Every child after the point where filling stopped is moved unchanged, in
                    // order.
                    remaining.addChild(element);
                }
            }
            // Both pieces are returned even if one of them has no children.
            return new com.intuit.cg.fs.fps.report.PhysicalSplitContainer(fitting, remaining, overflowInFittingPiece != 0, lateSplitInRemainingPiece != 0);
        }
        
        /// <summary>
        /// The first child starts at the top of the region: the origin moved up by the region's
        /// height.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(192)]
        public override global::com.intuit.cg.fs.fps.api.pdf.PdfPoint firstChildAnchor(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion region) {
            return region.getOrigin().offset(0f, region.getHeight());
        }
        
        /// <summary>
        /// The next child starts where the previous child's region begins, its bottom edge, so
        /// children stack with no gap between them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(198)]
        public override global::com.intuit.cg.fs.fps.api.pdf.PdfPoint nextChildAnchor(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion currentChildRegion) {
            return currentChildRegion.getOrigin();
        }
        
        /// <summary>
        /// The child's region hangs down from the anchor by the child's own height. Example: anchor
        /// (0, 700) and height 50 give origin (0, 650), which is also the next anchor. parentHeight
        /// is not used.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 90, 103, 103, 110 })]
        public override global::com.intuit.cg.fs.fps.api.pdf.PdfRegion childRegionFromAnchor(global::com.intuit.cg.fs.fps.api.pdf.PdfPoint anchor, global::com.intuit.cg.fs.fps.report.PhysicalReportElement child, float parentHeight) {
            float width = child.getWidth();
            float height = child.getHeight();
            global::com.intuit.cg.fs.fps.api.pdf.PdfPoint origin = anchor.offset(0f, -height);
            return new com.intuit.cg.fs.fps.api.pdf.PdfRegion(origin, width, height);
        }
        
        /// <summary>
        /// Returns getCopyAsLateSplit typed as the base element type, for callers that work with
        /// PhysicalReportElement.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(28)]
        public virtual global::com.intuit.cg.fs.fps.report.PhysicalReportElement getCopyAsLateSplitElement() {
            return getCopyAsLateSplit();
        }
        
        /// <summary>
        /// Returns getCopyAsSplit typed as the base element type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(28)]
        public virtual global::com.intuit.cg.fs.fps.report.PhysicalReportElement getCopyAsSplitElement() {
            return getCopyAsSplit();
        }
        
        /// <summary>
        /// Ensures PhysicalFrame's static state is set up before this class is used.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        static PhysicalPortraitFrame() {
            global::com.intuit.cg.fs.fps.report.PhysicalFrame.ensureInitialized();
        }
        
        /// <summary>
        /// Mapping function for postProcess that ties each shape to this frame and the width
        /// computed once there.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class ChildProcessor : global::java.util.function.Function {
            internal ChildProcessor(global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame frame, float availableWidth) {
                this.frame = frame;
                this.availableWidth = availableWidth;
            }
            
            public object apply(object element) {
                return this.frame.processElement(this.availableWidth, (global::com.intuit.cg.fs.fps.ml.report.RptShapeBase)element);
            }
            
            /// <summary>
            /// The composition helpers in these nested classes delegate to the default combinators
            /// of java.util.function and add no behaviour of their own.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before) {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, before);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after) {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, after);
            }
            
            private readonly global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame frame;
            
            private readonly float availableWidth;
        }
        
        /// <summary>
        /// Drops the null results of processChild before they are added as children.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class NonNullElementFilter : global::java.util.function.Predicate {
            
            public bool test(object element) {
                return global::java.util.Objects.nonNull((object)(global::com.intuit.cg.fs.fps.report.PhysicalReportElement)element);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other) {
                return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate() {
                return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other) {
                return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)this, other);
            }
        }
        
        /// <summary>
        /// Appends each element it receives to the frame it was created with. It moves children,
        /// footers and header copies into a copy or into this frame.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class ChildAdder : global::java.util.function.Consumer {
            internal ChildAdder(global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame frame) {
                this.frame = frame;
            }
            
            public void accept(object element) {
                this.frame.addChild((global::com.intuit.cg.fs.fps.report.PhysicalReportElement)element);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after) {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
            }
            
            private readonly global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame frame;
        }
        
        /// <summary>
        /// Keeps only non-empty children for the height sum.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class NonEmptyElementFilter : global::java.util.function.Predicate {
            
            public bool test(object element) {
                return global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.isNotEmpty((global::com.intuit.cg.fs.fps.report.PhysicalReportElement)element);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other) {
                return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate() {
                return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other) {
                return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)this, other);
            }
        }
        
        /// <summary>
        /// Turns each child into its boxed height for the reduction in getHeight.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class ElementHeightMapper : global::java.util.function.Function {
            
            public object apply(object element) {
                return global::java.lang.Float.valueOf(((global::com.intuit.cg.fs.fps.report.PhysicalReportElement)element).getHeight());
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before) {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, before);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after) {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, after);
            }
        }
        
        /// <summary>
        /// Adds two boxed heights through addHeights.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class FloatSumOperator : global::java.util.function.BinaryOperator {
            
            public object apply(object first, object second) {
                return global::com.intuit.cg.fs.fps.report.PhysicalPortraitFrame.addHeights((global::java.lang.Float)first, (global::java.lang.Float)second);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.BiFunction andThen(global::java.util.function.Function after) {
                return global::java.util.function.BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
        
        /// <summary>
        /// Selects the footer children whose heights handleSplit reserves.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class FooterFilter : global::java.util.function.Predicate {
            
            public bool test(object element) {
                return ((global::com.intuit.cg.fs.fps.report.PhysicalReportElement)element).isFooter();
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other) {
                return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate() {
                return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other) {
                return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)this, other);
            }
        }
        
        /// <summary>
        /// Gives a child's height as a double for summingDouble in handleSplit.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class ElementHeightToDouble : global::java.util.function.ToDoubleFunction {
            
            public double applyAsDouble(object element) {
                return ((global::com.intuit.cg.fs.fps.report.PhysicalReportElement)element).getHeight();
            }
        }
    }
}
#pragma warning restore 109
