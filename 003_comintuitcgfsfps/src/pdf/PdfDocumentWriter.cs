/*
 * Writes a document model into one PDF output stream. It walks each formset, then its forms,
 * combined forms, overflow forms and statement pages in a fixed order, and appends every rendered
 * part to a single output PdfDocument. writeDocument drives the walk. Each formset is opened with
 * a bookmark at the next page number, and forms and statements add sub-bookmarks beneath it.
 * closeFormset then either nests that bookmark under another formset's top-level bookmark or adds
 * it to the document's list. Statement pages are rendered to separate bytes and copied in page by
 * page, and closeDocument must run last to install bookmarks, reject an empty output, write custom
 * properties and close the output.
 */
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.report;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.statement;
using com.intuit.cg.fs.fps.util;
using java.io;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.intuit.cg.fs.fps.pdf
{
    /// <summary>Public API for PDF document writing. </summary>
    public class PdfDocumentWriter : java.lang.Object, DocumentWriter
    {
        /// <summary>
        /// Message of the exception that checkFormsProcessed throws when the output holds no pages.
        /// </summary>
        public const string NO_FORMS_PROCESSED = "No Forms were successfully processed within the specified Formsets. Check that the passed payload and options to ensure there are forms to be included.";

        /// <summary>
        /// Shared by all instances and set once in the static constructor; closeFormset logs each
        /// rendered formset through it.
        /// </summary>
        private static FPSLogger logger;

        /// <summary>
        /// Top-level bookmarks, one per formset that got at least one sub-bookmark and was not
        /// nested under another formset. closeFormset reassigns this field with the result of add.
        /// </summary>
        private Container docBookmarks;

        /// <summary>
        /// Collects one "formsetId:form,form" entry per formset, separated by spaces. If nothing
        /// was added, ToString yields "none".
        /// </summary>
        private StringJoiner formsNotFinal;

        /// <summary>
        /// Bookmark of the formset being written. openFormset replaces it, and writeBookmark and
        /// addFormBookmark attach form-level entries to it.
        /// </summary>
        protected internal PdfBookmark formsetBookmark;

        /// <summary>
        /// The single output document that every page is written into; each constructor opens it.
        /// </summary>
        protected internal PdfDocument pdfDoc { get; private set; }

        static PdfDocumentWriter()
        {
            logger = FPSLogger.getLogger(ikvm.@internal.ClassLiteral<PdfDocumentWriter>.Value);
        }

        /// <summary>
        /// Opens an unencrypted appending output on the stream, with an empty bookmark list and an
        /// empty not-final record.
        /// </summary>
        public PdfDocumentWriter(OutputStream @out)
        {
            pdfDoc = PdfFactoryProvider.getFactory().appender(@out).open();
            this.docBookmarks = Containers.list();
            this.formsNotFinal = new StringJoiner(" ").setEmptyValue("none");
        }

        /// <summary>
        /// Same as the plain constructor, except the output is encrypted with the given password
        /// before it is opened.
        /// </summary>
        public PdfDocumentWriter(OutputStream @out, string encryptPassword)
        {
            pdfDoc = PdfFactoryProvider.getFactory().appender(@out).encrypt(encryptPassword).open();
            this.docBookmarks = Containers.list();
            this.formsNotFinal = new StringJoiner(" ").setEmptyValue("none");
        }

        /// <summary>
        /// Takes the password from the print options. If the options are null, the Optional is
        /// empty and null is passed on as the password.
        /// </summary>
        public PdfDocumentWriter(OutputStream @out, PrintOptions clientPrintOptions) : this(@out, (string)Optional.ofNullable((object)clientPrintOptions).map(new EncryptionPasswordFunction()).orElse(null))
        {
        }

        /// <summary>
        /// Does nothing, because the constructors have already opened the output.
        /// </summary>
        public virtual void openDocument()
        {
        }

        /// <summary>
        /// Must run after every formset has been written; writeDocument calls it after the last
        /// one. If the emptiness check throws, the custom properties and close that follow it are
        /// not reached.
        /// </summary>
        public virtual void closeDocument()
        {
            pdfDoc.setBookmarks(docBookmarks);
            checkFormsProcessed();
            pdfDoc.setCustomProperty("FpsEngineImplementationVersion", EngineProperties.getVersion());
            // For example, this stores "none" when no formset reported non-final forms, or
            // "FS1:A,B FS2:C" when two formsets did.
            pdfDoc.setCustomProperty("FormsNotFinalInThisPDF", formsNotFinal.ToString());
            pdfDoc.close();
        }

        /// <summary>
        /// Throws InvalidFormsetRequestException when the output reports itself empty after all
        /// formsets were written.
        /// </summary>
        private void checkFormsProcessed()
        {
            if (pdfDoc.isEmpty())
            {
                throw new InvalidFormsetRequestException(NO_FORMS_PROCESSED);
            }
        }

        /// <summary>
        /// Called lazily through FormsetReportSupplier, and only when the formset supplies no
        /// report of its own.
        /// </summary>
        private RptReport formsetAdditionalReport(Supplier header, Supplier info)
        {
            return createDefaultAdditionalReport(header, info);
        }

        /// <summary>
        /// Called lazily through FormReportSupplier, and only when the form supplies no report of
        /// its own.
        /// </summary>
        private RptReport formAdditionalReport(Supplier header, Supplier info)
        {
            return createDefaultAdditionalReport(header, info);
        }

        /// <summary>
        /// Builds the fallback statement report. It takes the header frame from the header supplier
        /// and builds an introduction from the information supplier's Optional, using
        /// FpsInformation.EMPTY when that Optional is empty. Both suppliers are invoked only here.
        /// </summary>
        private RptReport createDefaultAdditionalReport(Supplier header, Supplier info)
        {
            RptFrame rptFrame = (RptFrame)header.get();
            FpsInformation fps = (FpsInformation)((Optional)info.get()).orElse(FpsInformation.EMPTY);
            RptFrame rptFrame1 = FpsAdditional.generateIntroductionWithInformation(fps);
            return FpsAdditional.createReportWithHeaderAndIntro(rptFrame, rptFrame1);
        }

        /// <summary>
        /// Adds a bookmark for the form at the page its first page will occupy. For example, with 4
        /// pages already written, it points to page 5. It is skipped when the form's print options
        /// turn bookmarks off, and it relies on openFormset having set formsetBookmark.
        /// </summary>
        public virtual void writeBookmark(FormModel form)
        {
            if (form.getPrintOptions().isBookmarks())
            {
                int currentPageNumber = pdfDoc.getNumberOfPages() + 1;
                PdfBookmark pdfBookmark = new PdfBookmark(form.getId(), form.generateDescription(), currentPageNumber, true);
                formsetBookmark.addSubBookmark(pdfBookmark);
            }
        }

        /// <summary>
        /// Nests the formset bookmark under the first top-level bookmark whose item id equals the
        /// formset's attach id, and returns true if it did. Only top-level bookmarks are searched,
        /// so the target formset must already have been closed and filed at top level. An empty
        /// attach id, or no match, returns false.
        /// </summary>
        private bool attachToTopLevelBookmark(FormsetModel formset, PdfBookmark formsetBookmark)
        {
            // Acts as a found flag: 0 means no match, 1 means attached.
            int num = 0;
            string attachFormseId = formset.getAttachFormseId();
            if (!StringUtil.isEmpty(attachFormseId))
            {
                Iterator iterator = docBookmarks.iterator();
                while (true)
                {
                    if (!iterator.hasNext())
                    {
                        break;
                    }
                    PdfBookmark pdfBookmark = (PdfBookmark)iterator.next();
                    if (attachFormseId.Equals(pdfBookmark.getItemId()))
                    {
                        pdfBookmark.addSubBookmark(formsetBookmark);
                        num = 1;
                        break;
                    }
                }
            }
            return num != 0;
        }

        public virtual PdfDocument getPdfDoc()
        {
            return pdfDoc;
        }

        /// <summary>
        /// Copies every page of a separately rendered PDF, numbered from 1, into the output, then
        /// flushes the output and frees the source reader. If any step throws, the source is
        /// closed, any close failure is added as suppressed to the original error, and the original
        /// error is rethrown. On success, the source is closed after the try.
        /// </summary>
        public virtual void appendDocument(byte[] pdfBytes)
        {
            // This local refers to the same object as the pdfDoc property.
            PdfDocument pdfDoc = getPdfDoc();
            PdfDocument pdfDocument = PdfFactoryProvider.getFactory().reader(pdfBytes).open();
            try
            {
                for (int i = 1; i <= pdfDocument.getNumberOfPages(); i++)
                    pdfDoc.importPage(pdfDocument, i, new PageImportConsumer());
                pdfDoc.flush();
                pdfDoc.freeReader(pdfDocument);
            }
            catch (System.Exception e)
            {
                if (pdfDocument != null)
                {
                    try
                    {
                        pdfDocument.close();
                    }
                    catch (System.Exception closeError)
                    {
                        // Keeps the import failure as the thrown error, so a second failure while
                        // closing does not hide it.
                        java.lang.Throwable.instancehelper_addSuppressed(e, closeError);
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
        /// Page hook that PageImportConsumer passes to importPage. Its body is empty, so imported
        /// pages are left as they are.
        /// </summary>
        private static void onPageImported(PdfPage page)
        {
        }

        /// <summary>
        /// Files the formset bookmark only if it received at least one sub-bookmark, so a formset
        /// with nothing bookmarked leaves no entry. The bookmark is nested under its attach target
        /// when that target is found, and otherwise appended to the top-level list.
        /// </summary>
        public virtual void closeFormset(FormsetModel formset)
        {
            if (formsetBookmark.hasSubBookmark() && !attachToTopLevelBookmark(formset, formsetBookmark))
            {
                docBookmarks = docBookmarks.add(formsetBookmark);
            }

            if (formset.anyFormsNotFinal())
            {
                // The id becomes the joining prefix. For example, formset "FS1" with non-final
                // forms A and B adds "FS1:A,B".
                string text = formset.getId() + ":";
                formsNotFinal.add((string)formset.getFormsNotFinal().stream().collect(Collectors.joining(",", text, "")));
            }

            logger.generalMessage("Formset and Forms rendered: ").forms(formset.getFormsetAndFormsMessage()).info();
        }

        /// <summary>
        /// Starts a fresh formset bookmark that points to the next page to be written, replacing
        /// the previous formset's bookmark.
        /// </summary>
        public virtual void openFormset(FormsetModel formset)
        {
            formsetBookmark = new PdfBookmark(formset.getId(), formset.getDescription(), getCurrentPageNumber(), true);
        }

        /// <summary>
        /// Returns the 1-based number the next appended page will get: the pages already written
        /// plus one.
        /// </summary>
        public virtual int getCurrentPageNumber()
        {
            return pdfDoc.getNumberOfPages() + 1;
        }

        /// <summary>
        /// Writes output in this order: statements placed before the formset, each regular form,
        /// each overflow form, then statements placed after the formset. openFormset must come
        /// first so that form bookmarks have a parent, and closeFormset must come last so the
        /// bookmark is complete before it is filed.
        /// </summary>
        private void writeFormset(FormsetModel formset)
        {
            openFormset(formset);
            writeFormsetStatements(formset, StatementLocation.BEFORE_FORMSET);
            formset.getForms().forEach(new WriteFormConsumer(this));
            formset.getOverflowForms().forEach(new WriteFormConsumer(this));
            writeFormsetStatements(formset, StatementLocation.AFTER_FORMSET);
            closeFormset(formset);
        }

        /// <summary>
        /// Renders the statements at one location into a separate PDF and appends it under its own
        /// bookmark. The page header comes from the form of the first statement. If the rendered
        /// bytes are empty, neither a bookmark nor any pages are added.
        /// </summary>
        private void writeFormsetStatements(FormsetModel formsetModel, StatementLocation loc)
        {
            Container statementsAtLocation = formsetModel.getStatementsAtLocation(loc);
            if (!statementsAtLocation.isEmpty())
            {
                FormModel form = ((StatementModel)statementsAtLocation.get(0)).getForm();
                Objects.requireNonNull(form);
                Supplier header = new AdditionalPageHeaderSupplier(form);
                Objects.requireNonNull(formsetModel);
                Supplier information = new FormsetInformationSupplier(formsetModel);
                // Uses the formset's own additional report when the formset has additional data
                // and that data yields a report. Otherwise FormsetReportSupplier builds the
                // default report.
                RptReport report = (RptReport)formsetModel.getAdditional().flatMap(new AdditionalReportFunction()).orElseGet(new FormsetReportSupplier(this, header, information));
                PdfStatementWriter pdfStatementWriter = new PdfStatementWriter(report, formsetModel.processAdditionalWatermarks(), formsetModel.getOption("CustomClientWatermark"));
                byte[] bytes = pdfStatementWriter.writeStatements(statementsAtLocation, formsetModel.getContext(), formsetModel.getOutputContext());
                if (bytes.Length > 0)
                {
                    // The id is the formset id plus "Statements", for example "FS1Statements". The
                    // page number is read before appending, so the bookmark points to the first
                    // statement page.
                    PdfBookmark pdfBookmark = new PdfBookmark((formsetModel.getId() + "Statements"), formsetModel.getFormattedInformation(), getCurrentPageNumber(), true);
                    addFormBookmark(pdfBookmark);
                    appendDocument(bytes);
                }
            }
        }

        /// <summary>
        /// Attaches nothing when no formset bookmark has been created yet.
        /// </summary>
        public virtual void addFormBookmark(PdfBookmark bookmark)
        {
            if (formsetBookmark != null)
            {
                formsetBookmark.addSubBookmark(bookmark);
            }
        }

        /// <summary>
        /// Same steps as writeFormsetStatements, but for a single form: the form supplies the
        /// header, the information, the watermarks and the input context.
        /// </summary>
        private void writeFormStatements(FormModel formModel, StatementLocation loc)
        {
            Container statementsAtLocation = formModel.getStatementsAtLocation(loc);
            if (!statementsAtLocation.isEmpty())
            {
                Objects.requireNonNull(formModel);
                Supplier header = new AdditionalPageHeaderSupplier(formModel);
                Objects.requireNonNull(formModel);
                Supplier information = new FormInformationSupplier(formModel);
                RptReport report = (RptReport)formModel.getAdditional().flatMap(new AdditionalReportFunction()).orElseGet(new FormReportSupplier(this, header, information));
                PdfStatementWriter pdfStatementWriter = new PdfStatementWriter(report, formModel.processAdditionalWatermarks(), formModel.getOption("CustomClientWatermark"));
                byte[] bytes = pdfStatementWriter.writeStatements(statementsAtLocation, formModel.getInputContext(), formModel.getOutputContext());
                if (bytes.Length > 0)
                {
                    PdfBookmark pdfBookmark = new PdfBookmark((formModel.getId() + "Statements"), formModel.getFormattedInformation(), getCurrentPageNumber(), true);
                    addFormBookmark(pdfBookmark);
                    appendDocument(bytes);
                }
            }
        }

        /// <summary>
        /// Entry point: writes each formset in list order, then closes the document.
        /// </summary>
        public virtual void writeDocument(DocumentModel docModel)
        {
            docModel.getFormsets().forEach(new WriteFormsetConsumer(this));
            closeDocument();
        }

        /// <summary>
        /// Writes output in this order: zip-combined forms placed before, statements before the
        /// form, the form's bookmark, page-combined forms placed before, the form itself,
        /// page-combined forms placed after or by default, overflow forms, statements after the
        /// form, then zip-combined forms placed after. Zip-combined and overflow forms recurse
        /// through writeForm, so they get their own bookmarks and statements. Page-combined forms
        /// only have their pages written.
        /// </summary>
        private void writeForm(FormModel formModel)
        {
            formModel.getZipCombine().stream().filter(new LocationBeforePredicate()).forEachOrdered(new WriteFormConsumer(this));
            writeFormStatements(formModel, StatementLocation.BEFORE_FORM);
            // The bookmark is written before the page-combined "before" pages, so it points at the
            // first of them.
            writeBookmark(formModel);
            formModel.getPageCombine().stream().filter(new LocationBeforePredicate()).map(new CreateFormWriterFunction(this)).forEachOrdered(new FormWriterConsumer());
            createFormWriter(formModel).writeForm();
            formModel.getPageCombine().stream().filter(new LocationAfterOrDefaultPredicate()).map(new CreateFormWriterFunction(this)).forEachOrdered(new FormWriterConsumer());
            formModel.getOverflowFormModels().forEach(new WriteFormConsumer(this));
            writeFormStatements(formModel, StatementLocation.AFTER_FORM);
            formModel.getZipCombine().stream().filter(new LocationAfterOrDefaultPredicate()).forEachOrdered(new WriteFormConsumer(this));
        }

        /// <summary>
        /// Report templates get a PdfReportFormWriter. Every other form is cast to PdfFormModel,
        /// and the cast throws if the model is not that type.
        /// </summary>
        public virtual FormWriter createFormWriter(FormModel formModel)
        {
            if (formModel.getTemplate().isReport())
            {
                return new PdfReportFormWriter((ReportFormModel)formModel, this);
            }

            return new PdfFormWriter((PdfFormModel)formModel, this);
        }

        /// <summary>
        /// Maps PrintOptions to its encryption password for the constructor's Optional chain.
        /// </summary>
        private sealed class EncryptionPasswordFunction : Function
        {
            internal EncryptionPasswordFunction()
            {
            }

            public object apply(object options)
            {
                return ((PrintOptions)options).getEncyptionPassword();
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Lets writeDocument pass writeFormset to forEach over the formset list.
        /// </summary>
        private sealed class WriteFormsetConsumer : Consumer
        {
            private readonly PdfDocumentWriter writer;

            internal WriteFormsetConsumer(PdfDocumentWriter writer)
            {
                this.writer = writer;
            }

            public void accept(object formset)
            {
                writer.writeFormset((FormsetModel)formset);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Runs writeForm for each item, which is used for regular, overflow and zip-combined
        /// forms.
        /// </summary>
        private sealed class WriteFormConsumer : Consumer
        {
            private readonly PdfDocumentWriter writer;

            internal WriteFormConsumer(PdfDocumentWriter writer)
            {
                this.writer = writer;
            }

            public void accept(object form)
            {
                writer.writeForm((FormModel)form);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Keeps only the combined forms whose placement is before the main form.
        /// </summary>
        private sealed class LocationBeforePredicate : Predicate
        {
            internal LocationBeforePredicate()
            {
            }

            public bool test(object form)
            {
                return ((FormModel)form).isLocationBefore();
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Turns each page-combined form into its form writer through createFormWriter.
        /// </summary>
        private sealed class CreateFormWriterFunction : Function
        {
            private readonly PdfDocumentWriter writer;

            internal CreateFormWriterFunction(PdfDocumentWriter writer)
            {
                this.writer = writer;
            }

            public object apply(object form)
            {
                return writer.createFormWriter((FormModel)form);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Writes the pages of each form writer that reaches it.
        /// </summary>
        private sealed class FormWriterConsumer : Consumer
        {
            internal FormWriterConsumer()
            {
            }

            public void accept(object formWriter)
            {
                ((FormWriter)formWriter).writeForm();
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Keeps the combined forms whose placement is after the main form or unset, so they are
        /// written after it.
        /// </summary>
        private sealed class LocationAfterOrDefaultPredicate : Predicate
        {
            internal LocationAfterOrDefaultPredicate()
            {
            }

            public bool test(object form)
            {
                return ((FormModel)form).isLocationAfterOrDefault();
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Delays building the page header until the default report is actually created.
        /// </summary>
        private sealed class AdditionalPageHeaderSupplier : Supplier
        {
            private readonly FormModel form;

            internal AdditionalPageHeaderSupplier(FormModel form)
            {
                this.form = form;
            }

            public object get()
            {
                return form.createAdditonalInformationPageHeader();
            }
        }

        /// <summary>
        /// Delays reading the formset information until the default report is actually created.
        /// </summary>
        private sealed class FormsetInformationSupplier : Supplier
        {
            private readonly FormsetModel formset;

            internal FormsetInformationSupplier(FormsetModel formset)
            {
                this.formset = formset;
            }

            public object get()
            {
                return formset.getInformation();
            }
        }

        /// <summary>
        /// Mapper used in flatMap, so its result must be an Optional report.
        /// </summary>
        private sealed class AdditionalReportFunction : Function
        {
            internal AdditionalReportFunction()
            {
            }

            public object apply(object additional)
            {
                return ((FpsAdditional)additional).getReport();
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Fallback for the formset report; it is only invoked by orElseGet when no custom report
        /// is present.
        /// </summary>
        private sealed class FormsetReportSupplier : Supplier
        {
            private readonly PdfDocumentWriter writer;
            private readonly Supplier header;
            private readonly Supplier information;

            internal FormsetReportSupplier(PdfDocumentWriter writer, Supplier header, Supplier information)
            {
                this.writer = writer;
                this.header = header;
                this.information = information;
            }

            public object get()
            {
                return writer.formsetAdditionalReport(header, information);
            }
        }

        /// <summary>
        /// Delays reading the form information until the default report is actually created.
        /// </summary>
        private sealed class FormInformationSupplier : Supplier
        {
            private readonly FormModel form;

            internal FormInformationSupplier(FormModel form)
            {
                this.form = form;
            }

            public object get()
            {
                return form.getInformation();
            }
        }

        /// <summary>
        /// Fallback for the form report; it is only invoked by orElseGet when no custom report is
        /// present.
        /// </summary>
        private sealed class FormReportSupplier : Supplier
        {
            private readonly PdfDocumentWriter writer;
            private readonly Supplier header;
            private readonly Supplier information;

            internal FormReportSupplier(PdfDocumentWriter writer, Supplier header, Supplier information)
            {
                this.writer = writer;
                this.header = header;
                this.information = information;
            }

            public object get()
            {
                return writer.formAdditionalReport(header, information);
            }
        }

        /// <summary>
        /// Forwards each imported page to onPageImported.
        /// </summary>
        private sealed class PageImportConsumer : Consumer
        {
            internal PageImportConsumer()
            {
            }

            public void accept(object page)
            {
                PdfDocumentWriter.onPageImported((PdfPage)page);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
