/*
 * Writes one form into the output PDF by importing each active page of the form's template and
 * drawing on the imported copy. writeForm opens the template and streams its active pages through
 * WriteActivePageAction to writePage. writePage imports each page with ModifyImportedPageAction as
 * the callback, so modifyPage draws styles, values, watermarks and annotations onto the copy. Each
 * page's overflow forms are then opened and written the same way. All imports go through one
 * appender chosen at construction, which wraps the real document in a data-only adapter when the
 * print options ask for data only. Every opened document and canvas is closed on both success and
 * failure, and a failed close is attached to the original error as suppressed.
 */
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.util;
using java.lang;
using java.util;
using java.util.function;

namespace com.intuit.cg.fs.fps.pdf
{
    public sealed class PdfFormWriter : FormWriter
    {
        /// <summary>
        /// Supplies the print options, template and active pages, and receives the truncation
        /// messages.
        /// </summary>
        private readonly PdfFormModel pdfFormModel;
        /// <summary>
        /// Target of every importPage, flush and freeReader call, for the main form and its
        /// overflow forms alike.
        /// </summary>
        private readonly PdfDocument appender;

        public PdfFormWriter(PdfFormModel pdfFormModel, PdfDocumentWriter documentWriter) : base(documentWriter)
        {
            this.pdfFormModel = pdfFormModel;
            // Decided once here, so every page this writer imports goes through the same target.
            appender = !pdfFormModel.getPrintOptions().isDataOnly()
                ? documentWriter.getPdfDoc()
                : adaptAppenderForDataOnly(documentWriter.getPdfDoc());
        }

        private PdfDocument adaptAppenderForDataOnly(PdfDocument pdfDocument)
        {
            return new PdfDocumentDataOnlyAdapter(pdfDocument);
        }

        private void writePage(PageModel pageModel, PdfDocument pdfDocument)
        {
            // The callback receives the imported PdfPage, so modifyPage draws on the copy and not
            // on the template.
            Consumer action = new ModifyImportedPageAction(this, pageModel);
            appender.importPage(pdfDocument, pageModel.getPhysicalPageNumber(), action);
            // Overflow forms are written right after the page that owns them, so their pages
            // follow it in the output.
            Iterator iterator = pageModel.getOverflowForms().iterator();
            while (iterator.hasNext())
            {
                FormModel overflowForm = (FormModel)iterator.next();
                // Each overflow form has its own template, opened here and closed before the next
                // overflow form starts.
                PdfDocument overflowDocument = overflowForm.getTemplate().getReader().open();
                try
                {
                    // writeOverflowPage calls back into writePage, so overflow forms of overflow
                    // pages are written the same way, depth first.
                    overflowForm.streamActivePages().forEach(new WriteOverflowPageAction(this, overflowDocument));
                    // Flush and freeReader run only after every overflow page has been imported.
                    // If an import throws, both are skipped and the document is only closed.
                    appender.flush();
                    appender.freeReader(overflowDocument);
                }
                catch (System.Exception ex)
                {
                    if (overflowDocument != null)
                    {
                        try
                        {
                            overflowDocument.close();
                        }
                        catch (System.Exception closeEx)
                        {
                            // A failing close is recorded on the original exception instead of
                            // replacing it, and the original is rethrown.
                            Throwable.instancehelper_addSuppressed(ex, closeEx);
                        }
                    }

                    throw;
                }

                // Close on the success path. The catch above closes on failure, so the document is
                // closed exactly once either way.
                if (overflowDocument != null)
                {
                    overflowDocument.close();
                }
            }
        }

        private void modifyPage(PdfPage pdfPage, PageModel pageModel)
        {
            PdfCanvas canvas = pdfPage.getCanvas();
            try
            {
                PrintOptions printOptions = pdfFormModel.getPrintOptions();
                // The page writer's region comes from the crop box as normalised by the page, not
                // from the page's raw size.
                PdfRegion region = pdfPage.normalizePageSize(pdfPage.getCropBox());
                PdfPageWriter pdfPageWriter = new PdfPageWriter(canvas, region, printOptions);
                // The two translations run in order before anything is drawn: first to the crop
                // box origin, then by the print options' data render offset.
                pdfPageWriter.translateToPoint(pdfPage.getCropBox().getOrigin());
                pdfPageWriter.translateToPoint(printOptions.getDataRenderOffset());
                // Drawing order is styles, data values, watermarks, annotations and then the
                // legacy watermark, so each later group is drawn after the earlier ones.
                Set styles = pageModel.getStyles();
                ((Iterable)styles).forEach(new RenderStyleAction(pdfPageWriter));
                Set data = pageModel.getData();
                ((Iterable)data).forEach(new RenderValueAction(pdfPageWriter));
                java.util.stream.Stream watermarks = pageModel.streamWatermarks();
                watermarks.forEach(new DrawWatermarkAction(pdfPageWriter));
                java.util.stream.Stream annotations = pageModel.streamAnnotations();
                annotations.forEach(new DrawAnnotationAction(pdfPageWriter));
                pdfPageWriter.drawLegacyWatermark(pageModel.getLegacyWatermark());
                // Read only after all drawing, so it holds every truncation the page writer
                // recorded for this page. Each truncation is logged on the form model.
                Container truncations = pdfPageWriter.getTruncations();
                truncations.forEach(new LogTruncationAction(pdfFormModel));
            }
            catch (System.Exception ex)
            {
                // Same close-and-suppress pattern as writePage, so the canvas is closed whether
                // drawing succeeds or throws.
                if (canvas != null)
                {
                    try
                    {
                        canvas.close();
                    }
                    catch (System.Exception closeEx)
                    {
                        Throwable.instancehelper_addSuppressed(ex, closeEx);
                    }
                }

                throw;
            }

            if (canvas != null)
            {
                canvas.close();
            }
        }

