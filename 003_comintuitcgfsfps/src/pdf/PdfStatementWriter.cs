/*
 * Turns a set of statement models into one PDF byte array. It splices each statement's report
 * frame into a report modeled from a template, then renders that report with watermarks.
 * writeStatements models the template and hands the result to injectStatements. injectStatements
 * and streamInjectionElements walk the element tree depth-first and replace the first empty
 * RptFrame with one frame per statement. The injected flag is reset by each writeStatements call
 * and shared across that recursion, so at most one insertion happens. writeReport renders the
 * rebuilt report through PdfReportWriter, with PageWatermarkDrawer routing each canvas it is given
 * to drawWatermarks, and turns failures that map to a Java exception into a journal event and an
 * empty array.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.pdf
{
    /// <summary>
    /// An instance can serve several writeStatements calls in turn, because the injected flag is
    /// set afresh at the start of each one.
    /// </summary>
    public sealed class PdfStatementWriter : global::java.lang.Object
    {
        
        public const float HEADER_FONT_SIZE = 9.0F;
        
        public const float INTRODUCTION_FONT_SIZE = 14.0F;
        
        /// <summary>
        /// Template report that RptModeler models again on every writeStatements call with that
        /// call's contexts; nothing here modifies it.
        /// </summary>
        private global::com.intuit.cg.fs.fps.ml.report.RptReport template;
        
        [Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/model/WatermarkModel;>;")]
        private global::com.intuit.cg.fs.fps.util.Container watermarks;
        
        /// <summary>
        /// Text handed to PdfWatermark.drawStatementCustomWatermark after the model watermarks;
        /// what a null or empty value does is decided there.
        /// </summary>
        private string customWatermark;
        
        /// <summary>
        /// True once statements have been spliced in, or from the start when there are none; while
        /// it is true, streamInjectionElements copies elements through without looking inside
        /// frames.
        /// </summary>
        private bool injected;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/intuit/cg/fs/fps/ml/report/RptReport;Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/model/WatermarkModel;>;Ljava/lang/String;)V")]
        [LineNumberTable(new byte[] { 3, 104, 103, 103, 103, 103 })]
        public PdfStatementWriter(global::com.intuit.cg.fs.fps.ml.report.RptReport template, global::com.intuit.cg.fs.fps.util.Container watermarks, string customWatermark)
        {
            this.template = template;
            this.watermarks = watermarks;
            this.customWatermark = customWatermark;
            // Cleared here, but writeStatements sets it again before it is ever read.
            injected = false;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/model/StatementModel;>;Lcom/intuit/cg/fs/fps/context/InputContext;Lcom/intuit/cg/fs/fps/context/OutputContext;)[B")]
        [LineNumberTable(new byte[] { 14, 140, 102, 116, 167, 169 })]
        public byte[] writeStatements(global::com.intuit.cg.fs.fps.util.Container statements, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx)
        {
            // An empty container marks injection as already done, so the template's empty frame
            // stays and no frame is rebuilt. With three statements it starts false, and the first
            // empty frame later becomes three frames.
            injected = statements.isEmpty();
            global::java.util.Optional a = global::java.util.Optional.empty();
            global::com.intuit.cg.fs.fps.model.RptModeler.ensureInitialized();
            global::com.intuit.cg.fs.fps.model.RptModeler rptModeler = new global::com.intuit.cg.fs.fps.model.RptModeler(template, inCtx, outCtx, a);
            global::com.intuit.cg.fs.fps.ml.report.RptReport rptReport = rptModeler.model();
            // Statements go into the modeled report, not into the raw template.
            rptReport = injectStatements(rptReport, statements);
            // Cells whose formatting the modeler deferred are passed along with their
            // OutputContext-to-string functions, so the report writer can produce their text.
            return writeReport(rptReport, rptModeler.getDeferredFormattingCells());
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/intuit/cg/fs/fps/ml/report/RptReport;Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/model/StatementModel;>;)Lcom/intuit/cg/fs/fps/ml/report/RptReport;")]
        [LineNumberTable(new byte[] { 29, 140, 159, 0 })]
        private RptReport injectStatements(RptReport b, Container c)
        {
            // Starts a new report from a shallow copy of b; elements are added in the order
            // streamInjectionElements yields them.
            RptReport.Builder builder = RptReport.builder(b, RptCopyType.SHALLOW);
            streamInjectionElements(b, c).forEach(new PdfStatementWriter.ReportElementAdder(builder));
            return builder.build();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/intuit/cg/fs/fps/ml/report/RptReport;Ljava/util/Map<Lcom/intuit/cg/fs/fps/ml/report/RptCellBase;Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/context/OutputContext;Ljava/lang/String;>;>;)[B")]
        [LineNumberTable(new byte[] { 85, 102, 145, 103, 237, 71, 122, 255, 17, 53, 255, 95, 77, 159, 7, 130, 124, 109, 114, 135 })]
        private byte[] writeReport(RptReport b, java.util.Map c)
        {
            try
            {
                // The PDF is buffered in memory, and the returned array is the whole document.
                java.io.ByteArrayOutputStream a = new java.io.ByteArrayOutputStream();
                PdfDocument a2 = PdfFactoryProvider.getFactory().creator(a).open();
                Exception primary = null;
                try
                {
                    // Page size comes from the report itself, and the same region goes to the
                    // watermark drawer so watermarks are placed against the page being written.
                    PdfRegion a3 = PdfReportWriter.getPageSizeFor(b);
                    java.util.function.Consumer a4 = new PdfStatementWriter.PageWatermarkDrawer(this, a3);
                    PdfReportWriter.write(b, c, a2, a3, a4);
                }
                catch (Exception ex)
                {
                    // The failure is kept so that an exception from close is attached to it as
                    // suppressed rather than replacing it; the original is then rethrown
                    // unchanged.
                    primary = ex;
                    throw;
                }
                finally
                {
                    if (a2 != null)
                    {
                        if (primary != null)
                        {
                            try
                            {
                                a2.close();
                            }
                            catch (Exception closeEx)
                            {
                                global::java.lang.Throwable.instancehelper_addSuppressed(primary, closeEx);
                            }
                        }
                        else
                        {
                            // On the success path, a failure in close propagates to the outer
                            // handler.
                            a2.close();
                        }
                    }
                }
                // Bytes are read only after the document is closed, so anything close writes is
                // included.
                return a.toByteArray();
            }
            catch (Exception ex)
            {
                // Only failures that map to java.lang.Exception are handled here; when the mapping
                // yields null the original exception is rethrown.
                global::java.lang.Exception ex15 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
                if (ex15 == null)
                {
                    throw;
                }
                string text = global::java.lang.String.format("Could not write additional information statement report: %s", new object[] { ex15.getMessage() });
                // The failure is recorded as an INFO event, flagged in-response and loggable,
                // instead of being thrown, so the caller continues.
                DomainEvent event0 = new DomainEvent.Generator(Event.Severity.INFO, text).inResponse(true).loggable(true).generate();
                EventJournal.addEvent(event0);
                // A zero-length array is the only failure signal the caller receives.
                return new byte[0];
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/intuit/cg/fs/fps/ml/report/RptFrameBase;Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/model/StatementModel;>;)Ljava/util/stream/Stream<Lcom/intuit/cg/fs/fps/ml/report/RptShapeBase;>;")]
        [LineNumberTable(new byte[] { 38, 134, 159, 4, 144, 202, 135, 169, 127, 13, 233, 69, 175, 133 })]
        private global::java.util.stream.Stream streamInjectionElements(RptFrameBase b, Container c)
        {
            // Collects the replacement elements for frame b, keeping their original order.
            global::java.util.stream.Stream.Builder builder = global::java.util.stream.Stream.builder();
            global::java.util.Iterator iterator = b.getElements().iterator();
            while (true)
            {
                if (!iterator.hasNext())
                {
                    break;
                }
                RptShapeBase rptShapeBase = (RptShapeBase)iterator.next();
                // Elements pass through untouched when injection has already happened or when they
                // are not frames, so frames after the insertion point are not rebuilt.
                if (injected || !(rptShapeBase is RptFrame))
                {
                    builder.add(rptShapeBase);
                    continue;
                }
                RptFrame rptFrame = (RptFrame)rptShapeBase;
                // The first empty frame reached in depth-first order is the insertion point; it is
                // dropped, and the statement frames take its place.
                if (isInsertionPoint(rptFrame))
                {
                    // Each statement contributes its report, and StreamBuilderAdder casts it to
                    // RptFrame, so every statement report must be an RptFrame.
                    global::java.util.stream.Stream stream = c.stream().map(new PdfStatementWriter.StatementReportMapper());
                    stream.forEach(new PdfStatementWriter.StreamBuilderAdder(builder));
                    // Set only after all statements are added; later empty frames, at this level
                    // or in any enclosing frame, are then kept as they are.
                    injected = true;
                }
                else
                {
                    // Non-empty frames are rebuilt recursively because the insertion point may be
                    // nested. If no empty frame exists anywhere, every frame is rebuilt and no
                    // statements appear.
                    builder.add(injectStatements(rptFrame, c));
                }
            }
            return builder.build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(119)]
        private bool isInsertionPoint(RptFrame b)
        {
            // Emptiness alone decides: any empty frame qualifies, and only the first one reached
            // is used.
            return b.isEmpty();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/intuit/cg/fs/fps/ml/report/RptFrame;Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/model/StatementModel;>;)Lcom/intuit/cg/fs/fps/ml/report/RptFrame;")]
        [LineNumberTable(new byte[] { 74, 140, 159, 0 })]
        private RptFrame injectStatements(RptFrame b, Container c)
        {
            // The same shallow-copy rebuild as the report overload, applied to a nested frame; the
            // result is cast back because the caller adds it where a frame was.
            RptFrame.Builder builder = RptFrame.builder((RptFrameBase)b, RptCopyType.SHALLOW);
            streamInjectionElements(b, c).forEach(new PdfStatementWriter.FrameElementAdder(builder));
            return (RptFrame)builder.build();
        }
        
        [LineNumberTable(new byte[] { 91, 109, 125, 110 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        private void drawWatermarks(PdfRegion b, PdfCanvas c)
        {
            // A fresh page writer is made for each canvas, using default print options and the
            // page region computed in writeReport.
            PdfPageWriter pdfPageWriter = new PdfPageWriter(c, b, new PrintOptions());
            // Model watermarks are drawn first, in container order, followed by the custom text
            // watermark.
            watermarks.forEach(new PdfStatementWriter.WatermarkDrawer(pdfPageWriter));
            global::com.intuit.cg.fs.fps.pdf.PdfWatermark.drawStatementCustomWatermark(c, customWatermark);
        }
        
        /// <summary>
        /// Feeds each streamed element into the report builder in stream order.
        /// </summary>
        [SpecialName]
        private sealed class ReportElementAdder : global::java.util.function.Consumer
        {
            private readonly RptReport.Builder builder;

            internal ReportElementAdder(RptReport.Builder builder)
            {
                this.builder = builder;
            }
            
            public void accept(object t) 
            {
                builder.element((RptShapeBase)t);
            }

            /// <summary>
            /// andThen delegates to the interface's default composition, as it does in each
            /// callback class below.
            /// </summary>
            [SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer A_1)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, A_1);
            }
        }
        
        /// <summary>
        /// Maps a StatementModel to the report it carries; the result's type is checked only when
        /// StreamBuilderAdder casts it.
        /// </summary>
        [SpecialName]
        private sealed class StatementReportMapper : global::java.util.function.Function
        {
            
            internal StatementReportMapper()
            {
            }
            
            public object apply(object x0)
            {
                return ((StatementModel)x0).getReport();
            }
            
            [SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function A_1)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, A_1);
            }
            
            [SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function A_1)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, A_1);
            }
        }
        
        /// <summary>
        /// Appends each statement frame to the element list being built in streamInjectionElements.
        /// </summary>
        [SpecialName]
        private sealed class StreamBuilderAdder : global::java.util.function.Consumer
        {
            private readonly java.util.stream.Stream.Builder builder;
            
            internal StreamBuilderAdder(java.util.stream.Stream.Builder b)
            {
                builder = b;
            }
            
            public void accept(object t)
            {
                builder.add((object)(RptFrame)t);
            }

            [SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer A_1)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, A_1);
            }
        }
        
        /// <summary>
        /// Counterpart of ReportElementAdder for nested frames, feeding elements into an RptFrame
        /// builder.
        /// </summary>
        [SpecialName]
        private sealed class FrameElementAdder : global::java.util.function.Consumer
        {
            private readonly RptFrame.Builder builder;
            
            internal FrameElementAdder(RptFrame.Builder builder)
            {
                this.builder = builder;
            }
            
            public void accept(object t)
            {
                builder.element((RptShapeBase)t);
            }

            [SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer A_1)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, A_1);
            }
        }
        
        /// <summary>
        /// Callback given to PdfReportWriter.write; it passes each canvas it receives, with the
        /// fixed page region, to drawWatermarks on the owning writer.
        /// </summary>
        [SpecialName]
        private sealed class PageWatermarkDrawer : global::java.util.function.Consumer
        {
            private readonly PdfStatementWriter writer;
            
            private readonly PdfRegion region;
            
            internal PageWatermarkDrawer(PdfStatementWriter writer, PdfRegion region)
            {
                this.writer = writer;
                this.region = region;
            }
            
            public void accept(object t)
            {
                writer.drawWatermarks(region, (PdfCanvas)t);
            }

            [SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer A_1)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, A_1);
            }
        }
        
        /// <summary>
        /// Draws one WatermarkModel through the page writer created for the current canvas.
        /// </summary>
        [SpecialName]
        private sealed class WatermarkDrawer : global::java.util.function.Consumer
        {
            
            private readonly PdfPageWriter pageWriter;
            
            internal WatermarkDrawer(PdfPageWriter pageWriter)
            {
                this.pageWriter = pageWriter;
            }
            
            public void accept(object t)
            {
                pageWriter.drawWatermark((WatermarkModel)t);
            }

            [SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer A_1)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, A_1);
            }
        }
    }
}
