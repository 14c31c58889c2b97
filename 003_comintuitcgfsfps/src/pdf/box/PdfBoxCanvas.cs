/*
 * Draws onto one PDF page through a PDFBox content stream that the constructor opens in append
 * mode and close finishes. Most public methods wrap a private method that may throw IOException in
 * a small nested runnable, consumer, supplier or function and run it through PdfThrowing or
 * ThrowingConsumer.wrap, so the public methods do not declare IOException. The canvas caches the
 * current font, size, text colour and horizontal scaling so that repeated equal requests write
 * nothing. Applying an extended graphics state clears the font and colour caches. Text measurement
 * reads the cached font, so applyFont must run before getEffectiveTextWidth, scaleToFit or
 * trimToFit.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using ikvm.runtime;
using Object = System.Object;
using String = System.String;
using Exception = System.Exception;

namespace com.intuit.cg.fs.fps.pdf.box{
    using com.intuit.cg.fs.fps.api.pdf;
    using com.intuit.cg.fs.fps.util;
    
    /// <summary>
    /// Holds one PDFBox content stream for one page plus a small cache of text state. Every call
    /// appends operators to that stream in call order, so each saveState must be paired with a
    /// restoreState. The stream is opened in the constructor, not on first use, so each instance
    /// must be closed through close or Dispose once drawing on the page is done.
    /// </summary>
    [Implements(new string[] { "com.intuit.cg.fs.fps.api.pdf.PdfCanvas" })]
    public class PdfBoxCanvas : java.lang.Object, PdfCanvas, AutoCloseable
    {
        // The document the stream was opened against. It is kept so that images built from bytes
        // become objects of this same document. It is set once, after a null check, in the
        // constructor.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private org.apache.pdfbox.pdmodel.PDDocument document;
        // The open page content stream that receives every operator. Several public methods copy
        // it into a local and null-check it before building their nested runner, so a null stream
        // fails at that point with NullPointerException rather than inside the runner.
        private org.apache.pdfbox.pdmodel.PDPageContentStream canvas;
        // The font last sent with setFont. It is null at construction and after an extended
        // graphics state is applied. applyFont compares against it to skip redundant writes, and
        // the width methods call it directly, so they throw NullPointerException while it is null.
        private PdfFont currentFont;
        // The size that went with currentFont, stored after applyFont has replaced a zero size
        // with 10. A value of 0 means no font has been sent since construction or since the last
        // graphics state was applied.
        private float currentFontSize;
        // The text fill colour last written by the three-argument applyFont, held as an optional
        // name-or-RGB string. Empty is itself a real choice, written as black, so the cache
        // compares Optionals, not strings. At start an empty request writes nothing because a
        // fresh PDF fill colour is already black.
        [Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
        private Optional currentFontColor;
        // Horizontal text scaling as a percentage, where 100 means unscaled, which is also the PDF
        // default. getEffectiveTextWidth multiplies measured widths by it, so a value of 80 turns
        // a 200-point width into 160.
        private float currentHorizontalScaling;
        private const string DEFAULT_IMAGE_TYPE = "jpg";
        
        // Runs applyGraphicsStateOrThrow through a GraphicStateConsumer so that its IOException is
        // handled by PdfThrowing. Besides writing the state, that method clears the font and
        // colour caches, so the next applyFont call writes setFont again even for the same font
        // and size.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 33, 120 })]
        public virtual void applyGraphicState(org.apache.pdfbox.pdmodel.graphics.state.PDExtendedGraphicsState graphicState)
        {
            PdfThrowing.consumer((ThrowingConsumer) new PdfBoxCanvas.GraphicStateConsumer(this)).accept((Object) graphicState);
        }
        
        // Writes setFont only when the font, compared with equals, or the normalised size,
        // compared with FloatUtil.areEqual, differs from the cached pair. The cache is updated
        // before the write is attempted. If the write then fails, the cache already holds the new
        // values.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 75, 147, 156, 103, 103, 103, 154 })]
        public virtual void applyFont(PdfFont font, float size)
        {
            // A size that FloatUtil.isZero accepts is replaced by 10, and any other size is used
            // as given. So applyFont(f, 0) followed by applyFont(f, 10) writes setFont only once.
            float x = !FloatUtil.isZero((float) size) ?  (float) size : 10.0F;
            if (!java.lang.Object.instancehelper_equals((Object) font, (Object) currentFont) || !FloatUtil.areEqual(x, currentFontSize)){
                currentFont = font;
                currentFontSize = x;
                // The downcast reaches the PDFBox font behind the abstraction. Any other PdfFont
                // implementation fails here with ClassCastException, after currentFont and
                // currentFontSize have already been overwritten.
                PdfBoxFont font1 = (PdfBoxFont) (Object) font;
                PdfThrowing.consumer((ThrowingConsumer) new PdfBoxCanvas.FontConsumer(this, x)).accept((Object) font1);
            }
        }
        
        // Pushes the graphics state with the q operator. Each call must be matched by
        // restoreState, because PDF content requires balanced q/Q pairs; clipTo and
        // drawTemplateOrThrow keep their own pairs balanced. The Java-side caches of font, colour
        // and scaling are not part of this push.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 18, 127, 4 })]
        public virtual void saveState()
        {
            // The stream is captured in a local so that the runnable holds the stream itself
            // rather than the canvas. The null check makes a missing stream fail here.
            org.apache.pdfbox.pdmodel.PDPageContentStream contentStream = canvas;
            Objects.requireNonNull((Object) (org.apache.pdfbox.pdmodel.PDPageContentStream) contentStream);
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.SaveStateRunnable(contentStream)).run();
        }
        
        // Pops, with Q, the state pushed by the latest unmatched saveState. This undoes any clips,
        // transforms, line widths, colours and text state set since that push.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 24, 127, 4 })]
        public virtual void restoreState()
        {
            org.apache.pdfbox.pdmodel.PDPageContentStream contentStream = canvas;
            Objects.requireNonNull((Object) (org.apache.pdfbox.pdmodel.PDPageContentStream) contentStream);
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.RestoreStateRunnable(contentStream)).run();
        }
        
        // Appends a rounded-rectangle path that runs counter-clockwise from the bottom edge. Each
        // straight edge is shortened by radius at both ends, and the edges are joined by four
        // cubic quarter-arcs. The path ends back at its start point without a closepath operator,
        // and nothing is painted here. The radius is expected to be at most half the smaller side;
        // a larger radius makes the shortened edges reverse direction.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] {
            160, 183, 102, 116, 120, 127, 25, 125, 127, 40,
            121, 127, 28, 116, 127, 15
        })]
        private void roundRectangle(float x, float y, float width, float height, float radius)
        {
            // Each control point lies 0.4477 * radius from its corner, which is 1 - 0.4477 =
            // 0.5523 times radius from the arc's end point. That is the common cubic approximation
            // of a quarter circle. With radius 10 at the bottom-right corner, the first control
            // point sits 4.477 left of the corner, or 5.523 from where the bottom edge stops.
            float controlOffset = 0.4477F;
            // Starts on the bottom edge just right of the bottom-left arc, for example at (x + 10,
            // y) when the radius is 10.
            this.canvas.moveTo((float) ((double) x + (double) radius), (float) y);
            this.canvas.lineTo((float) ((double) x + (double) width - (double) radius), (float) y);
            // Bottom-right arc, from (x + width - radius, y) up to (x + width, y + radius). Both
            // control points hug the corner (x + width, y).
            this.canvas.curveTo((float) ((double) x + (double) width - (double) radius * (double) controlOffset), (float)
                y, (float) ((double) x + (double) width), (float) ((double) y + (double) radius * (double)
                                                                   controlOffset), (float) ((double) x + (double) width), (float) ((double) y + (double) radius));
            // Right edge, rising to where the top-right arc begins.
            this.canvas.lineTo((float) ((double) x + (double) width), (float) ((double) y + (double)
                                                                               height - (double) radius));
            // Top-right arc, ending on the top edge at (x + width - radius, y + height).
            this.canvas.curveTo((float) ((double) x + (double) width), (float) ((double) y + (double)
                                                                                height - (double) radius * (double) controlOffset), (float) ((double) x + (double) width - (double)
                                                                                                                                   radius * (double) controlOffset), (float) ((double) y + (double) height), (float) ((double) x + (double)
                                                                                                                                                                                                             width - (double) radius), (float) ((double) y + (double) height));
            // Top edge, running leftwards to the start of the top-left arc.
            this.canvas.lineTo((float) ((double) x + (double) radius), (float) ((double) y + (double)
                                                                                height));
            // Top-left arc, ending on the left edge at (x, y + height - radius).
            this.canvas.curveTo((float) ((double) x + (double) radius * (double) controlOffset), (float) (
                (double) y + (double) height), (float) x, (float) ((double) y + (double) height -
                                                                   (double) radius * (double) controlOffset), (float) x, (float) ((double) y + (double) height - (double)
                                                                                                                         radius));
            // Left edge, running down to the start of the bottom-left arc.
            this.canvas.lineTo((float) x, (float) ((double) y + (double) radius));
            // Bottom-left arc back to (x + radius, y), the point where the path began, which
            // closes the outline visually.
            this.canvas.curveTo((float) x, (float) ((double) y + (double) radius * (double) controlOffset), (float)
                                ((double) x + (double) radius * (double) controlOffset), (float) y, (float) ((double) x + (double) radius), (float) y);
        }
        
        // Turns raw image bytes into a PDImageXObject of this document through ImageSupplier, then
        // places it with the region overload. createFromByteArray gets a null name, and PDFBox
        // works out the image format from the bytes. Bytes it cannot read fail inside the
        // supplier, before any drawing operator is written.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 5, 124, 106 })]
        public virtual void drawImage(PdfRegion region, byte[] image)
        {
            org.apache.pdfbox.pdmodel.graphics.image.PDImageXObject image1 = (org.apache.pdfbox.pdmodel.graphics.image.PDImageXObject) (Object) PdfThrowing.supplier((ThrowingSupplier) new PdfBoxCanvas.ImageSupplier(this, image)).get();
            this.drawImage(region, image1);
        }
        
        // Reads the region's left, bottom, width and height first, then draws the image stretched
        // to exactly that box without keeping its aspect ratio. For example, a 400x200 image in a
        // 100x100 region is narrowed four times but shortened only twice. Failures pass through
        // ThrowingConsumer.wrap with DocumentExceptionWrapper as the mapper, which builds a
        // PdfDocumentException from the caught exception.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 11, 103, 103, 103, 135, 127, 1, 106
        })]
        public virtual void drawImage(PdfRegion region,
                                      org.apache.pdfbox.pdmodel.graphics.image.PDImageXObject image)
        {
            float left = region.getLeft();
            float bottom = region.getBottom();
            float width = region.getWidth();
            float height = region.getHeight();
            Consumer consumer = ThrowingConsumer.wrap((ThrowingConsumer) new
                                                     PdfBoxCanvas.DrawImageConsumer(this, left, bottom, width, height), (Function) new PdfBoxCanvas.DocumentExceptionWrapper());
            consumer.accept((Object) image);
        }
        
        // Returns the width of the text in the cached font and size, multiplied by the horizontal
        // scaling percentage when that is not 100. For example, a raw width of 120 at scaling 75
        // gives 120 * 75 / 100 = 90. currentFont must be set, otherwise this throws
        // NullPointerException. After applyGraphicState or applyWatermarkState, that means calling
        // applyFont again first.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 39, 115, 146, 145
        })]
        public virtual float getEffectiveTextWidth(String text)
        {
            float num = this.currentFont.getEffectiveWidth(text, this.currentFontSize);
            if (!FloatUtil.areEqual(this.currentHorizontalScaling, 100f))
                num = (float) ((double) num * (double) this.currentHorizontalScaling / 100.0);
            return num;
        }
        
        // Draws the template's PDFBox form XObject with its origin moved to (x, y). The
        // translation sits between a save and a restore of the graphics state, so it affects only
        // this form, and later drawing keeps the previous coordinate system. The template must be
        // a PdfBoxTemplate, otherwise the cast throws ClassCastException.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] {
            161, 112, 103, 135, 102, 140, 107, 113, 108, 109
        })]
        private void drawTemplateOrThrow(PdfTemplate template, float x, float y)
        {
            PdfBoxTemplate pdfBoxTemplate = (PdfBoxTemplate) template;
            org.apache.pdfbox.pdmodel.graphics.form.PDFormXObject actual = pdfBoxTemplate
                .getActual();
            // Holds only a translation, which is converted to a PDFBox Matrix for the cm operator.
            // For example, x = 50 and y = 700 move the form's (0, 0) to (50, 700) in the current
            // user space.
            java.awt.geom.AffineTransform affineTransform =
                new java.awt.geom.AffineTransform();
            affineTransform.translate((double) x, (double) y);
            this.canvas.saveGraphicsState();
            this.canvas.transform(new org.apache.pdfbox.util.Matrix(affineTransform));
            this.canvas.drawForm(actual);
            this.canvas.restoreGraphicsState();
        }

        // Writes a single text object: begin text, an offset to the position, the string, end
        // text. Each text object starts from an identity text matrix, so the offset acts as an
        // absolute position in the current user space and consecutive calls do not add up. The
        // string is shown in the font, size, fill colour and horizontal scaling the stream
        // currently holds, so the apply methods must run first.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] { 161, 55, 107, 111, 108, 109 })]
        private void drawTextOrThrow(float xPosition, float yPosition, String text)
        {
            this.canvas.beginText();
            this.canvas.newLineAtOffset(xPosition, yPosition);
            this.canvas.showText(text);
            this.canvas.endText();
        }
        
        // Strokes both diagonals of the region as one path, bottom-left to top-right and then
        // top-left to bottom-right, using a single stroke in the current stroking colour. The line
        // width set here stays in the graphics state for later strokes until it is changed or
        // popped.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] {
            161, 28, 109, 119, 119, 119, 119, 109
        })]
        private void drawXOrThrow(PdfRegion region, float lineWidth)
        {
            this.canvas.setLineWidth(lineWidth);
            this.canvas.moveTo(region.getLeft(), region.getBottom());
            this.canvas.lineTo(region.getRight(), region.getTop());
            this.canvas.moveTo(region.getLeft(), region.getTop());
            this.canvas.lineTo(region.getRight(), region.getBottom());
            this.canvas.stroke();
        }
        
        // Fills a circle of radius r centred on (cx, cy) with four cubic quarter-arcs, going
        // clockwise from the leftmost point (cx - r, cy) through the top, right and bottom points.
        // The factor 0.5523 is the usual control-point ratio for a cubic quarter circle; with r =
        // 10 the first control point is (cx - 10, cy + 5.52). The fill colour is set to black
        // first and stays black afterwards, replacing any colour set with setColorFill. No outline
        // is stroked.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] {
            160, 224, 134, 112, 115, 127, 26, 127, 26, 127,
            26, 127, 26, 109
        })]
        private void drawCircleOrThrow(float cx, float cy, float r)
        {
            this.canvas.setNonStrokingColor(java.awt.Color.BLACK);
            this.canvas.moveTo((float) ((double) cx - (double) r), cy);
            this.canvas.curveTo((float) ((double) cx - (double) r), (float) ((double) cy + 0.552284812927246
                                         * (double) r), (float) ((double) cx - 0.552284812927246 * (double) r), cy + r,
                                cx, cy + r);
            this.canvas.curveTo((float) ((double) cx + 0.552284812927246 * (double) r), cy + r, cx + r, (float)
                                ((double) cy + 0.552284812927246 * (double) r), cx + r, cy);
            this.canvas.curveTo(cx + r, (float) ((double) cy - 0.552284812927246 * (double) r), (float)
                                ((double) cx + 0.552284812927246 * (double) r), cy - r, cx, cy - r);
            this.canvas.curveTo((float) ((double) cx - 0.552284812927246 * (double) r), cy - r, (float)
                                ((double) cx - (double) r), (float) ((double) cy - 0.552284812927246 * (double)
                                                                     r), (float) ((double) cx - (double) r), cy);
            this.canvas.fill();
        }
        
        // Sets the line width and appends one curveTo2 segment that uses the region's bottom-left
        // corner as its second control point and the top-right corner as its end point. It then
        // fills and strokes the path with the current colours.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] {
            160, 204, 109, 127, 4, 107, 141
        })]
        private void drawEllipseAndFillOrThrow(PdfRegion region, float lineWidth)
        {
            this.canvas.setLineWidth(lineWidth);
            this.canvas.curveTo2(region.getLeft(), region.getBottom(), region.getRight(), region
                                 .getTop());
            this.canvas.fillAndStroke();
        }
        
        // Builds the rounded path with roundRectangle from the region's left, bottom, width and
        // height. It then fills the path with the non-stroking colour and outlines it with the
        // stroking colour at lineWidth, in one paint operation.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] {
            160, 176, 109, 127, 1, 109
        })]
        private void drawRoundedRectangleAndFillOrThrow(PdfRegion region, float lineWidth, float radius)
        {
            canvas.setLineWidth(lineWidth);
            roundRectangle(region.getLeft(), region.getBottom(), region.getWidth(), region.getHeight(), radius);
            canvas.fillAndStroke();
        }

        // Appends the region as a rectangle and paints it once with fillAndStroke: the interior
        // takes the current non-stroking colour and the border takes the stroking colour at
        // lineWidth. The border is centred on the edge, so a 2-point line extends 1 point outside
        // the region on every side.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] {
            160, 163, 109, 127, 4, 109
        })]
        private void drawRectangleAndFillOrThrow(PdfRegion region, float lineWidth)
        {
            this.canvas.setLineWidth(lineWidth);
            this.canvas.addRect(region.getLeft(), region.getBottom(), region.getWidth(), region
                                .getHeight());
            this.canvas.fillAndStroke();
        }

        // Outlines the region with explicit moveTo and lineTo calls starting at the bottom-left
        // corner rather than with addRect. Each corner coordinate is read once into a local, so
        // every getter is called only once. Like the other shapes, it leaves lineWidth in the
        // graphics state.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] {
            160, 142, 103, 103, 103, 135, 109, 109, 109, 109,
            109, 109
        })]
        private void drawRectangleOrThrow(PdfRegion region, float lineWidth)
        {
            float left = region.getLeft();
            float bottom = region.getBottom();
            float right = region.getRight();
            float top = region.getTop();
            this.canvas.setLineWidth(lineWidth);
            this.canvas.moveTo(left, bottom);
            this.canvas.lineTo(right, bottom);
            this.canvas.lineTo(right, top);
            this.canvas.lineTo(left, top);
            // The path is closed back to (left, bottom) and then stroked with the current stroke
            // colour. Only the border is drawn; the interior is left as it is.
            this.canvas.closeAndStroke();
        }
        
        // Strokes one straight segment from the start point to the end point in the current
        // stroking colour. The line width is written to the graphics state and stays there. For
        // example, drawLine with width 3 followed by stroke() on another path also draws that path
        // 3 wide, unless a restoreState intervenes.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] {
            160, 128, 110, 111, 112, 109
        })]
        private void drawLineOrThrow(float xStart, float yStart, float xEnd, float yEnd, float
                                     lineWidth)
        {
            this.canvas.setLineWidth(lineWidth);
            this.canvas.moveTo(xStart, yStart);
            this.canvas.lineTo(xEnd, yEnd);
            this.canvas.stroke();
        }
        
        // Opens the page's content stream in APPEND mode, so new operators run after the page's
        // existing content and therefore draw on top of it. The fourth argument turns compression
        // off. The fifth makes PDFBox wrap the existing content in save and restore, so transforms
        // or colours left by that content do not affect this canvas.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(62)]
        private static org.apache.pdfbox.pdmodel.PDPageContentStream createContentStream(org.apache.pdfbox.pdmodel.PDDocument document, org.apache.pdfbox.pdmodel.PDPage page)
        {
            return new org.apache.pdfbox.pdmodel.PDPageContentStream(document, page, org.apache.pdfbox.pdmodel.PDPageContentStream.AppendMode.APPEND, false, true);
        }
        
        // Static helper called by SaveStateRunnable, so the runnable needs only the stream and not
        // the canvas.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(68)]
        private static void saveGraphicsState(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
        {
            contentStream.saveGraphicsState();
        }
        
        // Static helper called by RestoreStateRunnable, so the runnable needs only the stream and
        // not the canvas.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(74)]
        private static void restoreGraphicsState(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
        {
            contentStream.restoreGraphicsState();
        }
        
        // Writes the extended graphics state and then clears the font, size and text-colour
        // caches. Afterwards the next applyFont always sends setFont, and the three-argument form
        // resends any non-empty colour. Until then currentFont is null, so text measurement throws
        // NullPointerException.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] { 38, 108, 103, 107, 107 })]
        private void applyGraphicsStateOrThrow(org.apache.pdfbox.pdmodel.graphics.state.PDExtendedGraphicsState graphicState)
        {
            this.canvas.setGraphicsStateParameters(graphicState);
            this.currentFont = (PdfFont) null;
            this.currentFontSize = 0.0f;
            this.currentFontColor = Optional.empty();
        }
        
        // Concatenates the matrix onto the current transformation with cm. The effect adds up: two
        // translations by (10, 0) move later drawing by 20 until the state is restored.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(110)]
        private static void applyTranslation(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream, org.apache.pdfbox.util.Matrix matrix)
        {
            contentStream.transform(matrix);
        }
        
        // Performs the same cm write as applyTranslation, reached through TransformConsumer when a
        // region carries its own transform.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(119)]
        private static void applyMatrix(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream, org.apache.pdfbox.util.Matrix matrix)
        {
            contentStream.transform(matrix);
        }
        
        // Sends the PDFBox font behind the wrapper together with the size applyFont has already
        // normalised. It is reached only through FontConsumer, after the cache check.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(132)]
        private void applyFontOrThrow(float size, PdfBoxFont font)
        {
            this.canvas.setFont(font.getActual(), size);
        }
        
        // Sets the non-stroking colour, which is used for text and also for later fills and shape
        // interiors. An empty Optional writes gray level 0, which is black. Otherwise the string
        // is turned into a colour by PdfColor.getColor.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
        [LineNumberTable(new byte[] { 102, 136, 210, 157 })]
        private void applyColorOrThrow(Optional color)
        {
            if (!color.isPresent())
                this.canvas.setNonStrokingColor(0.0f);
            else
                this.canvas.setNonStrokingColor(PdfColor.getColor((String) color.get()));
        }
        
        // Writes the horizontal scaling operator with the percentage taken from the boxed Float:
        // 100 is normal width and 50 draws glyphs at half width.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] { 124, 115 })]
        private void applyHorizontalScalingOrThrow(Float horizontalScaling)
        {
            this.canvas.setHorizontalScaling(horizontalScaling.floatValue());
        }
        
        // Appends the region as a rectangle and makes it the clipping path, intersected with any
        // clip already in force. The clip lasts until the enclosing graphics state is restored,
        // which clipTo does in its finally block.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] {
            160, 80, 127, 4, 107, 109
        })]
        private void applyClipOrThrow(PdfRegion region)
        {
            this.canvas.addRect(region.getLeft(), region.getBottom(), region.getWidth(), region
                                .getHeight());
            this.canvas.clip();
        }
        
        // Static helper for FillColorConsumer; the colour arrives already converted by
        // PdfColor.getColor.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(203)]
        private static void setNonStrokingColor(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream, java.awt.Color color)
        {
            contentStream.setNonStrokingColor(color);
        }
        
        // Static helper for FillRunnable; it paints and ends whatever path is currently open on
        // the stream.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(210)]
        private static void fillContentStream(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
        {
            contentStream.fill();
        }
        
        // Static helper for StrokeColorConsumer; the colour arrives already converted by
        // PdfColor.getColor.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(217)]
        private static void setStrokingColor(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream, java.awt.Color color)
        {
            contentStream.setStrokingColor(color);
        }
        
        // Static helper for StrokeRunnable; it outlines and ends whatever path is currently open
        // on the stream.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(225)]
        private static void strokeContentStream(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
        {
            contentStream.stroke();
        }
        
        // Appends the rectangle to the current path without painting it. Callers finish the path
        // with fill, stroke or clip.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(231)]
        private void addRectangleOrThrow(float x, float y, float width, float height)
        {
            canvas.addRect(x, y, width, height);
        }
        
        // Forwarding step between DrawLineRunnable and drawLineOrThrow; it adds no behaviour of
        // its own.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(237)]
        private void drawLineTask(float xStart, float yStart, float xEnd, float yEnd, float lineWidth)
        {
            drawLineOrThrow(xStart, yStart, xEnd, yEnd, lineWidth);
        }
        
        // Forwarding step between DrawRectangleRunnable and drawRectangleOrThrow.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(251)]
        private void drawRectangleTask(PdfRegion region, float lineWidth)
        {
            drawRectangleOrThrow(region, lineWidth);
        }
        
        // Forwarding step between DrawRectangleAndFillRunnable and drawRectangleAndFillOrThrow.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(272)]
        private void drawRectangleAndFillTask(PdfRegion region, float lineWidth)
        {
            drawRectangleAndFillOrThrow(region, lineWidth);
        }
        
        // Forwarding step between DrawRoundedRectangleAndFillRunnable and
        // drawRoundedRectangleAndFillOrThrow.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(285)]
        private void drawRoundedRectangleAndFillTask(PdfRegion region, float lineWidth, float radius)
        {
            drawRoundedRectangleAndFillOrThrow(region, lineWidth, radius);
        }
        
        // Forwarding step between DrawEllipseAndFillRunnable and drawEllipseAndFillOrThrow.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(313)]
        private void drawEllipseAndFillTask(PdfRegion region, float lineWidth)
        {
            drawEllipseAndFillOrThrow(region, lineWidth);
        }
        
        // Forwarding step between DrawCircleRunnable and drawCircleOrThrow.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(333)]
        private void drawCircleTask(float cx, float cy, float r)
        {
            drawCircleOrThrow(cx, cy, r);
        }
        
        // Encodes the image as JPEG into an in-memory buffer and returns the bytes. JPEG is lossy,
        // so the embedded pixels can differ slightly from those of the source image.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] { 160, 253, 102, 109 })]
        private byte[] getImageBytes(java.awt.image.BufferedImage bufferedImage)
        {
            java.io.ByteArrayOutputStream baos = new java.io.ByteArrayOutputStream();
            javax.imageio.ImageIO.write((java.awt.image.RenderedImage) bufferedImage, "jpg", (java.io.OutputStream) baos);
            return baos.toByteArray();
        }
        
        // Builds an image XObject belonging to this canvas's document from the raw bytes. The null
        // name argument leaves naming to PDFBox.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(375)]
        private org.apache.pdfbox.pdmodel.graphics.image.PDImageXObject createImageOrThrow(byte[] bytes)
        {
            return org.apache.pdfbox.pdmodel.graphics.image.PDImageXObject.createFromByteArray(document, bytes, null);
        }
        
        // Draws the image scaled to width by height with its lower-left corner at (left, bottom)
        // in the current user space.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(386)]
        private void drawImageOrThrow(float left, float bottom, float width, float height, org.apache.pdfbox.pdmodel.graphics.image.PDImageXObject image)
        {
            canvas.drawImage(image, left, bottom, width, height);
        }
        
        // Forwarding step between DrawXRunnable and drawXOrThrow.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(393)]
        private void drawXTask(PdfRegion region, float lineWidth)
        {
            drawXOrThrow(region, lineWidth);
        }
        
        // Forwarding step between DrawTextRunnable and drawTextOrThrow.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(420)]
        private void drawTextTask(float xPosition, float yPosition, String text)
        {
            drawTextOrThrow(xPosition, yPosition, text);
        }
        
        // Forwarding step between DrawTemplateRunnable and drawTemplateOrThrow.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(477)]
        private void drawTemplateTask(PdfTemplate template, float x, float y)
        {
            drawTemplateOrThrow(template, x, y);
        }
        
        // Static helper for CloseRunnable, which ends this canvas's content stream.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new String[] { "java.io.IOException" })]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(497)]
        private static void closeContentStream(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
        {
            contentStream.close();
        }
        
        // Sets the caches to match a fresh PDF graphics state: no font, size 0, empty text colour
        // and 100 percent scaling. document is null-checked with Objects.requireNonNull. The
        // stream is opened at once through ContentStreamSupplier, so an exception from PDFBox
        // surfaces from the constructor, and a canvas that was built must later be closed.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            9, 232, 56, 103, 107, 107, 235, 70, 145, 127,
            2
        })]
        public PdfBoxCanvas(org.apache.pdfbox.pdmodel.PDDocument document,
                            org.apache.pdfbox.pdmodel.PDPage page)
        {
            this.currentFont = (PdfFont) null;
            this.currentFontSize = 0.0f;
            this.currentFontColor = Optional.empty();
            this.currentHorizontalScaling = 100f;
            this.document = (org.apache.pdfbox.pdmodel.PDDocument) Objects.requireNonNull((Object) document);
            this.canvas = (org.apache.pdfbox.pdmodel.PDPageContentStream) PdfThrowing.supplier((ThrowingSupplier) new PdfBoxCanvas.ContentStreamSupplier(document, page)).get();
        }
        
        // Builds an extended graphics state that sets only the non-stroking alpha constant, then
        // applies it. Later fills and text are drawn with that opacity, for example 0.3 for 30
        // percent, while the stroking alpha is not set here. Going through applyGraphicState also
        // clears the font and colour caches, so call applyFont again before drawing or measuring
        // text. The opacity lasts until the graphics state is restored.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 47, 102, 109, 105 })]
        public virtual void applyWatermarkState(float opacity)
        {
            org.apache.pdfbox.pdmodel.graphics.state.PDExtendedGraphicsState graphicState = new
                                                                                           org.apache.pdfbox.pdmodel.graphics.state.PDExtendedGraphicsState();
            graphicState.setNonStrokingAlphaConstant(Float.valueOf(opacity));
            this.applyGraphicState(graphicState);
        }
        
        // Moves the origin of the user space to the point by writing a translation with cm. For
        // example, translating to (100, 50) makes drawText(0, 0, ...) land at the former (100,
        // 50). The shift adds up with earlier ones and stays until restoreState, so bracket it
        // with saveState and restoreState when it should be temporary.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            55, 141, 102, 146, 159, 5
        })]
        public virtual void translateToPoint(PdfPoint point)
        {
            // No transform is written when the point equals PdfPoint.ORIGIN.
            if (PdfPoint.ORIGIN.equals((Object) point))
                return;
            // Starting from the identity matrix, the translate call yields the matrix [1 0 0 1 x
            // y].
            org.apache.pdfbox.util.Matrix matrix = new org.apache.pdfbox.util.Matrix();
            
            matrix.translate(point.getX(), point.getY());
            org.apache.pdfbox.pdmodel.PDPageContentStream contentStream = this.canvas;
            
            Objects.requireNonNull((Object) contentStream);
            PdfThrowing.consumer((ThrowingConsumer) new PdfBoxCanvas.TranslateConsumer(contentStream)).accept((Object) matrix);
        }
        
        // Writes the region's optional AffineTransform as a cm operator; a region without a
        // transform writes nothing. MatrixFromTransform converts the AWT transform into a PDFBox
        // Matrix, and TransformConsumer writes it, with failures mapped through
        // DocumentExceptionWrapper. Like translateToPoint, the change adds up and is undone only
        // by restoreState.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 67, 112, 108, 127, 7 })]
        public virtual void applyTransform(PdfRegion region)
        {
            Optional optional = region.getTransform().map((Function) new PdfBoxCanvas.MatrixFromTransform());
            org.apache.pdfbox.pdmodel.PDPageContentStream contentStream = this.canvas;
            
            Objects.requireNonNull((Object) contentStream);
            optional.ifPresent(ThrowingConsumer.wrap((ThrowingConsumer) new PdfBoxCanvas.TransformConsumer(contentStream), (Function) new PdfBoxCanvas.DocumentExceptionWrapper()));
        }

        // Applies the font and size through the two-argument applyFont, then writes the text
        // colour only when the requested Optional differs from the cached one. The cache is
        // updated only after the colour write returns, so a failed write leaves the old value
        // cached. Two calls with equal colour strings write the colour once; switching to empty
        // afterwards writes black.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("(Lcom/intuit/cg/fs/fps/api/pdf/PdfFont;FLjava/util/Optional<Ljava/lang/String;>;)V")]
        [LineNumberTable(new byte[] { 89, 201, 142, 118, 135 })]
        public virtual void applyFont(PdfFont font, float size, Optional color)
        {
            applyFont(font, (float) size);
            if (!this.currentFontColor.equals((Object) color)){
                PdfThrowing.consumer((ThrowingConsumer) new PdfBoxCanvas.ColorConsumer(this)).accept((Object) color);
                this.currentFontColor = color;
            }
        }
        
        // Does nothing when FloatUtil.areEqual finds the value equal to the cached percentage.
        // Otherwise it updates the cache first and then writes the operator, so
        // getEffectiveTextWidth and trimToFit see the new percentage straight away.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 115, 143, 104, 158 })]
        public virtual void applyHorizontalScaling(float horizontalScaling)
        {
            if (FloatUtil.areEqual((float) horizontalScaling, this.currentHorizontalScaling))
                return;
            this.currentHorizontalScaling = (float) horizontalScaling;
            PdfThrowing.consumer((ThrowingConsumer) new PdfBoxCanvas.HorizontalScalingConsumer(this)).accept((Object) Float.valueOf((float) horizontalScaling));
        }
        
        // Runs writer against this canvas with drawing limited to the region. It saves the state,
        // sets the clip and calls writer, and restoreState runs in a finally block, so the clip is
        // removed even when clipping or the writer throws. Colours, line widths and transforms
        // changed inside the writer are discarded with the clip, but the Java-side caches are not
        // rolled back. Nested clipTo calls intersect their regions.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("(Lcom/intuit/cg/fs/fps/api/pdf/PdfRegion;Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/api/pdf/PdfCanvas;>;)V")]
        [LineNumberTable(new byte[] {
            160, 66, 166, 118, 203, 102, 35, 98, 98
        })]
        public virtual void clipTo(PdfRegion region, Consumer writer)
        {
            this.saveState();
            try
            {
                PdfThrowing.consumer((ThrowingConsumer) new PdfBoxCanvas.ClipConsumer(this)).accept((Object) region);
                writer.accept((Object) this);
            }
            finally
            {
                this.restoreState();
            }
        }
        
        // Converts the name or RGB string with PdfColor.getColor, then writes it as the
        // non-stroking colour for later fills, text and shape interiors. Exceptions from the write
        // are mapped through DocumentExceptionWrapper. currentFontColor is left as it was.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 88, 103, 127, 1, 110
        })]
        public virtual void setColorFill(String nameOrRGB)
        {
            org.apache.pdfbox.pdmodel.PDPageContentStream contentStream = this.canvas;
            Objects.requireNonNull((Object) contentStream);
            Consumer consumer = ThrowingConsumer.wrap((ThrowingConsumer) new PdfBoxCanvas.FillColorConsumer(contentStream), (Function) new PdfBoxCanvas.DocumentExceptionWrapper());
            consumer.accept((Object) PdfColor.getColor(nameOrRGB));
        }
        
        // Fills the current path with the non-stroking colour and ends the path. The path must
        // have been built first, for example with addRectangle.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 96, 127, 4 })]
        public virtual void fill()
        {
            org.apache.pdfbox.pdmodel.PDPageContentStream contentStream = this.canvas;
            Objects.requireNonNull((Object) contentStream);
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.FillRunnable(contentStream)).run();
        }
        
        // Works like setColorFill but sets the stroking colour. That colour is used by stroke,
        // drawLine, drawX, drawRectangle and the outlines of the fill-and-stroke shapes.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 102, 103, 127, 1, 108, 108
        })]
        public virtual void setColorStroke(String nameOrRGB)
        {
            org.apache.pdfbox.pdmodel.PDPageContentStream contentStream = this.canvas;
            Objects.requireNonNull((Object) contentStream);
            Consumer consumer = ThrowingConsumer.wrap((ThrowingConsumer) new PdfBoxCanvas.StrokeColorConsumer(contentStream), (Function) new PdfBoxCanvas.DocumentExceptionWrapper());
            consumer.accept((Object) PdfColor.getColor(nameOrRGB));
        }
        
        // Outlines the current path with the stroking colour and the line width currently in the
        // graphics state, then ends the path.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 111, 127, 4 })]
        public virtual void stroke()
        {
            org.apache.pdfbox.pdmodel.PDPageContentStream contentStream = this.canvas;
            Objects.requireNonNull((Object) contentStream);
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.StrokeRunnable(contentStream)).run();
        }
        
        // Appends a rectangle to the path without painting it; follow it with fill or stroke. x
        // and y give the lower-left corner, so a negative width or height makes the rectangle
        // extend left or down.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 117, 127, 1 })]
        public virtual void addRectangle(float x, float y, float width, float height)
        {
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.AddRectangleRunnable(this, x, y, width, height)).run();
        }
        
        // Runs drawLineOrThrow through DrawLineRunnable so that its IOException is handled by
        // PdfThrowing. The line width passed here stays in effect afterwards.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 123, 127, 4 })]
        public virtual void drawLine(float xStart, float yStart, float xEnd, float yEnd, float
                                     lineWidth)
        {
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.DrawLineRunnable(this, xStart, yStart, xEnd, yEnd, lineWidth)).run();
        }
        
        // Outline-only rectangle; the interior keeps whatever was drawn there before. Runs through
        // DrawRectangleRunnable and PdfThrowing.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 137, 122 })]
        public virtual void drawRectangle(PdfRegion region, float lineWidth)
        {
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.DrawRectangleRunnable(this, region, lineWidth)).run();
        }
        
        // Filled rectangle with a border, run through DrawRectangleAndFillRunnable; set the fill
        // and stroke colours beforehand with setColorFill and setColorStroke.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 158, 122 })]
        public virtual void drawRectangleAndFill(PdfRegion region, float lineWidth)
        {
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.DrawRectangleAndFillRunnable(this, region, lineWidth)).run();
        }
        
        // Filled rounded rectangle with a border, run through DrawRoundedRectangleAndFillRunnable.
        // The radius is passed unchanged to roundRectangle.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 171, 124 })]
        public virtual void drawRoundedRectangleAndFill(PdfRegion region, float lineWidth, float radius)
        {
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.DrawRoundedRectangleAndFillRunnable(this, region, lineWidth, radius)).run();
        }
        
        // Runs drawEllipseAndFillOrThrow through DrawEllipseAndFillRunnable and PdfThrowing.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 199, 122 })]
        public virtual void drawdEllipseAndFill(PdfRegion region, float lineWidth)
        {
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.DrawEllipseAndFillRunnable(this, region, lineWidth)).run();
        }
        
        // Filled black circle centred on (cx, cy), run through DrawCircleRunnable. The fill colour
        // stays black afterwards.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 219, 125 })]
        public virtual void drawCircle(float cx, float cy, float r)
        {
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.DrawCircleRunnable(this, cx, cy, r)).run();
        }
        
        // Converts any AWT Image into JPEG bytes and draws them through the byte-array overload.
        // The image is first painted at (0, 0) onto a new TYPE_INT_RGB BufferedImage of the same
        // size; that type has no alpha channel, so transparency is not carried over. Width and
        // height are read with a null observer, which gives -1 for an image that has not finished
        // loading, and BufferedImage then rejects that size with IllegalArgumentException.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 239, 186, 103, 107, 166, 124, 106
        })]
        public virtual void drawImage(PdfRegion region, java.awt.Image image)
        {
            java.awt.image.BufferedImage convertAWT = new java.awt.image.BufferedImage(image.getWidth((java.awt.image.ImageObserver) null), image.getHeight((java.awt.image.ImageObserver) null), java.awt.image.BufferedImage.TYPE_INT_RGB);
            java.awt.Graphics2D g2d = convertAWT.createGraphics();
            g2d.drawImage(image, 0, 0, (java.awt.image.ImageObserver) null);
            // The Graphics2D is released before encoding, once the pixels have been copied.
            g2d.dispose();
            byte[] bytes = (byte[]) PdfThrowing.function((ThrowingFunction) new PdfBoxCanvas.ImageBytesFunction(this)).apply((Object) convertAWT);
            this.drawImage(region, bytes);
        }
        
        // Draws both diagonals of the region, run through DrawXRunnable; useful as a box
        // cross-out. The line width stays in effect afterwards.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 23, 122 })]
        public virtual void drawX(PdfRegion region, float lineWidth)
        {
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.DrawXRunnable(this, region, lineWidth)).run();
        }
        
        // Draws the string at the given position in the current text state, run through
        // DrawTextRunnable. Call applyFont first so the stream has a font.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 50, 124 })]
        public virtual void drawText(float xPosition, float yPosition, String text)
        {
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.DrawTextRunnable(this, xPosition, yPosition, text)).run();
        }
        
        // Returns the horizontal scaling percentage that would make the text fit the region's
        // width in the cached font and size; it does not apply that percentage. Text that already
        // fits gets 100, and wider text gets 100 * width / textWidth, so 250 points in a 200-wide
        // region gives 80. Unlike getEffectiveTextWidth it ignores the scaling in force, so the
        // result is an absolute value for applyHorizontalScaling. currentFont must be set.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 64, 134, 179, 103, 132, 140
        })]
        public virtual float scaleToFit(PdfRegion region, String text)
        {
            float horizontalScaling = 100.0f;
            float effectiveWidth = this.currentFont.getEffectiveWidth(text, this.currentFontSize);
            float width = region.getWidth();
            if ((double) effectiveWidth > (double) width)
                horizontalScaling = (float) (100.0 * (double) width / (double) effectiveWidth);
            return horizontalScaling;
        }
        
        // Shortens the text with the justification's trim until its scaled width fits the region
        // width plus a 0.01 tolerance, or until one character is left. Text that already fits, or
        // has at most one character, is returned unchanged. It first jumps close to the target by
        // assuming every character is equally wide, then trims one character at a time. Which end
        // loses characters is up to justification.trim.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 80, 98, 136, 103, 186, 117, 141, 112, 200,
            148, 105, 170
        })]
        public virtual String trimToFit(PdfRegion region, String text, PdfJustification justification)
        {
            String str = text;
            float effectiveTextWidth = this.getEffectiveTextWidth(text);
            float width = region.getWidth();
            if ((double) effectiveTextWidth > (double) width + 0.0100000007450581 && java.lang.String.instancehelper_length(str) > 1)
            {
                // Estimates how many characters fit, assuming equal character widths, plus one so
                // that the single-step loop finishes the job. For example, 20 characters measuring
                // 150 in a width of 100 give (int)(20 * 100 / 150) + 1 = 13 + 1 = 14, so 6
                // characters are trimmed at once.
                int charsToKeep = (int) ((float) (java.lang.String.instancehelper_length(str) * width) / effectiveTextWidth) + 1;
                // The jump is skipped when the estimate would keep everything or at most one
                // character. For example, 2 characters measuring 300 in a width of 100 give
                // (int)(0.67) + 1 = 1, so only the loop runs.
                if (charsToKeep < java.lang.String.instancehelper_length(str) && charsToKeep > 1)
                {
                    str = justification.trim(str, java.lang.String.instancehelper_length(str) - charsToKeep);
                    effectiveTextWidth = this.getEffectiveTextWidth(str);
                }
                // Re-measures after each single-character trim. It stops at one character even
                // when that character is still wider than the region.
                while ((double) effectiveTextWidth > (double) width + 0.0100000007450581 && java.lang.String.instancehelper_length(str) > 1)
                {
                    str = justification.trim(str, 1);
                    effectiveTextWidth = this.getEffectiveTextWidth(str);
                }
            }
            return str;
        }
        
        // Places the template's form with its origin at (x, y), run through DrawTemplateRunnable.
        // The translation does not outlast the call.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 107, 124 })]
        public virtual void drawTemplate(PdfTemplate template, float x, float y)
        {
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.DrawTemplateRunnable(this, template, x, y)).run();
        }
        
        // Closes the content stream, which finishes this canvas's drawing on the page.
        // IDisposable.Dispose calls this method too, so a using block has the same effect.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 127, 127, 4 })]
        public virtual void close()
        {
            org.apache.pdfbox.pdmodel.PDPageContentStream contentStream = this.canvas;
            Objects.requireNonNull((Object) contentStream);
            PdfThrowing.runable((ThrowingRunnable) new PdfBoxCanvas.CloseRunnable(contentStream)).run();
        }
        
        // Forwards to the PdfCanvas default implementation with this canvas as the receiver. The
        // forwarders below follow the same pattern, each for its own interface method.
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual void saveStateIfTransformed(PdfRegion region)
        {
            PdfCanvas.__DefaultMethods.saveStateIfTransformed(this, region);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual void restoreStateIfTransformed(PdfRegion region)
        {
            PdfCanvas.__DefaultMethods.restoreStateIfTransformed(this, region);
        }
        
        // Colour given as a plain string; the default implementation receives this canvas and the
        // string unchanged.
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual void applyFont(PdfFont font, float size, String color)
        {
            PdfCanvas.__DefaultMethods.applyFont(this, font, size, color);
        }
        
        // Region-based text drawing is handled entirely by the interface default, which is passed
        // this canvas.
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual void drawText(PdfRegion region, String text, PdfJustification justification)
        {
            PdfCanvas.__DefaultMethods.drawText((PdfCanvas) this, region, text, justification);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual void drawText(PdfRegion region, String text, PdfJustification justification, float value)
        {
            PdfCanvas.__DefaultMethods.drawText((PdfCanvas) this, region, text, justification, value);
        }
        
        // Scaled-text drawing is handled by the interface default, which is passed this canvas,
        // the region, the text, the justification and the value.
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual void drawScaledText(PdfRegion region, String text, PdfJustification justification, float value)
        {
            PdfCanvas.__DefaultMethods.drawScaledText((PdfCanvas) this, region, text, justification, value);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual void drawScaledText(float x, float y, String text, float value)
        {
            PdfCanvas.__DefaultMethods.drawScaledText((PdfCanvas) this, x, y, text, value);
        }
        
        // Lets C# using statements close the content stream through the same path as close.
        void System.IDisposable.Dispose()
        {
            this.close();
        }
        



        // Supplier used only by the constructor. It captures the document and the page and opens
        // the content stream when getThrows runs; its other members forward to the
        // ThrowingSupplier defaults.
        private sealed class ContentStreamSupplier : ThrowingSupplier
        {
            private readonly org.apache.pdfbox.pdmodel.PDDocument document;
            private readonly org.apache.pdfbox.pdmodel.PDPage page;

            internal ContentStreamSupplier(org.apache.pdfbox.pdmodel.PDDocument document, org.apache.pdfbox.pdmodel.PDPage page)
            {
                this.document = document;
                this.page = page;
            }

            /// <summary>
            /// May throw IOException from opening the stream. The constructor calls it through
            /// PdfThrowing.supplier(...).get().
            /// </summary>
            public Object getThrows()
            {
                return (Object) PdfBoxCanvas.createContentStream(this.document, this.page);
            }

            public Object get()
            {
                return ThrowingSupplier.__DefaultMethods.get(this);
            }

            public Object getOrRethrowAs(Function exceptionMapper)
            {
                return ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, exceptionMapper);
            }

            public Object getOrDefault(Object defaultValue)
            {
                return ThrowingSupplier.__DefaultMethods.getOrDefault((ThrowingSupplier) this, defaultValue);
            }

            public Object getOrDefault(java.util.function.Supplier defaultSupplier)
            {
                return ThrowingSupplier.__DefaultMethods.getOrDefault((ThrowingSupplier) this, defaultSupplier);
            }
        }

        // Runnable for saveState that holds the stream captured when saveState was called.
        private sealed class SaveStateRunnable : ThrowingRunnable
        {
            private readonly org.apache.pdfbox.pdmodel.PDPageContentStream contentStream;

            internal SaveStateRunnable(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
            {
                this.contentStream = contentStream;
            }

            public void runThrows()
            {
                PdfBoxCanvas.saveGraphicsState(this.contentStream);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Runnable for restoreState that holds the stream captured when restoreState was called.
        private sealed class RestoreStateRunnable : ThrowingRunnable
        {
            private readonly org.apache.pdfbox.pdmodel.PDPageContentStream contentStream;

            internal RestoreStateRunnable(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
            {
                this.contentStream = contentStream;
            }

            public void runThrows()
            {
                PdfBoxCanvas.restoreGraphicsState(this.contentStream);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Consumer form of applyGraphicsStateOrThrow. It holds the owning canvas rather than the
        // stream because that method also clears the canvas's caches.
        private sealed class GraphicStateConsumer : ThrowingConsumer
        {
            private readonly PdfBoxCanvas owner;

            internal GraphicStateConsumer(PdfBoxCanvas owner)
            {
                this.owner = owner;
            }

            public void acceptThrows(Object value)
            {
                this.owner.applyGraphicsStateOrThrow((org.apache.pdfbox.pdmodel.graphics.state.PDExtendedGraphicsState) value);
            }

            public void accept(Object value)
            {
                ThrowingConsumer.__DefaultMethods.accept(this, value);
            }

            public void acceptOrRethrowAs(Object value, Function exceptionMapper)
            {
                ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, value, exceptionMapper);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
            }
        }

        // Consumer that writes a translation Matrix as a cm operator; used by translateToPoint
        // with the stream captured at call time.
        private sealed class TranslateConsumer : ThrowingConsumer
        {
            private readonly org.apache.pdfbox.pdmodel.PDPageContentStream contentStream;

            internal TranslateConsumer(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
            {
                this.contentStream = contentStream;
            }

            public void acceptThrows(Object value)
            {
                PdfBoxCanvas.applyTranslation(this.contentStream, (org.apache.pdfbox.util.Matrix) value);
            }

            public void accept(Object value)
            {
                ThrowingConsumer.__DefaultMethods.accept(this, value);
            }

            public void acceptOrRethrowAs(Object value, Function exceptionMapper)
            {
                ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, value, exceptionMapper);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
            }
        }

        // Plain Function that turns an AWT AffineTransform into a PDFBox Matrix. A value of any
        // other type throws ClassCastException.
        private sealed class MatrixFromTransform : Function
        {
            internal MatrixFromTransform()
            {
            }

            public Object apply(Object value)
            {
                return (Object) new org.apache.pdfbox.util.Matrix((java.awt.geom.AffineTransform) value);
            }

            public Function compose(Function before)
            {
                return Function.__n67dba47f1395bfb0dcac5b18((Function) this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__n371e0bbe69d3da72c8a9571a((Function) this, after);
            }
        }

        // Consumer that writes a region's Matrix with cm; applyTransform passes it to
        // Optional.ifPresent through ThrowingConsumer.wrap.
        private sealed class TransformConsumer : ThrowingConsumer
        {
            private readonly org.apache.pdfbox.pdmodel.PDPageContentStream contentStream;

            internal TransformConsumer(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
            {
                this.contentStream = contentStream;
            }

            public void acceptThrows(Object value)
            {
                PdfBoxCanvas.applyMatrix(this.contentStream, (org.apache.pdfbox.util.Matrix) value);
            }

            public void accept(Object value)
            {
                ThrowingConsumer.__DefaultMethods.accept(this, value);
            }

            public void acceptOrRethrowAs(Object value, Function exceptionMapper)
            {
                ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, value, exceptionMapper);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
            }
        }

        // Exception mapper given to ThrowingConsumer.wrap. It builds a PdfDocumentException around
        // the value it receives, which must be a java.lang.Exception for the cast to succeed.
        private sealed class DocumentExceptionWrapper : Function
        {
            internal DocumentExceptionWrapper()
            {
            }

            public Object apply(Object value)
            {
                return (Object) new PdfDocumentException((Exception) (java.lang.Exception) value);
            }

            public Function compose(Function before)
            {
                return Function.__n67dba47f1395bfb0dcac5b18((Function) this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__n371e0bbe69d3da72c8a9571a((Function) this, after);
            }
        }

        // Carries the normalised size, so applyFontOrThrow receives 10 in place of a zero size.
        private sealed class FontConsumer : ThrowingConsumer
        {
            private readonly PdfBoxCanvas owner;
            private readonly float size;

            internal FontConsumer(PdfBoxCanvas owner, float size)
            {
                this.owner = owner;
                this.size = size;
            }

            public void acceptThrows(Object value)
            {
                this.owner.applyFontOrThrow(this.size, (PdfBoxFont) value);
            }

            public void accept(Object value)
            {
                ThrowingConsumer.__DefaultMethods.accept(this, value);
            }

            public void acceptOrRethrowAs(Object value, Function exceptionMapper)
            {
                ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, value, exceptionMapper);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
            }
        }

        // Consumer form of applyColorOrThrow; its value is the Optional colour string from
        // applyFont.
        private sealed class ColorConsumer : ThrowingConsumer
        {
            private readonly PdfBoxCanvas owner;

            internal ColorConsumer(PdfBoxCanvas owner)
            {
                this.owner = owner;
            }

            public void acceptThrows(Object value)
            {
                this.owner.applyColorOrThrow((Optional) value);
            }

            public void accept(Object value)
            {
                ThrowingConsumer.__DefaultMethods.accept(this, value);
            }

            public void acceptOrRethrowAs(Object value, Function exceptionMapper)
            {
                ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, value, exceptionMapper);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
            }
        }

        // Consumer form of applyHorizontalScalingOrThrow; its value is the percentage boxed as a
        // java.lang.Float.
        private sealed class HorizontalScalingConsumer : ThrowingConsumer
        {
            private readonly PdfBoxCanvas owner;

            internal HorizontalScalingConsumer(PdfBoxCanvas owner)
            {
                this.owner = owner;
            }

            public void acceptThrows(Object value)
            {
                this.owner.applyHorizontalScalingOrThrow((Float) value);
            }

            public void accept(Object value)
            {
                ThrowingConsumer.__DefaultMethods.accept(this, value);
            }

            public void acceptOrRethrowAs(Object value, Function exceptionMapper)
            {
                ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, value, exceptionMapper);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
            }
        }

        // Consumer form of applyClipOrThrow; clipTo calls it between saveState and the writer.
        private sealed class ClipConsumer : ThrowingConsumer
        {
            private readonly PdfBoxCanvas owner;

            internal ClipConsumer(PdfBoxCanvas owner)
            {
                this.owner = owner;
            }

            public void acceptThrows(Object value)
            {
                this.owner.applyClipOrThrow((PdfRegion) value);
            }

            public void accept(Object value)
            {
                ThrowingConsumer.__DefaultMethods.accept(this, value);
            }

            public void acceptOrRethrowAs(Object value, Function exceptionMapper)
            {
                ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, value, exceptionMapper);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
            }
        }

        // Consumer that writes an already-converted java.awt.Color as the non-stroking colour.
        private sealed class FillColorConsumer : ThrowingConsumer
        {
            private readonly org.apache.pdfbox.pdmodel.PDPageContentStream contentStream;

            internal FillColorConsumer(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
            {
                this.contentStream = contentStream;
            }

            public void acceptThrows(Object value)
            {
                PdfBoxCanvas.setNonStrokingColor(this.contentStream, (java.awt.Color) value);
            }

            public void accept(Object value)
            {
                ThrowingConsumer.__DefaultMethods.accept(this, value);
            }

            public void acceptOrRethrowAs(Object value, Function exceptionMapper)
            {
                ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, value, exceptionMapper);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
            }
        }

        // Runnable for fill that holds the stream captured when fill was called.
        private sealed class FillRunnable : ThrowingRunnable
        {
            private readonly org.apache.pdfbox.pdmodel.PDPageContentStream contentStream;

            internal FillRunnable(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
            {
                this.contentStream = contentStream;
            }

            public void runThrows()
            {
                PdfBoxCanvas.fillContentStream(this.contentStream);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Consumer that writes an already-converted java.awt.Color as the stroking colour.
        private sealed class StrokeColorConsumer : ThrowingConsumer
        {
            private readonly org.apache.pdfbox.pdmodel.PDPageContentStream contentStream;

            internal StrokeColorConsumer(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
            {
                this.contentStream = contentStream;
            }

            public void acceptThrows(Object value)
            {
                PdfBoxCanvas.setStrokingColor(this.contentStream, (java.awt.Color) value);
            }

            public void accept(Object value)
            {
                ThrowingConsumer.__DefaultMethods.accept(this, value);
            }

            public void acceptOrRethrowAs(Object value, Function exceptionMapper)
            {
                ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, value, exceptionMapper);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
            }
        }

        // Runnable for stroke that holds the stream captured when stroke was called.
        private sealed class StrokeRunnable : ThrowingRunnable
        {
            private readonly org.apache.pdfbox.pdmodel.PDPageContentStream contentStream;

            internal StrokeRunnable(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
            {
                this.contentStream = contentStream;
            }

            public void runThrows()
            {
                PdfBoxCanvas.strokeContentStream(this.contentStream);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Captures the rectangle's corner and size at call time and appends the rectangle through
        // addRectangleOrThrow.
        private sealed class AddRectangleRunnable : ThrowingRunnable
        {
            private readonly PdfBoxCanvas owner;
            private readonly float x;
            private readonly float y;
            private readonly float width;
            private readonly float height;

            internal AddRectangleRunnable(PdfBoxCanvas owner, float x, float y, float width, float height)
            {
                this.owner = owner;
                this.x = x;
                this.y = y;
                this.width = width;
                this.height = height;
            }

            public void runThrows()
            {
                this.owner.addRectangleOrThrow(this.x, this.y, this.width, this.height);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Captures both end points and the line width, then draws the line through drawLineTask.
        private sealed class DrawLineRunnable : ThrowingRunnable
        {
            private readonly PdfBoxCanvas owner;
            private readonly float xStart;
            private readonly float yStart;
            private readonly float xEnd;
            private readonly float yEnd;
            private readonly float lineWidth;

            internal DrawLineRunnable(PdfBoxCanvas owner, float xStart, float yStart, float xEnd, float yEnd, float lineWidth)
            {
                this.owner = owner;
                this.xStart = xStart;
                this.yStart = yStart;
                this.xEnd = xEnd;
                this.yEnd = yEnd;
                this.lineWidth = lineWidth;
            }

            public void runThrows()
            {
                this.owner.drawLineTask(this.xStart, this.yStart, this.xEnd, this.yEnd, this.lineWidth);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Captures the region and the line width for drawRectangleTask.
        private sealed class DrawRectangleRunnable : ThrowingRunnable
        {
            private readonly PdfBoxCanvas owner;
            private readonly PdfRegion region;
            private readonly float lineWidth;

            internal DrawRectangleRunnable(PdfBoxCanvas owner, PdfRegion region, float lineWidth)
            {
                this.owner = owner;
                this.region = region;
                this.lineWidth = lineWidth;
            }

            public void runThrows()
            {
                this.owner.drawRectangleTask(this.region, this.lineWidth);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Captures the region and the line width for drawRectangleAndFillTask.
        private sealed class DrawRectangleAndFillRunnable : ThrowingRunnable
        {
            private readonly PdfBoxCanvas owner;
            private readonly PdfRegion region;
            private readonly float lineWidth;

            internal DrawRectangleAndFillRunnable(PdfBoxCanvas owner, PdfRegion region, float lineWidth)
            {
                this.owner = owner;
                this.region = region;
                this.lineWidth = lineWidth;
            }

            public void runThrows()
            {
                this.owner.drawRectangleAndFillTask(this.region, this.lineWidth);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Captures the region, the line width and the corner radius for
        // drawRoundedRectangleAndFillTask.
        private sealed class DrawRoundedRectangleAndFillRunnable : ThrowingRunnable
        {
            private readonly PdfBoxCanvas owner;
            private readonly PdfRegion region;
            private readonly float lineWidth;
            private readonly float radius;

            internal DrawRoundedRectangleAndFillRunnable(PdfBoxCanvas owner, PdfRegion region, float lineWidth, float radius)
            {
                this.owner = owner;
                this.region = region;
                this.lineWidth = lineWidth;
                this.radius = radius;
            }

            public void runThrows()
            {
                this.owner.drawRoundedRectangleAndFillTask(this.region, this.lineWidth, this.radius);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Captures the region and the line width for drawEllipseAndFillTask.
        private sealed class DrawEllipseAndFillRunnable : ThrowingRunnable
        {
            private readonly PdfBoxCanvas owner;
            private readonly PdfRegion region;
            private readonly float lineWidth;

            internal DrawEllipseAndFillRunnable(PdfBoxCanvas owner, PdfRegion region, float lineWidth)
            {
                this.owner = owner;
                this.region = region;
                this.lineWidth = lineWidth;
            }

            public void runThrows()
            {
                this.owner.drawEllipseAndFillTask(this.region, this.lineWidth);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Captures the centre and the radius for drawCircleTask.
        private sealed class DrawCircleRunnable : ThrowingRunnable
        {
            private readonly PdfBoxCanvas owner;
            private readonly float cx;
            private readonly float cy;
            private readonly float r;

            internal DrawCircleRunnable(PdfBoxCanvas owner, float cx, float cy, float r)
            {
                this.owner = owner;
                this.cx = cx;
                this.cy = cy;
                this.r = r;
            }

            public void runThrows()
            {
                this.owner.drawCircleTask(this.cx, this.cy, this.r);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Function form of getImageBytes. It turns the RGB BufferedImage built by drawImage into
        // JPEG bytes and returns them as an Object that the caller casts back to byte[].
        private sealed class ImageBytesFunction : ThrowingFunction
        {
            private readonly PdfBoxCanvas owner;

            internal ImageBytesFunction(PdfBoxCanvas owner)
            {
                this.owner = owner;
            }

            public Object applyThrows(Object value)
            {
                return (Object) this.owner.getImageBytes((java.awt.image.BufferedImage) value);
            }

            public Object apply(Object value)
            {
                return ThrowingFunction.__DefaultMethods.apply(this, value);
            }

            public Object applyOrRethrowAs(Object value, Function exceptionMapper)
            {
                return ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, value, exceptionMapper);
            }

            public Object applyOrDefault(Object value, java.util.function.Supplier defaultSupplier)
            {
                return ThrowingFunction.__DefaultMethods.applyOrDefault(this, value, defaultSupplier);
            }

            public Function compose(Function before)
            {
                return Function.__n67dba47f1395bfb0dcac5b18((Function) this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__n371e0bbe69d3da72c8a9571a((Function) this, after);
            }
        }

        // Supplier form of createImageOrThrow; it holds the raw bytes until get builds the image
        // XObject.
        private sealed class ImageSupplier : ThrowingSupplier
        {
            private readonly PdfBoxCanvas owner;
            private readonly byte[] bytes;

            internal ImageSupplier(PdfBoxCanvas owner, byte[] bytes)
            {
                this.owner = owner;
                this.bytes = bytes;
            }

            public Object getThrows()
            {
                return (Object) this.owner.createImageOrThrow(this.bytes);
            }

            public Object get()
            {
                return ThrowingSupplier.__DefaultMethods.get(this);
            }

            public Object getOrRethrowAs(Function exceptionMapper)
            {
                return ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, exceptionMapper);
            }

            public Object getOrDefault(Object defaultValue)
            {
                return ThrowingSupplier.__DefaultMethods.getOrDefault((ThrowingSupplier) this, defaultValue);
            }

            public Object getOrDefault(java.util.function.Supplier defaultSupplier)
            {
                return ThrowingSupplier.__DefaultMethods.getOrDefault((ThrowingSupplier) this, defaultSupplier);
            }
        }

        // Holds the box already read from the region, so only the PDImageXObject is passed in when
        // the consumer runs.
        private sealed class DrawImageConsumer : ThrowingConsumer
        {
            private readonly PdfBoxCanvas owner;
            private readonly float left;
            private readonly float bottom;
            private readonly float width;
            private readonly float height;

            internal DrawImageConsumer(PdfBoxCanvas owner, float left, float bottom, float width, float height)
            {
                this.owner = owner;
                this.left = left;
                this.bottom = bottom;
                this.width = width;
                this.height = height;
            }

            public void acceptThrows(Object value)
            {
                this.owner.drawImageOrThrow(this.left, this.bottom, this.width, this.height, (org.apache.pdfbox.pdmodel.graphics.image.PDImageXObject) value);
            }

            public void accept(Object value)
            {
                ThrowingConsumer.__DefaultMethods.accept(this, value);
            }

            public void acceptOrRethrowAs(Object value, Function exceptionMapper)
            {
                ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, value, exceptionMapper);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
            }
        }

        // Captures the region and the line width for drawXTask.
        private sealed class DrawXRunnable : ThrowingRunnable
        {
            private readonly PdfBoxCanvas owner;
            private readonly PdfRegion region;
            private readonly float lineWidth;

            internal DrawXRunnable(PdfBoxCanvas owner, PdfRegion region, float lineWidth)
            {
                this.owner = owner;
                this.region = region;
                this.lineWidth = lineWidth;
            }

            public void runThrows()
            {
                this.owner.drawXTask(this.region, this.lineWidth);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Captures the position and the string for drawTextTask.
        private sealed class DrawTextRunnable : ThrowingRunnable
        {
            private readonly PdfBoxCanvas owner;
            private readonly float xPosition;
            private readonly float yPosition;
            private readonly string text;

            internal DrawTextRunnable(PdfBoxCanvas owner, float xPosition, float yPosition, string text)
            {
                this.owner = owner;
                this.xPosition = xPosition;
                this.yPosition = yPosition;
                this.text = text;
            }

            public void runThrows()
            {
                this.owner.drawTextTask(this.xPosition, this.yPosition, this.text);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Captures the template and its target origin for drawTemplateTask.
        private sealed class DrawTemplateRunnable : ThrowingRunnable
        {
            private readonly PdfBoxCanvas owner;
            private readonly PdfTemplate template;
            private readonly float x;
            private readonly float y;

            internal DrawTemplateRunnable(PdfBoxCanvas owner, PdfTemplate template, float x, float y)
            {
                this.owner = owner;
                this.template = template;
                this.x = x;
                this.y = y;
            }

            public void runThrows()
            {
                this.owner.drawTemplateTask(this.template, this.x, this.y);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }

        // Runnable for close that holds the stream captured when close was called.
        private sealed class CloseRunnable : ThrowingRunnable
        {
            private readonly org.apache.pdfbox.pdmodel.PDPageContentStream contentStream;

            internal CloseRunnable(org.apache.pdfbox.pdmodel.PDPageContentStream contentStream)
            {
                this.contentStream = contentStream;
            }

            public void runThrows()
            {
                PdfBoxCanvas.closeContentStream(this.contentStream);
            }

            public void run()
            {
                ThrowingRunnable.__DefaultMethods.run(this);
            }

            public void runOrRethrowAs(Function exceptionMapper)
            {
                ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
            }
        }
        

    }
}