        /// <summary>
        /// Argument order matches the WriteActivePageAction callback, and all the work is done in
        /// writePage.
        /// </summary>
        private void writeActivePage(PdfDocument pdfDocument, PageModel pageModel)
        {
            writePage(pageModel, pdfDocument);
        }

        private void modifyImportedPage(PageModel pageModel, PdfPage pdfPage)
        {
            modifyPage(pdfPage, pageModel);
        }

        /// <summary>
        /// Same forward as writeActivePage, used for the pages of an overflow form with that form's
        /// own template document.
        /// </summary>
        private void writeOverflowPage(PdfDocument pdfDocument, PageModel pageModel)
        {
            writePage(pageModel, pdfDocument);
        }

        public override void writeForm()
        {
            // The document opened here belongs to this call and is closed below on every path.
            PdfDocument pdfDocument = pdfFormModel.getTemplate().getReader().open();
            try
            {
                // Only pages from the form's active-page stream are imported, and all of them go
                // through the same template document.
                pdfFormModel.streamActivePages().forEach(new WriteActivePageAction(this, pdfDocument));
                appender.flush();
                appender.freeReader(pdfDocument);
            }
            catch (System.Exception ex)
            {
                if (pdfDocument != null)
                {
                    try
                    {
                        pdfDocument.close();
                    }
                    catch (System.Exception closeEx)
                    {
                        Throwable.instancehelper_addSuppressed(ex, closeEx);
                    }
                }

                throw;
            }

            if (pdfDocument != null)
            {
                pdfDocument.close();
            }
        }

        /// <summary>
        /// Each of these Consumer adapters holds only the state its callback needs and forwards
        /// accept with a cast. A stream element of another type therefore fails with a cast error,
        /// and andThen uses the Consumer default.
        /// </summary>
        private sealed class WriteActivePageAction : Consumer
        {
            private readonly PdfFormWriter owner;
            private readonly PdfDocument document;

            internal WriteActivePageAction(PdfFormWriter owner, PdfDocument document)
            {
                this.owner = owner;
                this.document = document;
            }

            public void accept(object obj)
            {
                owner.writeActivePage(document, (PageModel)obj);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Bound to one PageModel, so the content drawn on the imported PdfPage comes from the page
        /// that was imported.
        /// </summary>
        private sealed class ModifyImportedPageAction : Consumer
        {
            private readonly PdfFormWriter owner;
            private readonly PageModel pageModel;

            internal ModifyImportedPageAction(PdfFormWriter owner, PageModel pageModel)
            {
                this.owner = owner;
                this.pageModel = pageModel;
            }

            public void accept(object obj)
            {
                owner.modifyImportedPage(pageModel, (PdfPage)obj);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class WriteOverflowPageAction : Consumer
        {
            private readonly PdfFormWriter owner;
            private readonly PdfDocument document;

            internal WriteOverflowPageAction(PdfFormWriter owner, PdfDocument document)
            {
                this.owner = owner;
                this.document = document;
            }

            public void accept(object obj)
            {
                owner.writeOverflowPage(document, (PageModel)obj);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// The style and data sets hold Map.Entry elements, and each entry is passed whole to the
        /// page writer.
        /// </summary>
        private sealed class RenderStyleAction : Consumer
        {
            private readonly PdfPageWriter pageWriter;

            internal RenderStyleAction(PdfPageWriter pageWriter)
            {
                this.pageWriter = pageWriter;
            }

            public void accept(object obj)
            {
                pageWriter.renderStyle((Map.Entry)obj);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class RenderValueAction : Consumer
        {
            private readonly PdfPageWriter pageWriter;

            internal RenderValueAction(PdfPageWriter pageWriter)
            {
                this.pageWriter = pageWriter;
            }

            public void accept(object obj)
            {
                pageWriter.renderValue((Map.Entry)obj);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class DrawWatermarkAction : Consumer
        {
            private readonly PdfPageWriter pageWriter;

            internal DrawWatermarkAction(PdfPageWriter pageWriter)
            {
                this.pageWriter = pageWriter;
            }

            public void accept(object obj)
            {
                pageWriter.drawWatermark((WatermarkModel)obj);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class DrawAnnotationAction : Consumer
        {
            private readonly PdfPageWriter pageWriter;

            internal DrawAnnotationAction(PdfPageWriter pageWriter)
            {
                this.pageWriter = pageWriter;
            }

            public void accept(object obj)
            {
                pageWriter.drawAnnotation((AnnotationModel)obj);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Each truncation arrives as a string and is passed to the form model's log.
        /// </summary>
        private sealed class LogTruncationAction : Consumer
        {
            private readonly PdfFormModel formModel;

            internal LogTruncationAction(PdfFormModel formModel)
            {
                this.formModel = formModel;
            }

            public void accept(object obj)
            {
                formModel.logTruncation((string)obj);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
