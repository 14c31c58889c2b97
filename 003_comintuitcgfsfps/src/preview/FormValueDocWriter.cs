/*
 * Gathers the field values of a print job into a tree of form-value builders and, when the
 * document closes, writes the finished tree to the supplied output stream through a
 * FormValueToXmlVisitor. The printer must call documentOpened first, because it creates the root
 * builder that the other callbacks use. Each formsetOpened starts a formset builder that renderers
 * from createRenderer and explanation statements fill, and formsetClosed adds the finished formset
 * to the root. The open-table count and the page flag decide whether a form gets a real
 * FormValueRenderer. The smart-worksheet flag is passed to each new renderer.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.common;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.generated;
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.formvalue;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.render;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.statement;
using com.intuit.service.fps.api;
using com.belvolio.text.pdf;
using java.io;
using java.lang;
using java.util;
using IKVM.Attributes;
using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;

namespace com.intuit.cg.fs.fps.preview
{
    [Implements(new string[] { "com.intuit.cg.fs.fps.DocWriter" })]
    public sealed class FormValueDocWriter : java.lang.Object, DocWriter
    {
        // Each formset appends its content implementation versions here when it closes, so the
        // text grows across every formset in the job.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private StringBuilder civs;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private OutputStream outputStream;

        // Counts the tables that are open now. It must return to zero after balanced tableOpened
        // and tableClosed calls, or every later form gets a NonRenderer.
        private int tableCount;

        // Set by documentOpened. formsetOpened, formsetClosed and documentClosed all use it, so
        // they fail if called before documentOpened.
        private FormValueRoot.Builder rootBuilder;

        // Holds the formset that is being filled now. Each formsetOpened replaces it, and
        // renderers and explanation statements write into whichever one is current.
        private FormValueFormset.Builder formsetBuilder;

        // True between pageOpened and pageClosed. While it is true, createRenderer returns a
        // NonRenderer.
        private bool processingPage;

        // Read when a renderer is built, so a form rendered between the start and end callbacks is
        // recorded as a smart worksheet.
        private bool processingSmartWorksheets;

        // These three ids form the path formset, then form, then field that findPrimarySSN
        // follows. They are built in order in the static constructor.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Item.FullId US_FORMSET;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Item.FullId PRINT_HEADER;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Item.FullId PRIMARY_SSN;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void aob()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            14,
            232,
            56,
            235,
            73,
            103,
            103
        })]
        [Throws(new string[]
        {
            "com.intuit.services.fs.common.exception.DomainException"
        })]
        public FormValueDocWriter(OutputStream outputStream) : base()
        {
            // The stream is only stored here. Nothing is written until documentClosed.
            civs = new StringBuilder();
            this.outputStream = outputStream;
            tableCount = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            24,
            139,
            113,
            113,
            113
        })]
        public void documentOpened(PrintJob printJob, FormsetRepository formRepo)
        {
            // Each call starts a new root and drops any earlier one. The print job and repository
            // are not read. The root is stamped with a fixed service name, the API version and the
            // running implementation version.
            rootBuilder = FormValueRoot.builder();
            rootBuilder.serviceName("FPS");
            rootBuilder.serviceAPIVersion("v3");
            rootBuilder.serviceImplementationVersion(ServiceImplementationVersion.getVersion());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            37,
            178,
            113,
            114
        })]
        [Throws(new string[]
        {
            "com.intuit.services.fs.common.exception.DomainException"
        })]
        public void documentClosed(PrintJob printJob)
        {
            // The SSN must be set before build. The visitor then writes the built tree to the
            // stream, and the stream is left open for the caller.
            rootBuilder.primarySSN(findPrimarySSN(printJob));
            FormValueRoot formValueRoot = (FormValueRoot)rootBuilder.build();
            formValueRoot.accept(new FormValueToXmlVisitor(outputStream));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            49,
            119
        })]
        public void formsetOpened(FormsetModel formset)
        {
            // The formset builder comes from the root and is keyed by the formset id. It is added
            // back to the root only in formsetClosed.
            formsetBuilder = rootBuilder.formset(formset.getId());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            58,
            103,
            109,
            141,
            108,
            124
        })]
        public void formsetClosed(FormsetModel formset)
        {
            // Smart worksheets and statements are processed before the formset is built, so any
            // values they add appear in the output for this formset.
            string description = formset.getDescription();
            processSmartWorksheets(formset.getSmartWorksheets(), description);
            processStatements(formset.getStatements(), description);
            formset.appendContentImplementationVersion(civs);
            // The formset enters the root only here. A formset that is opened but never closed is
            // left out of the XML.
            rootBuilder.add((FormValueElement)formsetBuilder.build());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(121)]
        public RenderStrategy createRenderer(FormModel form, PrintOptions printOptions)
        {
            // Delegates with a null PDF copy, because the three-argument overload never reads it.
            return createRenderer(form, printOptions, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            80,
            159,
            7,
            214
        })]
        public RenderStrategy createRenderer(FormModel form, PrintOptions printOptions, PdfCopy notNeeded)
        {
            // A real renderer needs all three conditions: a renderable template, no open table,
            // and no open page. For example, a form opened inside one table has tableCount 1 and
            // gets a NonRenderer.
            if (form.getTemplate().isRenderable() && tableCount == 0 && !processingPage)
            {
                // The renderer adds its form to the current formset builder when it closes.
                return new FormValueRenderer(form, printOptions, formsetBuilder, processingSmartWorksheets);
            }
            return new NonRenderer((LegacyFormModel)form);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            95,
            119
        })]
        public void formOpened(FormModel form)
        {
            // Only statements placed before the form are handled here. Those placed after the form
            // are handled in formClosed.
            processStatements(form.getStatements(StatementLocation.BEFORE_FORM), form.getStatementDescription());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            103,
            119
        })]
        public void formClosed(FormModel form)
        {
            processStatements(form.getStatements(StatementLocation.AFTER_FORM), form.getStatementDescription());
        }

        public void pageOpened(FormModel form)
        {
            // pageOpened and pageClosed set a plain flag, not a counter, so nested pages are not
            // tracked.
            processingPage = true;
        }

        public void pageClosed(FormModel form)
        {
            processingPage = false;
        }

        public void addFormEvent(string formId, string description)
        {
        }

        public void removeFormEvent(string formId)
        {
        }

        public void extraPageAdded(string pageId, string pageDescription, PdfCopy pdfCopy)
        {
        }

        [LineNumberTable(new byte[]
        {
            127,
            110
        })]
        public void tableOpened(TableModel table)
        {
            // tableOpened and tableClosed must stay paired so that the count falls back to zero.
            tableCount++;
        }

        [LineNumberTable(new byte[]
        {
            160,
            71,
            110
        })]
        public void tableClosed(TableModel table)
        {
            tableCount--;
        }

        public void smartWorksheetProcessingStarted()
        {
            processingSmartWorksheets = true;
        }

        public void smartWorksheetProcessingCompleted()
        {
            processingSmartWorksheets = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            160,
            154,
            98,
            113,
            134,
            113,
            134,
            113,
            134,
            104,
            135,
            232,
            69
        })]
        private static string findPrimarySSN(PrintJob printJob)
        {
            // Walks formset, then form, then field, then value. If any step is missing, the result
            // is null, and documentClosed passes that null to the builder.
            string text = null;
            FmlFormset fmlFormset = printJob.getFormML().getFormset(US_FORMSET);
            if (fmlFormset != null)
            {
                FmlForm fmlForm = (FmlForm)fmlFormset.get(PRINT_HEADER);
                if (fmlForm != null)
                {
                    FmlField fmlField = (FmlField)fmlForm.get(PRIMARY_SSN);
                    if (fmlField != null)
                    {
                        FmlValue value = fmlField.getValue();
                        if (value != null)
                        {
                            text = value.getValue();
                        }
                    }
                }
            }
            return text;
        }

        [Signature("(Ljava/util/List<Lcom/intuit/cg/fs/fps/statement/SmartWorksheet;>;Ljava/lang/String;)V")]
        public void processSmartWorksheets(List smartWorksheets, string description)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/statement/Statement;>;Ljava/lang/String;)V")]
        [LineNumberTable(new byte[]
        {
            160,
            79,
            190,
            139,
            103,
            108,
            109,
            130
        })]
        public void processStatements(Container statements, string description)
        {
            // Only ExplanationStatement items do anything. Every other statement type is skipped.
            Iterator iterator = statements.iterator();
            while (true)
            {
                if (!iterator.hasNext())
                {
                    break;
                }
                Statement statement = (Statement)iterator.next();
                if (statement is ExplanationStatement)
                {
                    ExplanationStatement explanationStatement = (ExplanationStatement)statement;
                    // The preview is loaded against the formset of the statement's own form, and
                    // its values go into the current formset builder.
                    FormsetModel formset = explanationStatement.getForm().getFormset();
                    explanationStatement.loadPreview(formsetBuilder, formset);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(259)]
        public Checksum getChecksum()
        {
            // Returns the shared Checksum instance, not one made per writer.
            return Checksum.getInstance();
        }

        [LineNumberTable(new byte[]
        {
            159,
            187,
            117,
            121
        })]
        static FormValueDocWriter()
        {
            // Each id is created under its parent's id, so the order of these three lines matters.
            US_FORMSET = Item.Type.FORMSET.createId(null, "USIndividual");
            PRINT_HEADER = Item.Type.FORM.createId(US_FORMSET, "PrintHeader");
            PRIMARY_SSN = Item.Type.FIELD.createId(PRINT_HEADER, "PrimarySSN");
        }
    }
}
