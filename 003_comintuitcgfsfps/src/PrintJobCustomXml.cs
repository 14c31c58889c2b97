/*
 * Turns a print list and a custom XML element into a DocumentModel. The constructor roots both an
 * input context and an XPath evaluation context at the custom XML. modelDocument first settles
 * which print list to use: a list generated from the print-list options, otherwise the supplied
 * list, otherwise a default list. It then resolves a template for each formset child. For each
 * form, the form's document selector is evaluated against the root evaluation context to decide
 * whether the form appears and how many copies it gets. processForms hands each selected copy to
 * the formset model, and posts a warning event to the journal when a requested copy does not
 * exist.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.ml.xpath;
using com.intuit.cg.fs.fps.ml.xpath.context;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.printlist;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.template;
using IKVM.Attributes;
using PrintListOptions = com.intuit.service.fps.api.PrintListOptions;

namespace com.intuit.cg.fs.fps
{
    public class PrintJobCustomXml : java.lang.Object
    {
        private PrintOptions printOptions;
        private PrintListOptions printListOptions;
        private PlmlRoot printList;
        private XmlElement customXml;
        private InputContext rootContext;
        private EvaluationContext rootEvaluationContext;
        static PrintJobCustomXml()
        {
            // Read once when the class loads; when assertions are on, modelDocument rejects a null
            // repository.
            assertionsDisabled = !global::ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.PrintJobCustomXml>.Value.desiredAssertionStatus();
        }
        
        internal static bool assertionsDisabled;
        
        [LineNumberTable(new byte[] {10, 136, 103, 103, 108, 108, 109, 116})]
        [Throws(new string[] {"com.intuit.services.fs.common.exception.DomainException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PrintJobCustomXml(string appId, PlmlRoot printList, XmlElement customXml, PrintOptions printOptions, PrintListOptions printListOptions)
        {
            this.printList = printList;
            this.customXml = customXml;
            // Both root contexts are built from the same custom XML element; the input context is
            // later passed into each form's marshalled context, and the evaluation context drives
            // selector evaluation.
            rootContext = global::com.intuit.cg.fs.fps.context.InputContext.createRoot(customXml);
            rootEvaluationContext = global::com.intuit.cg.fs.fps.ml.xpath.context.XmlElementEvaluationContext.createRoot(customXml);
            this.printOptions = new PrintOptions(printOptions);
            // A null printListOptions stays null, and getPrintListMLOrDefault reads that as "use
            // the supplied print list".
            this.printListOptions = printListOptions != null ? new PrintListOptions(printListOptions) : (PrintListOptions) null;
        }

        [LineNumberTable(new byte[] {160, 114, 135, 179, 136, 231, 69, 131, 167})]
        [Throws(new string[] {"com.intuit.services.fs.common.exception.DomainException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PlmlRoot getPrintListMLOrDefault(FormsetRepository formsetRepository)
        {
            PlmlRoot plmlRoot;
            PrintListGeneratorCustomXml printListGeneratorCustomXml;
            plmlRoot = printList;
            printListGeneratorCustomXml = new PrintListGeneratorCustomXml(formsetRepository, rootEvaluationContext, printListOptions);
            // With options present, the generated list replaces the supplied one even when a list
            // was supplied.
            if (printListOptions != null)
            {
                plmlRoot = printListGeneratorCustomXml.generatePrintList();
            }

            // Reached with null when generation produced nothing, or when no options were given
            // and no list was supplied; in either case the default list is used.
            if (plmlRoot == null)
            {
                plmlRoot = printListGeneratorCustomXml.getDefaultPrintList();
            }

            return plmlRoot;
        }
        
        [LineNumberTable(new byte[] {32, 181, 136, 166, 159, 1, 146, 232, 72, 107, 132, 200, 130})]
        [Throws(new string[] {"com.intuit.services.fs.common.exception.DomainException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual DocumentModel modelDocument(FormsetRepository formsetRepo)
        {
            DocumentModel documentModel;
            PlmlRoot plmlRoot;
            java.util.Iterator enumerator;
            
            if (!assertionsDisabled && (object) formsetRepo == null)
            {
                throw new java.lang.AssertionError();
            }

            plmlRoot = getPrintListMLOrDefault(formsetRepo);
            documentModel = new DocumentModel();
            enumerator = plmlRoot.getChildren().iterator();
            while (enumerator.hasNext())
            {
                PlmlElement plmlElement = (PlmlElement) enumerator.next();
                // Children with any other tag are ignored, and a formset whose template cannot be
                // found yields null and is left out of the document.
                if (java.lang.String.instancehelper_equals("formset", (object) plmlElement.getTagName()))
                {
                    PlmlFormset plmlFormset = (PlmlFormset) plmlElement;
                    FormsetModel formsetModel = modelFormset(formsetRepo, plmlFormset);
                    if ((object) formsetModel != null)
                    {
                        documentModel.addFormset(formsetModel);
                    }
                }
            }

            return documentModel;
        }

        [Throws(new string[]
        {
            "com.intuit.cg.fs.fps.exception.UnsupportedContentVersionException"
        })]
        [LineNumberTable(new byte[]
        {66, 162, 110, 134, 142, 159, 4, 136, 116, 135, 137, 169, 169, 175, 111, 111, 226, 69, 143, 233, 69, 207, 133})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private FormsetModel modelFormset(FormsetRepository formsetRepository,
            PlmlFormset plmlFormset)
        {
            FormsetModel formsetModel;
            FormsetTemplate formsetTemplate;
            java.util.Iterator enumerator;

            formsetModel = null;
            // The lookup uses only the formset id, with null as the second argument; without a
            // template this method returns null.
            formsetTemplate = formsetRepository.determineFormsetTemplate(plmlFormset.getId(), (string) null);
            if (formsetTemplate != null)
            {
                formsetModel = new FormsetModel(formsetTemplate, plmlFormset, this.printOptions);
                enumerator = plmlFormset.getChildren().iterator();
                while (enumerator.hasNext())
                {
                    PlmlElement plmlElement = (PlmlElement) enumerator.next();
                    // Every child of a formset is cast to PlmlForm, so a formset is expected to
                    // hold only forms.
                    PlmlForm plmlForm = (PlmlForm) plmlElement;
                    FormTemplate formTemplate = formsetModel.getTemplate().getFormTemplate(((PlmlItem) plmlForm).getId());
                    // Forms that the formset template does not know are skipped without any event.
                    if (formTemplate != null)
                    {
                        java.util.Optional locationPredicatePath = formTemplate.getLocationPredicatePath();
                        XPathExpression documentSelectorAsExpression = plmlForm.getDocumentSelectorAsExpression();
                        EvaluationContext evaluationContext;
                        // A boolean selector works as a condition: when true, the form's context
                        // comes from the template applied to the root; when false, the form is
                        // left out.
                        if (documentSelectorAsExpression.isBoolean())
                        {
                            if (documentSelectorAsExpression.evaluateAsBoolean(this.rootEvaluationContext))
                            {
                                evaluationContext = formTemplate.createContext(this.rootEvaluationContext);
                                processForms(formTemplate, plmlForm, evaluationContext, formsetModel, locationPredicatePath);
                            }
                        }
                        else
                        {
                            // A non-boolean selector yields the context itself, which may hold
                            // several matched positions, one per copy.
                            evaluationContext = documentSelectorAsExpression.evaluate(rootEvaluationContext);
                            // The NULL context marks a selector that matched nothing, so the form
                            // is skipped without a missing-form event.
                            if ((object) evaluationContext != (object) EvaluationContext.NULL)
                            {
                                processForms(formTemplate, plmlForm, evaluationContext, formsetModel, locationPredicatePath);
                            }
                        }
                    }
                }
            }

            return formsetModel;
        }
        
        [Signature(
            "(Lcom/intuit/cg/fs/fps/template/FormTemplate;Lcom/intuit/cg/fs/fps/ml/printlist/PlmlForm;Lcom/intuit/cg/fs/fps/ml/xpath/context/EvaluationContext;Lcom/intuit/cg/fs/fps/model/FormsetModel;Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/xpath/Path;>;)V")]
        [LineNumberTable(new byte[]
        {
            118, 138, 103, 135, 131, 196, 162, 144, 167, 130, 45, 230, 72, 99, 136, 108, 101, 167, 108, 100, 194, 111,
            56, 135, 109, 114, 137
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void processForms(FormTemplate template, PlmlForm plmlForm, EvaluationContext evaluationContext,
            FormsetModel formsetModel, java.util.Optional evaluator)
        {
            PlmlForm _plmlForm;
            // Computed from the full match count before any copy filtering, so a form fixed to one
            // copy still reports multiple when the selector matched more than one node.
            var hasMultiple = evaluationContext.getCount() > 1;
            var firstCopy = plmlForm.getCopy();
            var lastCopy = evaluationContext.getCount();
            // Copy 0 means every match: with a count of 3 the range is 1..3. A non-zero copy picks
            // one position, so copy 2 gives 2..2.
            if (firstCopy == 0)
            {
                firstCopy = 1;
            }
            else
            {
                lastCopy = firstCopy;
            }

            // Out-of-range requests fall to the warning, for example copy 5 with a count of 3, or
            // copy 0 with a count of 0, since firstCopy becomes 1.
            if (firstCopy >= 1 && firstCopy <= evaluationContext.getCount())
            {
                for (int index = firstCopy; index <= lastCopy; index++)
                {
                    InputContext context;
                    context =
                        InputContextUtil.marshallIntoInputContext(
                            evaluationContext.getContextAtPosition(index), this.rootContext, evaluator);
                    _plmlForm = plmlForm;
                    if (plmlForm.getCopy() == 0)
                    {
                        // Each expanded copy is rebuilt as a deep copy of the form with its copy
                        // number set to the position, so the model receives distinct copies; an
                        // explicit copy is passed through unchanged.
                        _plmlForm = new PlmlForm.Builder(plmlForm, Depth.DEEP).copy(index).build();
                    }

                    formsetModel.processForm(template, context, _plmlForm, hasMultiple);
                }
            }
            else
            {
                // A missing copy is reported rather than thrown: a warning marked for the response
                // and for logging is added to the event journal, and processing continues.
                var message = java.lang.String.format("Form Not Found: Formset: %s, From: %s, Copy: %s",
                    new object[] { formsetModel.getId(), ((PlmlItem) plmlForm).getId(), java.lang.Integer.valueOf(firstCopy) });
                var domainEvent = new DomainEvent.Generator(Event.Severity.WARNING, message).inResponse(true).loggable(true)
                    .generate();
                EventJournal.addEvent(domainEvent);
            }
        }

        public virtual XmlElement getCustomXml()
        {
            // Returns the custom XML element given to the constructor.
            return this.customXml;
        }
    }
}
