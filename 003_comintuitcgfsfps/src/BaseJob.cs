/*
 * Turns a print job's inputs into PDF output. BaseBuilder parses print job, print list and user
 * data streams into a BaseJob, keyed by root tag. When built, it may convert custom data into
 * FormML using the repository. Output then takes one of two paths. With FormML, the legacy path
 * walks the print list formset by formset, keeping the current formset and application family in
 * fields while each form, share-page group, child form and zip-combined form is written. Without
 * FormML, a DocumentModel is built and handed to a DocumentWriter.
 */
namespace com.intuit.cg.fs.fps
{
	using Event = com.intuit.cg.fs.fps.journal.Event;
	using DomainEvent = com.intuit.cg.fs.fps.journal.DomainEvent;
	using EventJournal = com.intuit.cg.fs.fps.journal.EventJournal;
	using PrintListOptions = com.intuit.service.fps.api.PrintListOptions;
	using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
	using PagePolicy = com.intuit.cg.fs.fps.api.PagePolicy;
	using PrintType = com.intuit.service.fps.api.PrintType;
	using DocumentWriter = com.intuit.cg.fs.fps.api.DocumentWriter;
	using SignatureFormset = com.intuit.cg.fs.fps.api.signature.SignatureFormset;
	using SignaturePdf = com.intuit.cg.fs.fps.api.signature.SignaturePdf;
	using PdfBookmark = com.intuit.cg.fs.fps.api.pdf.PdfBookmark;
	using AllRootsInputContext = com.intuit.cg.fs.fps.context.AllRootsInputContext;
	using FormOutputContext = com.intuit.cg.fs.fps.context.FormOutputContext;
	using FmlElementEvaluationContext = com.intuit.cg.fs.fps.ml.xpath.context.FmlElementEvaluationContext;
	using DocumentModel = com.intuit.cg.fs.fps.model.DocumentModel;
	using ReportFormModel = com.intuit.cg.fs.fps.model.ReportFormModel;
	using FormModel = com.intuit.cg.fs.fps.model.FormModel;
	using FormsetModel = com.intuit.cg.fs.fps.model.FormsetModel;
	using LegacyFormModel = com.intuit.cg.fs.fps.model.LegacyFormModel;
	using LegacyFormsetModel = com.intuit.cg.fs.fps.model.LegacyFormsetModel;
	using OverflowForm = com.intuit.cg.fs.fps.model.OverflowForm;
	using Item = com.intuit.cg.fs.fps.identity.Item;
	using Builder = com.intuit.cg.fs.fps.ml.common.Builder;
	using Field = com.intuit.cg.fs.fps.format.Field;
	using DocumentHandler = com.intuit.cg.fs.fps.ml.common.DocumentHandler;
	using Validator = com.intuit.cg.fs.fps.ml.common.Validator;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
	using FmlRoot = com.intuit.cg.fs.fps.ml.form.FmlRoot;
	using FmlFormset = com.intuit.cg.fs.fps.ml.form.FmlFormset;
	using FmlForm = com.intuit.cg.fs.fps.ml.form.FmlForm;
	using Case = com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case;
	using FmtResult = com.intuit.cg.fs.fps.ml.formatter.FmtResult;
	using PfmlFormat = com.intuit.cg.fs.fps.ml.printformat.PfmlFormat;
	using PjmlRoot = com.intuit.cg.fs.fps.ml.printjob.PjmlRoot;
	using PlmlFormset = com.intuit.cg.fs.fps.ml.printlist.PlmlFormset;
	using PlmlForm = com.intuit.cg.fs.fps.ml.printlist.PlmlForm;
	using PlmlRoot = com.intuit.cg.fs.fps.ml.printlist.PlmlRoot;
	using FormsetRepository = com.intuit.cg.fs.fps.repository.FormsetRepository;
	using LegacyPdfDocWriter = com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter;
	using LegacyPdfFormWriter = com.intuit.cg.fs.fps.pdf.LegacyPdfFormWriter;
	using PdfDocumentWriter = com.intuit.cg.fs.fps.pdf.PdfDocumentWriter;
	using PrintListGenerator = com.intuit.cg.fs.fps.printlist.PrintListGenerator;
	using PrintListGeneratorCustomXml = com.intuit.cg.fs.fps.printlist.PrintListGeneratorCustomXml;
	using FormsetTemplate = com.intuit.cg.fs.fps.template.FormsetTemplate;
	using FormTemplate = com.intuit.cg.fs.fps.template.FormTemplate;
	using FieldTemplate = com.intuit.cg.fs.fps.template.FieldTemplate;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;
	using StringUtil = com.intuit.cg.fs.fps.util.StringUtil;
	using FSLogger = com.intuit.services.fs.common.logging.FSLogger;
	using System;
	using Consumer = java.util.function.Consumer;
	using Function = java.util.function.Function;
	using IntFunction = java.util.function.IntFunction;
	using Predicate = java.util.function.Predicate;
	using Supplier = java.util.function.Supplier;
	using ByteArrayOutputStream = java.io.ByteArrayOutputStream;
	using InputStream = java.io.InputStream;
	using OutputStream = java.io.OutputStream;
	using OutputStreamWriter = java.io.OutputStreamWriter;
	using PrintWriter = java.io.PrintWriter;
	using Collection = java.util.Collection;
	using LinkedHashMap = java.util.LinkedHashMap;
	using List = java.util.List;
	using Map = java.util.Map;
	using Objects = java.util.Objects;
	using Optional = java.util.Optional;
	using IntStream = java.util.stream.IntStream;
	using Stream = java.util.stream.Stream;
	using Collectors = java.util.stream.Collectors;

	public class BaseJob : java.lang.Object
	{
		/// <summary>
		/// Prefix of the journal message for a failed form; logFormError appends the form id, a
		/// colon and the exception message, e.g. "Error processing form F1: bad value".
		/// </summary>
		protected internal const string ERROR_PROCESSING_FORM = "Error processing form ";
		/// <summary>
		/// Prepended to a child form's source id so the child select is evaluated relative to the
		/// parent instance's context; a source id of Child gives "./Child".
		/// </summary>
		private const string FORCE_PATH_PREFIX = "./";
		protected internal string appId;
		protected internal PrintOptions printOptions;
		protected internal PrintListOptions generatePrintListOptions;
		protected internal FormsetRepository repo;
		protected internal PjmlRoot pjRoot;
		protected internal PlmlRoot printList;
		/// <summary>
		/// User data roots keyed by root tag name, in insertion order. A second root with the same
		/// tag replaces the first value but keeps its position. The first value is the one checked
		/// for FormML and used for conversion.
		/// </summary>
		protected internal Map data;
		protected internal FmlRoot formMl;
		/// <summary>
		/// Context over every value in data; rebuilt at build and in
		/// checkMapToFormML(FormsetRepository) so it includes a FormML root added by conversion.
		/// </summary>
		protected internal context.InputContext rootContext;
		/// <summary>
		/// appFamily and currentFormset are set by processDocument and read by the per-form
		/// methods, so those methods only work during a processDocument pass.
		/// </summary>
		protected internal com.intuit.cg.fs.fps.ml.appconfig.AcmlApplicationFamily appFamily;
		protected internal LegacyFormsetModel currentFormset;
		/// <summary>
		/// Signature formsets gathered after each processed formset; getSignatures wraps them into
		/// one SignaturePdf when any exist.
		/// </summary>
		protected internal Container signatureFormsets;
		/// <summary>
		/// Passes a select only while the FormML is not a converted one, so Optional.filter with it
		/// drops print list selects for FormML built from custom data. It reads formMl, which must
		/// be set whenever it is evaluated.
		/// </summary>
		protected internal Predicate ignoreSelectIfFormMlConverted;

		private static readonly Predicate notInstanceOnlySelect = new PredicateAdapter(delegate(object select)
		{
			return !((string)select).Trim().StartsWith(INSTANCE_ONLY_FILTER_START, StringComparison.Ordinal);
		});

		private static readonly Predicate instanceOnlySelect = new PredicateAdapter(delegate(object select)
		{
			return ((string)select).Trim().StartsWith(INSTANCE_ONLY_FILTER_START, StringComparison.Ordinal);
		});

		/// <summary>
		/// Called by subclasses before first use so BaseJob's static fields are set up first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}

		public virtual FmlRoot getFormML()
		{
			return formMl;
		}

		/// <summary>
		/// Chooses the print list generator by input kind: FormML-based generation when FormML
		/// exists, otherwise the custom-XML generator over rootContext. Both receive the explicit
		/// print list and the generation options, which are null when no generation was requested.
		/// </summary>
		public virtual PlmlRoot getPrintListMLOrDefault(FormsetRepository formsetRepository)
		{
			PlmlRoot printListMl;

			if (hasFormML())
			{
				printListMl = PrintListGenerator.getPrintListMLOrDefault(formsetRepository, getFormML(), this.appId, this.printList, this.generatePrintListOptions);
			}
			else
			{
				printListMl = PrintListGeneratorCustomXml.getPrintListMLOrDefault(formsetRepository, this.rootContext, this.printList, this.generatePrintListOptions);
			}

			return printListMl;
		}

		/// <summary>
		/// Picks the writer by input: with FormML, a LegacyPdfDocWriter driven form by form through
		/// writeDocument; without it, a PdfDocumentWriter fed a whole DocumentModel.
		/// </summary>
		public virtual void generateDocument(OutputStream @out, FormsetRepository formsetRepository)
		{
			if (hasFormML())
			{
				LegacyPdfDocWriter writer = new LegacyPdfDocWriter(@out, printOptions);
				writeDocument(writer, formsetRepository);
			}
			else
			{
				PdfDocumentWriter writer = new PdfDocumentWriter(@out, printOptions);
				generateDocument(formsetRepository, writer);
			}
		}

		/// <summary>
		/// Returns empty when no signature formsets were collected. Otherwise it returns a
		/// SignaturePdf over a new list of them, so formsets added later do not appear in it.
		/// </summary>
		public virtual Optional getSignatures()
		{
			return !this.signatureFormsets.isEmpty() ? Optional.of(new SignaturePdf((List)this.signatureFormsets.stream().collect(Collectors.toList()))) : Optional.empty();
		}

		/// <summary>
		/// Both properties return shared static predicates that hold no job state.
		/// </summary>
		protected internal static Predicate ignoreInstanceOnlyFilter
		{
			get
			{
				return notInstanceOnlySelect;
			}
		}

		protected internal static Predicate instanceOnlyFilter
		{
			get
			{
				return instanceOnlySelect;
			}
		}

		/// <summary>
		/// Runs only when no FormML is present and a first data element exists. Each repository
		/// formset that has legacy mapping data and whose selection matches a root context over
		/// that element is converted and added. If none match, formMl stays null and data is left
		/// unchanged.
		/// </summary>
		protected internal virtual void checkMapToFormML(FormsetRepository formsetRepo, XmlElement first)
		{
			if (!hasFormML() && first != null)
			{
				FmlRoot.Builder formMlBuilder = FmlRoot.builder();
				context.InputContext inputCtx = context.InputContext.createRoot(first);
				foreach (FormsetTemplate template in formsetRepo.getFormsets())
				{
					if (template.hasLegacyMappingData() && template.isSelectedBy(inputCtx))
					{
						formMlBuilder.add(FmlFromCustomXml.convertFormset(formMlBuilder, first, template));
					}
				}

				// converted(true) marks the result, so ignoreSelectIfFormMlConverted later drops
				// print list selects and processPdfForm writes forms in converted mode.
				this.formMl = ((FmlRoot)formMlBuilder.getProduct()).getChildren().size() > 0 ? (FmlRoot)formMlBuilder.converted(true).build() : null;

				if (this.formMl != null)
				{
					// Kept under the FormML key, so jobs copied from this one carry it and a
					// rebuilt root context includes it.
					data.put("FormML", this.formMl);
				}
			}
		}

		public virtual bool hasFormML()
		{
			return this.formMl != null;
		}

		/// <summary>
		/// Legacy path; the writer is cast to LegacyPdfDocWriter, so it must be one. Blank and
		/// approval-blank options print empty forms without FormML data; otherwise the FormML
		/// drives filling. A RuntimeException during processing is logged as a journal event, and
		/// the document is still closed afterwards.
		/// </summary>
		public virtual void writeDocument(LegacyDocumentWriter writer, FormsetRepository formsetRepository)
		{
			PlmlRoot printListMl = getPrintListMLOrDefault(formsetRepository);
			LegacyPdfDocWriter pdfDocWriter = (LegacyPdfDocWriter)writer;
			pdfDocWriter.openDocument();

			try
			{
				if (printOptions.isBlank() || printOptions.isApprovalBlank())
				{
					this.processBlanksDocument(formsetRepository, pdfDocWriter, printListMl);
				}
				else
				{
					this.processDocument(formsetRepository, pdfDocWriter, printListMl);
				}
			}
			catch (Exception e) when (ikvm.runtime.Util.mapException(e) is java.lang.RuntimeException)
			{
				logExceptionAndStackTrace(e);
			}

			// Reached both after normal processing and after a logged runtime exception.
			pdfDocWriter.closeDocument();
		}

		/// <summary>
		/// Model path: builds the complete DocumentModel first, then writes it in one call.
		/// </summary>
		public virtual void generateDocument(FormsetRepository formsetRepository, DocumentWriter writer)
		{
			DocumentModel doc = this.generateDocumentModel(formsetRepository);
			writer.writeDocument(doc);
		}

		public virtual DocumentModel generateDocumentModel(FormsetRepository formsetRepository)
		{
			PlmlRoot printListMl = this.getPrintListMLOrDefault(formsetRepository);
			return modelPdfDocument(formsetRepository, printListMl);
		}

		/// <summary>
		/// For each print list formset, resolves the template by id and optional version; a missing
		/// version passes null. Formsets without a template are skipped silently. Each formset
		/// model gets its data context, the job's print options, the leaf-forms-only flag and
		/// processed watermarks before its forms are collected.
		/// </summary>
		private DocumentModel modelPdfDocument(FormsetRepository formsetRepository, PlmlRoot printListMl)
		{
			DocumentModel doc = new DocumentModel();

			foreach (PlmlFormset plFormset in printListMl.getFormsetContainer())
			{
				string version = (string)plFormset.getVersion().orElse(null);
				FormsetTemplate template = formsetRepository.determineFormsetTemplate(plFormset.getId(), version);

				if (template != null)
				{
					FormsetModel formset = new FormsetModel(template, plFormset).context(this.formsetContext(plFormset)).options(this.printOptions).leafFormsOnly(printListMl.isLeaformsOnly()).processWatermarks();

					// Collected forms are filled first, then added to the formset in stream order
					// when forEach consumes the stream.
					Stream forms = formset.collectFormsToModel(plFormset.getForms(), null).stream().map(new FunctionAdapter(delegate(object form)
					{
						return ((FormModel)form).fill();
					}));

					forms.forEach(new ConsumerAdapter(delegate(object form)
					{
						formset.addForm((FormModel)form);
					}));

					doc.addFormset(formset);
				}
			}

			return doc;
		}

		/// <summary>
		/// Evaluates the print list formset's select, or a default FML step for a formset with this
		/// id, against rootContext. If that matches nothing (InputContext.none()), the root context
		/// is used instead, so a formset never gets an empty context.
		/// </summary>
		protected internal virtual context.InputContext formsetContext(PlmlFormset plFormset)
		{
			string select = (string)plFormset.getSelect().orElseGet(new SupplierAdapter(delegate()
			{
				return FmlElementEvaluationContext.createFmlXpathStep("formset", plFormset.getId());
			}));
			context.InputContext selectedContext = rootContext.createContext(select);
			return !context.InputContext.none().Equals(selectedContext) ? selectedContext : rootContext;
		}

		/// <summary>
		/// Blank printing: each formset model is created without an FML formset, and every listed
		/// form is written with no data.
		/// </summary>
		private void processBlanksDocument(FormsetRepository formsetRepository, LegacyPdfDocWriter writer, PlmlRoot printListMl)
		{
			foreach (PlmlFormset plFormset in printListMl.getFormsetContainer())
			{
				LegacyFormsetModel formsetModel = LegacyFormsetModel.create(plFormset, null, formsetRepository);

				if (formsetModel != null)
				{
					formsetModel.context(this.legacyFormsetContext(plFormset));
					formsetModel.options(this.getPrintOptions());
					writer.formsetOpened(formsetModel);

					try
					{
						foreach (PlmlForm plForm in plFormset.getForms())
						{
							this.processBlankForm(writer, formsetModel, plForm, null);
						}
					}
					finally
					{
						// formsetClosed runs in finally, so every formsetOpened is paired with a
						// close even when a form throws.
						writer.formsetClosed(formsetModel);
					}
				}
			}
		}

		/// <summary>
		/// Walks the print list against the FormML. A print list formset with no matching FML
		/// formset, or for which no legacy model can be created, produces nothing. The writer may
		/// be null (hence the null-conditional calls); forms then get per-form documents through
		/// startDocument.
		/// </summary>
		internal void processDocument(FormsetRepository repo, LegacyPdfDocWriter pdfDocWriter, PlmlRoot printListMl)
		{
			FmlRoot formMl = this.getFormML();
			bool leafFormsOnly = printListMl.isLeaformsOnly();
			// Looked up once per pass and passed to getFormTemplate for every form and child form.
			this.appFamily = repo.getApplicationFamilyForApplication(this.appId);

			foreach (PlmlFormset plFormset in printListMl.getFormsetContainer())
			{
				FmlFormset fmlFormset = formMl.getFormset(plFormset.getId());

				if (fmlFormset != null)
				{
					// Shared with processFormsetForm and every method below it; each later formset
					// replaces it.
					this.currentFormset = LegacyFormsetModel.create(plFormset, fmlFormset, repo);

					if (this.currentFormset != null)
					{
						this.currentFormset.context(this.legacyFormsetContext(plFormset));
						this.currentFormset.options(this.getPrintOptions());
						this.currentFormset.leafFormsOnly(leafFormsOnly);
						this.currentFormset.processWatermarks();
						pdfDocWriter?.formsetOpened(this.currentFormset);

						try
						{
							foreach (PlmlForm plForm in plFormset.getForms())
							{
								// Forms without a template for this application family are
								// skipped.
								FormTemplate formTemplate = this.currentFormset.getFormTemplate(plForm, this.appFamily);

								if (formTemplate != null)
								{
									this.processFormsetForm(formTemplate, plForm, pdfDocWriter);
								}
							}
						}
						finally
						{
							pdfDocWriter?.formsetClosed(this.currentFormset);
						}

						// When the formset has a signature formset, it is passed to add and the
						// result becomes the field; otherwise the field keeps its value.
						this.signatureFormsets = (Container)this.currentFormset.getSignatureFormset().map(new FunctionAdapter(delegate(object signatureFormset)
						{
							return this.signatureFormsets.add((SignatureFormset)signatureFormset);
						})).orElse(this.signatureFormsets);
					}
				}
			}
		}

		/// <summary>
		/// Renders the exception's full stack trace into memory and records it as an INFO journal
		/// event flagged for the response and for logging.
		/// </summary>
		internal virtual void logExceptionAndStackTrace(Exception ex)
		{
			ByteArrayOutputStream os = new ByteArrayOutputStream();
			PrintWriter printWriter = new PrintWriter(new OutputStreamWriter(os));
			java.lang.Throwable.instancehelper_printStackTrace(ex, printWriter);
			printWriter.flush();
			printWriter.close();
			DomainEvent de = new DomainEvent.Generator(Event.Severity.INFO, "PrintJob: unable to write document due to RuntimeException: " + os.ToString()).inResponse(true).loggable(true).generate();
			EventJournal.addEvent(de);
		}

		/// <summary>
		/// Like formsetContext, but the print list select is ignored for converted FormML. It also
		/// falls back to rootContext when the selected context is a boolean expression rather than
		/// a set of matches.
		/// </summary>
		protected internal virtual context.InputContext legacyFormsetContext(PlmlFormset plFormset)
		{
			string select = (string)plFormset.getSelect().filter(ignoreSelectIfFormMlConverted).orElseGet(new SupplierAdapter(delegate()
			{
				return FmlElementEvaluationContext.createFmlXpathStep("formset", plFormset.getId());
			}));
			context.InputContext selectedContext = rootContext.createContext(select);
			return !context.InputContext.none().Equals(selectedContext) && !selectedContext.isBooleanExpression() ? selectedContext : rootContext;
		}

		/// <summary>
		/// Returns a copy, so callers can change options for one form without altering the job's
		/// own.
		/// </summary>
		public virtual PrintOptions getPrintOptions()
		{
			return new PrintOptions(this.printOptions);
		}

		/// <summary>
		/// Writes one blank form and, recursively, its associated forms with it as parent. The
		/// model has no data context, instance 0 and no FML form, though auto-fill fields still get
		/// their formatted values. An exception is logged for this form only; an associated form
		/// catches its own, so it does not stop its siblings.
		/// </summary>
		private void processBlankForm(LegacyPdfDocWriter writer, LegacyFormsetModel fsModel, PlmlForm plForm, LegacyFormModel parentForm)
		{
			FormTemplate formTemplate;

			try
			{
				formTemplate = fsModel.getFormTemplate(plForm, null);

				if (formTemplate != null)
				{
					LegacyFormModel formModel = new LegacyFormModel(formTemplate, context.InputContext.none(), this.printOptions, fsModel, 0, plForm, null, parentForm);
					formModel.setRenderer(writer.createRenderer(formModel));
					formModel.setWriter(writer);
					formTemplate.streamFields().filter(new PredicateAdapter(delegate(object f)
					{
						return ((FieldTemplate)f).isAutoFillable();
					})).forEach(new ConsumerAdapter(delegate(object f)
					{
						this.processAutoFill((FieldTemplate)f, formModel);
					}));

					try
					{
						// The bookmark takes the page number before writing, so it points at the
						// form's first page. It is added only when writePages reports pages
						// written (offset > 0).
						PdfBookmark bookmark = formModel.createBookmark(writer.getCurrentPageNumber());
						int offset = formModel.writePages(writer, null);

						if (offset > 0)
						{
							formModel.addBookmark(writer, bookmark);
						}
					}
					finally
					{
						// The model joins the formset in finally, even when writing fails.
						formModel.getLegacyFormsetModel().addForm(formModel);
					}

					foreach (PlmlForm associatedForm in plForm.getAssociatedForms())
					{
						this.processBlankForm(writer, fsModel, associatedForm, formModel);
					}
				}
			}
			catch (Exception e)
			{
				logFormError(plForm, e);
			}
		}

		/// <summary>
		/// Records a per-form failure as an INFO event instead of rethrowing, so the remaining
		/// forms continue.
		/// </summary>
		internal virtual void logFormError(PlmlForm plForm, Exception e)
		{
			DomainEvent.Generator de = new DomainEvent.Generator(Event.Severity.INFO).inResponse(true).loggable(true);
			EventJournal.addEvent(de.message(ERROR_PROCESSING_FORM + plForm.getId() + ": " + e.Message).generate());
		}

		/// <summary>
		/// Builds the data context for a top-level form. The print list select is used unless the
		/// FormML is converted or the select is instance-only, since createInstanceFilter applies
		/// instance-only selects later. Otherwise an xpath from the form's full source id is used,
		/// evaluated within the current formset's context.
		/// </summary>
		protected internal virtual FormModel processFormsetForm(FormTemplate formTemplate, PlmlForm plForm, LegacyPdfDocWriter writer)
		{
			string filters = (string)plForm.getSelect().filter(ignoreSelectIfFormMlConverted).filter(ignoreInstanceOnlyFilter).orElseGet(new SupplierAdapter(delegate()
			{
				return FmlElementEvaluationContext.createFmlXpath(plForm.getFullSourceId());
			}));
			context.InputContext localContext = currentFormset.getContext().createContext(filters);
			return processNormalOrZipCombineForm(formTemplate, plForm, writer, localContext);
		}

		/// <summary>
		/// Share-page templates go through processSharePageForm and all others through
		/// processNormalForm; zip-combined forms take the same route.
		/// </summary>
		private FormModel processNormalOrZipCombineForm(FormTemplate formTemplate, PlmlForm plForm, LegacyPdfDocWriter writer, context.InputContext formsContext)
		{
			return formTemplate.isSharePage() ? processSharePageForm(formTemplate, writer, plForm, null, formsContext, null) : processNormalForm(formTemplate, writer, plForm, formsContext, null);
		}

		/// <summary>
		/// Fills FML instances into a share-page template and writes them in groups. A group holds
		/// getSharePageInstanceCount() instances, each drawn with its own share-page instance
		/// template, on one set of pages. The first instance of a group creates the renderer the
		/// rest reuse. Returns the first model created, or null; an exception is logged and ends
		/// processing for this form.
		/// </summary>
		protected internal virtual FormModel processSharePageForm(FormTemplate formTemplate, LegacyPdfDocWriter writer, PlmlForm plForm, FmlForm parentFmlForm, context.InputContext formsContext, FormModel parentForm)
		{
			LegacyFormModel firstFormModel = null;

			try
			{
				// Without a caller writer, startDocument may open a per-form document, and only
				// then is endDocument called at the end.
				LegacyPdfDocWriter pdfWriter = writer != null ? writer : this.startDocument();
				// Zip-combined forms placed before are written first, even when formsContext
				// matches nothing.
				plForm.getZipCombinedForms().stream().filter(new PredicateAdapter(delegate(object plf)
				{
					return ((PlmlForm)plf).isLocationBefore();
				})).forEach(new ConsumerAdapter(delegate(object plf)
				{
					this.processZipCombineForm((PlmlForm)plf, pdfWriter);
				}));

				if (formsContext.isNotNone())
				{
					// Page numbers 1..pageCount boxed into a container; e.g. pageCount 3 gives [1,
					// 2, 3].
					Container allPages = (Container)IntStream.rangeClosed(1, formTemplate.getPageCount()).mapToObj(new IntegerBoxer()).collect(Containers.toList());
					// True only with several instances per group and a multi-page template. In
					// that case the first instance writes the pages before the last one
					// separately, and only the last page is shared.
					bool offsetFirstPage = formTemplate.getSharePageInstanceCount() > 1 && formTemplate.getPageCount() > 1;
					LegacyFormModel formModel = null;
					int instanceCount = 0;
					LegacyPdfFormWriter pdfRenderer = null;
					// Instance numbering starts at 1 when the context holds several instances and
					// at 0 for a single one. It increases with each instance written.
					int contextCount = formsContext.getCount() > 1 ? 1 : 0;
					int requestedCopy = plForm.getCopy();

					for (int i = context.InputContext.first(); i <= formsContext.getCount(); i++)
					{
						context.InputContext localContext = formsContext.getPositionContext(i);
						FmlForm fmlForm = (FmlForm)localContext.getCurrentElement();
						// When the print list requires POR status, instances without it are
						// skipped and take no group slot.
						if (plForm.isGenerateRequirePOR() && !fmlForm.isStatus("por"))
							continue;

						FormTemplate sharePageInstance = formTemplate.getSharePageInstance(instanceCount);

						// For a child form, only instances whose FML parent is the given parent
						// form are used.
						if (parentFmlForm == null || fmlForm.getParent() == parentFmlForm)
						{
							int currentCopy = fmlForm.getCopy();

							// In leaf-forms-only mode only the copy named in the print list is
							// printed; e.g. requested copy 2 skips instances of copy 0 and 1.
							if (!this.currentFormset.isLeafFormsOnly() || requestedCopy == currentCopy)
							{
								formModel = LegacyFormModel.createForm(sharePageInstance, localContext, this.printOptions, this.currentFormset, contextCount, plForm, fmlForm, parentForm);

								// Each new group gets a new renderer; later instances in the group
								// draw with the same one.
								if (instanceCount == 0)
								{
									pdfRenderer = pdfWriter.createRenderer(formModel);
								}

								formModel.setWritablePages(allPages);
								formModel.setRenderer(pdfRenderer);
								formModel.setWriter(pdfWriter);
								formModel.fillPages();
								formModel.writeSmartWorksheets(pdfWriter);

								if (firstFormModel == null)
								{
									firstFormModel = formModel;
								}

								// Instances that are not final for filing are recorded on the
								// formset by id.
								if (!BaseJob.isFormFinal(this.currentFormset.getTemplate(), plForm, fmlForm))
								{
									this.currentFormset.addFormNotFinal(formModel.getId());
								}

								// Runs once, for the first instance. For example, with pageCount 3
								// it writes pages [1, 2] for this instance now. allPages then
								// becomes [3], which this instance and every later one use as
								// their writable pages.
								if (offsetFirstPage)
								{
									allPages = (Container)IntStream.range(1, formTemplate.getPageCount()).mapToObj(new IntegerBoxer()).collect(Containers.toList());
									formModel.setWritablePages(allPages);
									formModel.writePages(pdfWriter, null);
									allPages = (Container)IntStream.rangeClosed(formTemplate.getPageCount(), formTemplate.getPageCount()).mapToObj(new IntegerBoxer()).collect(Containers.toList());
									formModel.setWritablePages(allPages);
									offsetFirstPage = false;
								}

								// Each instance gets a bookmark at the current page.
								PdfBookmark bookmark = formModel.createBookmark(pdfWriter.getCurrentPageNumber());
								formModel.addBookmark(pdfWriter, bookmark);
								++instanceCount;

								// When the group is full, its last model writes the shared pages
								// and the next instance starts a new group. For example, with 4
								// per group and 6 instances, the 4th instance writes, and
								// instances 5 and 6 are written after the loop.
								if (instanceCount == formTemplate.getSharePageInstanceCount())
								{
									formModel.writePages(pdfWriter, null);
									instanceCount = 0;
								}

								// Each overflow form of the instance takes the next group slot
								// with a fresh model filled from its overflow data. It can fill
								// and write a group just as a regular instance does.
								foreach (OverflowForm overflowForm in formModel.getOverflowForms())
								{
									sharePageInstance = formTemplate.getSharePageInstance(instanceCount);
									formModel = LegacyFormModel.createForm(sharePageInstance, localContext, this.printOptions, this.currentFormset, contextCount, plForm, fmlForm, parentForm);

									if (instanceCount == 0)
									{
										pdfRenderer = pdfWriter.createRenderer(formModel);
									}

									formModel.setWritablePages(allPages);
									formModel.setRenderer(pdfRenderer);
									formModel.setWriter(pdfWriter);

									foreach (FmlForm overflowFormData in overflowForm.getOverflowData())
									{
										formModel.fillAllFields(overflowFormData);
									}

									++instanceCount;

									if (instanceCount == formTemplate.getSharePageInstanceCount())
									{
										formModel.writePages(pdfWriter, null);
										instanceCount = 0;
									}
								}

								++contextCount;
							}
						}
					}

					// Writes a partly filled last group.
					if (instanceCount > 0 && formModel != null)
					{
						formModel.writePages(pdfWriter, null);
					}

					// Only the last model created is added to the formset here.
					if (formModel != null)
					{
						formModel.getLegacyFormsetModel().addForm(formModel);
					}

					plForm.getZipCombinedForms().stream().filter(new PredicateAdapter(delegate(object plf)
					{
						return ((PlmlForm)plf).isLocationAfterOrDefault();
					})).forEach(new ConsumerAdapter(delegate(object plf)
					{
						this.processZipCombineForm((PlmlForm)plf, pdfWriter);
					}));

					// Only a document opened here by startDocument is ended here.
					if (pdfWriter != writer)
					{
						this.endDocument(pdfWriter, firstFormModel);
					}
				}
			}
			catch (Exception e)
			{
				this.logFormError(plForm, e);
			}

			return firstFormModel;
		}

		/// <summary>
		/// Processes each matching instance of a non-share-page form, as a report or a PDF, then
		/// its print list child forms. With no caller writer, each instance gets its own document
		/// from startDocument, ended after that instance and its children. Returns the first model
		/// created, or null when none is. An exception affects only the instance being processed.
		/// </summary>
		protected internal virtual FormModel processNormalForm(FormTemplate formTemplate, LegacyPdfDocWriter legacyWriter, PlmlForm plForm, context.InputContext formsContext, FormModel parentForm)
		{
			FormModel firstJasperFormModel = null;

			if (formsContext.isNotNone())
			{
				Map formOverflows = formTemplate.getOverflowForms();
				Container plChildForms = plForm.getAssociatedForms();
				int contextCount = formsContext.getCount() > 1 ? 1 : 0;
				Predicate formsOptionsOnlyFilter = this.createInstanceFilter(plForm);
				// In leaf-forms-only mode a form with print list children is not rendered itself,
				// only its children are; e.g. a parent with two listed children writes just the
				// two children.
				bool processPlChildForms = this.currentFormset.isLeafFormsOnly() && !plChildForms.isEmpty() ? false : true;

				for (int i = context.InputContext.first(); i <= formsContext.getCount(); i++)
				{
					context.InputContext localContext = formsContext.getPositionContext(i);
					FmlForm fmlForm = (FmlForm)localContext.getCurrentElement();
					if (plForm.isGenerateRequirePOR() && !fmlForm.isStatus("por"))
						continue;

					try
					{
						LegacyPdfDocWriter pdfDocWriter = legacyWriter != null ? legacyWriter : this.startDocument();
						// The instance filter decides whether this instance and its children are
						// processed at all.
						bool processPlForm = formsOptionsOnlyFilter.test(localContext) ? true : false;
						FormModel currentFormModel;

						if (formTemplate.isReport())
						{
							ReportFormModel reportFormModel = (ReportFormModel)formTemplate.createModel(localContext, this.currentFormset, parentForm, plForm, this.printOptions);

							if (processPlForm && processPlChildForms)
							{
								this.processReportForm(reportFormModel, pdfDocWriter);
							}

							currentFormModel = reportFormModel;
						}
						else
						{
							// Each PDF instance gets its own copy of the print options.
							LegacyFormModel formModel = LegacyFormModel.createForm(formTemplate, localContext, this.getPrintOptions(), this.currentFormset, contextCount, plForm, fmlForm, parentForm);
							formModel.setOverflowForms(formOverflows);

							if (processPlForm && processPlChildForms)
							{
								this.processPdfForm(formModel, pdfDocWriter, plForm, localContext);
							}

							currentFormModel = formModel;
						}

						if (firstJasperFormModel == null)
						{
							firstJasperFormModel = currentFormModel;
						}

						// Children use this instance's context and model as their parent, even
						// when the parent itself was not rendered.
						if (processPlForm)
						{
							this.processAnyPlChildForms(plChildForms, pdfDocWriter, fmlForm, localContext, currentFormModel);
						}

						if (pdfDocWriter != legacyWriter)
						{
							this.endDocument(pdfDocWriter, currentFormModel);
						}
					}
					catch (Exception e)
					{
						this.logFormError(plForm, e);
					}

					// Also incremented after a failed instance; instances skipped for POR are not
					// counted.
					++contextCount;
				}
			}

			return firstJasperFormModel;
		}

		/// <summary>
		/// Returns an accept-all filter unless leaf-forms-only is on and the form's select is
		/// absent or instance-only. In that case, the filter evaluates the instance-only select, or
		/// a copy selector from defaultInstanceSelector, as a boolean against each instance
		/// context.
		/// </summary>
		private Predicate createInstanceFilter(PlmlForm plForm)
		{
			if (!this.currentFormset.isLeafFormsOnly() || plForm.getSelect().filter(ignoreInstanceOnlyFilter).isPresent())
			{
				return new PredicateAdapter(delegate(object ctx)
				{
					return true;
				});
			}

			string instanceSelect = (string)plForm.getSelect().filter(instanceOnlyFilter).orElseGet(new SupplierAdapter(delegate()
			{
				return this.defaultInstanceSelector(plForm);
			}));
			return new PredicateAdapter(delegate(object ctx)
			{
				return ((context.InputContext)ctx).createContext(instanceSelect).evaluateAsBoolean();
			});
		}

		/// <summary>
		/// Returns null here; an override may open a document for one form, which processNormalForm
		/// and processSharePageForm then pass to endDocument.
		/// </summary>
		internal virtual LegacyPdfDocWriter startDocument()
		{
			return null;
		}

		/// <summary>
		/// Fills the report, writes its bookmark, then writes the form, in that order.
		/// </summary>
		protected internal virtual void processReportForm(ReportFormModel form, LegacyPdfDocWriter legacyWriter)
		{
			form.fill();
			legacyWriter.writeBookmark(form);
			legacyWriter.createReportWriter(form).writeForm();
		}

		/// <summary>
		/// Renders one PDF form instance between its zip-combined forms: those placed before come
		/// first, then this form, then those placed after or by default. Non-final instances are
		/// recorded, and signature data is collected after writing. getFormML() must be set, since
		/// its converted flag is passed to writeToDocument.
		/// </summary>
		protected internal virtual void processPdfForm(LegacyFormModel form, LegacyPdfDocWriter legacyWriter, PlmlForm plForm, context.InputContext parentContext)
		{
			form.setRenderer(legacyWriter.createRenderer(form));
			form.setWriter(legacyWriter);
			form.processLegacySmartWorksheets(this.appFamily);
			FmlForm fmlForm = (FmlForm)form.getInputContext().getCurrentElement();

			if (!isFormFinal(this.currentFormset.getTemplate(), plForm, fmlForm))
			{
				this.currentFormset.addFormNotFinal(form.getId());
			}

			plForm.getZipCombinedForms().stream().filter(new PredicateAdapter(delegate(object plf)
			{
				return ((PlmlForm)plf).isLocationBefore();
			})).forEach(new ConsumerAdapter(delegate(object plf)
			{
				this.processZipCombineForm((PlmlForm)plf, legacyWriter);
			}));

			form.writeToDocument(legacyWriter, parentContext, this.getFormML().isConverted());
			this.currentFormset.collectSignatureForm(form);
			plForm.getZipCombinedForms().stream().filter(new PredicateAdapter(delegate(object plf)
			{
				return ((PlmlForm)plf).isLocationAfterOrDefault();
			})).forEach(new ConsumerAdapter(delegate(object plf)
			{
				this.processZipCombineForm((PlmlForm)plf, legacyWriter);
			}));
		}

		/// <summary>
		/// For each print list child with a template, evaluates ./&lt;sourceId&gt; in the parent
		/// instance's context. Matches are processed as normal forms under the parent model.
		/// Children always go through processNormalForm, even for share-page templates.
		/// </summary>
		protected internal virtual void processAnyPlChildForms(Container plChildForms, LegacyPdfDocWriter legacyWriter, FmlForm parentFmlForm, context.InputContext parentContext, FormModel parentFormModel)
		{
			foreach (PlmlForm isChildPlForm in plChildForms)
			{
				FormTemplate childFormTemplate = this.currentFormset.getFormTemplate(isChildPlForm, this.appFamily);

				if (childFormTemplate != null)
				{
					string childSelectToUse = getChildSelectToUse(isChildPlForm);
					context.InputContext childContext = parentContext.createContext(childSelectToUse);
					this.processNormalForm(childFormTemplate, legacyWriter, isChildPlForm, childContext, parentFormModel);
				}
			}
		}

		/// <summary>
		/// Empty here; the counterpart of startDocument for per-form documents.
		/// </summary>
		internal virtual void endDocument(LegacyPdfDocWriter writer, FormModel firstFormModel)
		{
		}

		/// <summary>
		/// An FML status of doNotFile makes a form non-final regardless of the formset template;
		/// otherwise the template decides from the print list form.
		/// </summary>
		protected internal static bool isFormFinal(FormsetTemplate formsetTemplate, PlmlForm plForm, FmlForm fmlForm)
		{
			if (fmlForm.getStatusValues().contains("doNotFile"))
			{
				return false;
			}
			else
			{
				return formsetTemplate.isFormFinal(plForm);
			}
		}

		private static string getChildSelectToUse(PlmlForm isChildPlForm)
		{
			return FORCE_PATH_PREFIX + isChildPlForm.getSourceIdOrDefault();
		}

		/// <summary>
		/// Writes a form that is zip-combined with another. Its select is used unless the FormML is
		/// converted; otherwise an xpath for the id from zipFormId is used. Either is evaluated in
		/// the current formset's context, not the host form's.
		/// </summary>
		protected internal virtual void processZipCombineForm(PlmlForm plForm, LegacyPdfDocWriter writer)
		{
			FormTemplate formTemplate = this.currentFormset.getFormTemplate(plForm, this.appFamily);

			if (formTemplate != null)
			{
				string select = (string)plForm.getSelect().filter(ignoreSelectIfFormMlConverted).orElseGet(new SupplierAdapter(delegate()
				{
					return FmlElementEvaluationContext.createFmlXpath(BaseJob.zipFormId(plForm));
				}));
				context.InputContext localContext = this.currentFormset.getContext().createContext(select);
				processNormalOrZipCombineForm(formTemplate, plForm, writer, localContext);
			}
		}

		private string defaultInstanceSelector(PlmlForm plForm)
		{
			// Copy 0 is the print list's default, written as no copy attribute.
			int copy = plForm.getCopy();
			return copy != 0 ? ".[@copy=" + copy + "]" : ".[not(@copy)]";
		}

		/// <summary>
		/// Builds a form id under the ancestor two levels above this print list form's full id,
		/// using the form's source id.
		/// </summary>
		private static Item.FullId zipFormId(PlmlForm plForm)
		{
			return Item.Type.FORM.createId(plForm.getFullId().getParent().getParent(), plForm.getSourceIdOrDefault());
		}

		/// <summary>
		/// Writes an already formatted auto-fill value as a field, using the format for the field's
		/// type and no data context. The active field is set around the write and cleared
		/// afterwards.
		/// </summary>
		private void writeFormattedAutoFill(FieldTemplate fieldTemplate, string formattedAutoFill, LegacyFormModel formModel)
		{
			FormOutputContext outputContext = formModel.getOutputContext();
			outputContext.setActiveField(fieldTemplate);
			PfmlFormat format = fieldTemplate.getFormatForType(fieldTemplate.getType());
			Field field = new Field(format, null);
			field.setFormattedValue(formattedAutoFill);
			formModel.writeField(fieldTemplate, field, context.InputContext.none(), outputContext);
			outputContext.setActiveField(null);
		}

		/// <summary>
		/// Writes only when formatting produced a value; the active field is cleared afterwards in
		/// both cases.
		/// </summary>
		private void processAutoFill(FieldTemplate fieldTemplate, LegacyFormModel formModel)
		{
			FormOutputContext outputContext = formModel.getOutputContext();
			outputContext.setActiveField(fieldTemplate);
			FmtResult formattedAutoFill = fieldTemplate.getFormattedAutoFill(outputContext);
			formattedAutoFill.ifPresent(new ConsumerAdapter(delegate(object fa)
			{
				this.writeFormattedAutoFill(fieldTemplate, (string)fa, formModel);
			}));
			outputContext.setActiveField(null);
		}

		/// <summary>
		/// Backs ignoreSelectIfFormMlConverted; the select argument itself is not used.
		/// </summary>
		private bool isFormMlNotConverted(object select)
		{
			return !this.getFormML().isConverted();
		}

		private static object copyPrintListOptions(object options)
		{
			return new PrintListOptions((PrintListOptions)options);
		}

		/// <summary>
		/// Defaults: fresh print options, empty data, no print list generation and an empty
		/// signature list. The predicate is bound per instance, so it reads this job's formMl.
		/// </summary>
		protected internal BaseJob()
		{
			this.ignoreSelectIfFormMlConverted = new PredicateAdapter(this.isFormMlNotConverted);
			this.printOptions = new PrintOptions();
			this.generatePrintListOptions = null;
			this.data = new LinkedHashMap();
			this.signatureFormsets = Containers.list();
		}

		/// <summary>
		/// Print options and print list options are copied, data is a new map holding the same
		/// elements, and signature formsets come from immutable(). The predicate is rebound to the
		/// new job. repo, appFamily and currentFormset are not copied.
		/// </summary>
		protected internal BaseJob(BaseJob source)
		{
			this.ignoreSelectIfFormMlConverted = new PredicateAdapter(this.isFormMlNotConverted);
			this.appId = source.appId;
			this.printOptions = new PrintOptions(source.printOptions);
			this.generatePrintListOptions = (PrintListOptions)Optional.ofNullable(source.generatePrintListOptions).map(new FunctionAdapter(copyPrintListOptions)).orElse(null);
			this.pjRoot = source.pjRoot;
			this.printList = source.printList;
			this.data = new LinkedHashMap(source.data);
			this.formMl = source.formMl;
			this.rootContext = source.rootContext;
			this.signatureFormsets = source.signatureFormsets.immutable();
		}

		public virtual string getAppId()
		{
			return this.appId;
		}

		/// <summary>
		/// Returns a new copy of the generation options.
		/// </summary>
		public virtual PrintListOptions getPrintListOptions()
		{
			return new PrintListOptions(this.generatePrintListOptions);
		}

		/// <summary>
		/// True only when generation options were set, either by a print job that requested
		/// generation or by printListOptions on the builder.
		/// </summary>
		public virtual bool isGeneratePrintListRequired()
		{
			return this.generatePrintListOptions != null;
		}

		public virtual FormsetRepository getRepository()
		{
			return this.repo;
		}

		public virtual PjmlRoot getPrintJob()
		{
			return this.pjRoot;
		}

		public virtual PlmlRoot getPrintList()
		{
			return this.printList;
		}

		public virtual context.InputContext getContext()
		{
			return this.rootContext;
		}

		/// <summary>
		/// Converts using the first data value in insertion order. It then rebuilds the root
		/// context over all data values, including a FormML root that conversion added.
		/// </summary>
		public virtual void checkMapToFormML(FormsetRepository formsetRepo)
		{
			XmlElement first = !data.isEmpty() ? (XmlElement)data.values().iterator().next() : null;
			this.checkMapToFormML(formsetRepo, first);
			this.rootContext = new AllRootsInputContext(data.values());
		}

		/// <summary>
		/// Fluent builder for BaseJob: each setter registers an action on the product through with,
		/// and build finishes the job once. After build, the product supplier throws
		/// IllegalStateException, so the builder cannot be reused.
		/// </summary>
		public class BaseBuilder : java.lang.Object, Builder
		{
			/// <summary>
			/// Supplies the job under construction; replaced by closed() once built.
			/// </summary>
			private Supplier product;

			public virtual BaseBuilder repository(FormsetRepository repo)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object baseJob)
				{
					((BaseJob)baseJob).repo = repo;
				}));
			}

			/// <summary>
			/// String inputs are encoded as UTF-8 streams and then parsed like stream inputs.
			/// </summary>
			public virtual BaseBuilder printJobString(string s)
			{
				return printJobStream(StringUtil.toUtf8Stream(s));
			}

			/// <summary>
			/// A first data root tagged FormML becomes formMl. Conversion runs only when a
			/// repository is set and no data key is FormML. For example, data with only a custom
			/// root and a repository is converted, while data containing FormML is not. The root
			/// context is then built over all data, and the builder is closed.
			/// </summary>
			public virtual BaseJob build()
			{
				BaseJob prod = getProduct();

				if (!prod.data.isEmpty())
				{
					XmlElement firstElement = (XmlElement)prod.data.values().iterator().next();

					if ("FormML".Equals(firstElement.getTagName()))
					{
						prod.formMl = (FmlRoot)firstElement;
					}

					if (prod.repo != null && prod.data.keySet().stream().noneMatch(new PredicateAdapter(delegate(object key)
					{
						return "FormML".Equals((string)key);
					})))
					{
						prod.checkMapToFormML(prod.repo, firstElement);
					}
				}

				prod.rootContext = new AllRootsInputContext(prod.data.values());
				product = new SupplierAdapter(this.closed);
				return prod;
			}

			object Builder.build()
			{
				return this.build();
			}

			public virtual BaseBuilder printListString(string printListString)
			{
				return printListStream(StringUtil.toUtf8Stream(printListString));
			}

			public virtual BaseBuilder dataString(string datastream)
			{
				return dataStream((InputStream)StringUtil.toUtf8Stream(datastream));
			}

			/// <summary>
			/// Stores a copy, replacing the job's current options, including any merged from a
			/// print job applied earlier.
			/// </summary>
			public virtual BaseBuilder printOptions(PrintOptions options)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object prod)
				{
					((BaseJob)prod).printOptions = new PrintOptions(options);
				}));
			}

			/// <summary>
			/// A null stream is ignored. Masking applies only if the repository is already set on
			/// the product when the stream is parsed.
			/// </summary>
			public virtual BaseBuilder printJobStream(InputStream jobInputStream)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					if (jobInputStream != null)
					{
						Validator validator = this.maskIfRepositoryProvided((BaseJob)product);
						this.printJob(PjmlRoot.parseXmlOrJson(jobInputStream, validator));
					}
				}));
			}

			/// <summary>
			/// A null stream is ignored; a parsed print list replaces any earlier one.
			/// </summary>
			public virtual BaseBuilder printListStream(InputStream printListStream)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					if (printListStream != null)
					{
						this.printList(PlmlRoot.parseXmlOrJson(printListStream));
					}
				}));
			}

			/// <summary>
			/// Stores a copy of the options; null turns print list generation off.
			/// </summary>
			public virtual BaseBuilder printListOptions(PrintListOptions printListOptions)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					((BaseJob)product).generatePrintListOptions = (PrintListOptions)Optional.ofNullable(printListOptions).map(new FunctionAdapter(copyPrintListOptions)).orElse(null);
				}));
			}

			/// <summary>
			/// Each stream goes through dataStream(InputStream), so it may carry a print job, a
			/// print list or user data.
			/// </summary>
			public virtual BaseBuilder dataStream(params InputStream[] datastreams)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					if (datastreams != null)
					{
						Stream.of((object[])datastreams).forEach(new ConsumerAdapter(delegate(object stream)
						{
							this.dataStream((InputStream)stream);
						}));
					}
				}));
			}

			/// <summary>
			/// Each string is handled as dataString(string) would handle it.
			/// </summary>
			public virtual BaseBuilder dataString(params string[] datastreams)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					if (datastreams != null)
					{
						Stream.of((object[])datastreams).forEach(new ConsumerAdapter(delegate(object text)
						{
							this.dataString((string)text);
						}));
					}
				}));
			}

			public virtual BaseBuilder printList(PlmlRoot printList)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					((BaseJob)product).printList = printList;
				}));
			}

			/// <summary>
			/// Resets the logger's default message with this app id as soon as this is called,
			/// besides storing the id on the product.
			/// </summary>
			public virtual BaseBuilder appId(string appId)
			{
				FSLogger.resetDefaultMessage().appId(appId);
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					((BaseJob)product).appId = appId;
				}));
			}

			/// <summary>
			/// data(XmlElement) skips null elements and keys each one by tag name, so the last
			/// element with a given tag wins.
			/// </summary>
			public virtual BaseBuilder data(params XmlElement[] userDatum)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					if (userDatum != null)
					{
						Stream.of((object[])userDatum).forEach(new ConsumerAdapter(delegate(object element)
						{
							this.data((XmlElement)element);
						}));
					}
				}));
			}

			/// <summary>
			/// Each element goes through data(XmlElement).
			/// </summary>
			public virtual BaseBuilder data(Container data)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					data.forEach(new ConsumerAdapter(delegate(object element)
					{
						this.data((XmlElement)element);
					}));
				}));
			}

			public virtual BaseBuilder data(Collection data)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					data.forEach(new ConsumerAdapter(delegate(object element)
					{
						this.data((XmlElement)element);
					}));
				}));
			}

			/// <summary>
			/// Each stream goes through dataStream(InputStream).
			/// </summary>
			public virtual BaseBuilder dataStream(Container dataStream)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					dataStream.forEach(new ConsumerAdapter(delegate(object stream)
					{
						this.dataStream((InputStream)stream);
					}));
				}));
			}

			public virtual BaseBuilder dataStream(Collection dataStream)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					dataStream.forEach(new ConsumerAdapter(delegate(object stream)
					{
						this.dataStream((InputStream)stream);
					}));
				}));
			}

			public virtual BaseBuilder dataString(Container dataStream)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					dataStream.forEach(new ConsumerAdapter(delegate(object text)
					{
						this.dataString((string)text);
					}));
				}));
			}

			public virtual BaseBuilder dataString(Collection dataStream)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					dataStream.forEach(new ConsumerAdapter(delegate(object text)
					{
						this.dataString((string)text);
					}));
				}));
			}

			public virtual Builder @with(Consumer action)
			{
				return Builder.__with(this, action);
			}

			/// <summary>
			/// Throws IllegalStateException once build has run.
			/// </summary>
			public virtual BaseJob getProduct()
			{
				return (BaseJob)product.get();
			}

			object Builder.getProduct()
			{
				return this.getProduct();
			}

			/// <summary>
			/// A masking validator needs the repository; without one, the stream is parsed with no
			/// validator.
			/// </summary>
			private Validator maskIfRepositoryProvided(BaseJob baseJob)
			{
				return baseJob.repo == null ? null : new FmlMaskingValidator(baseJob.repo, baseJob.printOptions);
			}

			public virtual BaseBuilder printJob(PjmlRoot printJob)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					this.applyPrintJob(printJob, (BaseJob)product);
				}));
			}

			/// <summary>
			/// Stores the print job. When it is non-null, merges its print options over the current
			/// ones and sets generation options, null when not requested. It also applies an
			/// embedded print list and adds its data roots. A null job only clears pjRoot.
			/// </summary>
			private void applyPrintJob(PjmlRoot jobRoot, BaseJob job)
			{
				job.pjRoot = jobRoot;

				if (jobRoot != null)
				{
					job.printOptions = this.determinePrintOptions(jobRoot, job.printOptions);
					job.generatePrintListOptions = this.determinePrintListOptions(jobRoot);
					jobRoot.getPrintList().ifPresent(new ConsumerAdapter(delegate(object list)
					{
						this.printList((PlmlRoot)list);
					}));
					this.data(jobRoot.getData());
				}
			}

			/// <summary>
			/// Parses the stream right away, stripping bad input, rather than deferring through
			/// with. The root tag picks the handler. PrintJobML and PrintListML roots are applied
			/// as a print job or a print list; every other root is stored in data under its tag
			/// name.
			/// </summary>
			public virtual BaseBuilder dataStream(InputStream dataStream)
			{
				if (dataStream != null)
				{
					BaseJob baseJob = getProduct();
					Validator validator = this.maskIfRepositoryProvided(baseJob);
					XmlElement content = (XmlElement)DocumentHandler.parseWithStripOfBadInput(dataStream, validator, new FunctionAdapter(delegate(object tagName)
					{
						return BaseBuilder.createUserDataHandler((string)tagName);
					}), new FunctionAdapter(delegate(object handler)
					{
						return BaseBuilder.createUserDataContent((ContentHandler)handler);
					}));

					if ("PrintJobML".Equals(content.getTagName()))
					{
						this.printJob((PjmlRoot)content);
					}
					else if ("PrintListML".Equals(content.getTagName()))
					{
						this.printList((PlmlRoot)content);
					}
					else
					{
						baseJob.data.put(content.getTagName(), content);
					}
				}

				return this;
			}

			public virtual BaseBuilder data(XmlElement userDatum)
			{
				return (BaseBuilder)@with(new ConsumerAdapter(delegate(object product)
				{
					if (userDatum != null)
					{
						((BaseJob)product).data.put(userDatum.getTagName(), userDatum);
					}
				}));
			}

			/// <summary>
			/// Starts from a copy of the current options and overrides only the settings the job
			/// specifies; absent settings keep their current values.
			/// </summary>
			private PrintOptions determinePrintOptions(PjmlRoot jobRoot, PrintOptions currentOptions)
			{
				PrintOptions options = new PrintOptions(currentOptions);
				Optional printSmartWorksheets = jobRoot.getPrintSmartWorksheets();
				printSmartWorksheets.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setSmartWorksheets(((java.lang.Boolean)value).booleanValue());
				}));
				Optional printAnnotations = jobRoot.getPrintAnnotations();
				printAnnotations.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setAnnotations(((java.lang.Boolean)value).booleanValue());
				}));
				Optional printItemizations = jobRoot.getPrintItemizations();
				printItemizations.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setItemizations(((java.lang.Boolean)value).booleanValue());
				}));
				Optional maskPII = jobRoot.getMaskPII();
				maskPII.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setMaskPII(((java.lang.Boolean)value).booleanValue());
				}));
				Optional collectSignatures = jobRoot.getCollectSignatures();
				collectSignatures.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setCollectSignatures(((java.lang.Boolean)value).booleanValue());
				}));
				Optional skipFillSignatures = jobRoot.getSkipFillSignatures();
				skipFillSignatures.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setSkipFillSignatures(((java.lang.Boolean)value).booleanValue());
				}));
				// printAllPages false maps to Restricted, true to AllPages.
				Optional allPagesPolicy = jobRoot.getPrintAllPages().map(new FunctionAdapter(delegate(object allPages)
				{
					return !((java.lang.Boolean)allPages).booleanValue() ? PagePolicy.Restricted : PagePolicy.AllPages;
				}));
				allPagesPolicy.ifPresent(new ConsumerAdapter(delegate(object policy)
				{
					options.setPagePolicy((PagePolicy)policy);
				}));
				Optional encryptionPassword = jobRoot.getEncryptionPassword();
				encryptionPassword.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setEncyptionPassword((string)value);
				}));
				// Any preview watermark text turns preview on and also becomes the watermark text.
				Optional previewEnabled = jobRoot.getPreviewWatermark().map(new FunctionAdapter(delegate(object previewText)
				{
					return java.lang.Boolean.valueOf(true);
				}));
				previewEnabled.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setPreview(((java.lang.Boolean)value).booleanValue());
				}));
				Optional previewText = jobRoot.getPreviewWatermark();
				previewText.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setPreviewWatermark((string)value);
				}));
				Optional nonFinalText = jobRoot.getNonFinalWatermark();
				nonFinalText.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setNonFinalWatermark((string)value);
				}));
				Optional noFileText = jobRoot.getNoFileWatermark();
				noFileText.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setNoFileWatermark((string)value);
				}));
				Optional noMailText = jobRoot.getNoMailWatermark();
				noMailText.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setNoMailWatermark((string)value);
				}));
				Optional eFileOnlyText = jobRoot.getEFileOnlyWatermark();
				eFileOnlyText.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setEFileOnlyWatermark((string)value);
				}));
				Optional maskPIIText = jobRoot.getMaskPIIWatermark();
				maskPIIText.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setMaskPIIWatermark((string)value);
				}));
				Optional customClientText = jobRoot.getCustomClientWatermark();
				customClientText.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setCustomClientWatermark((string)value);
				}));
				// printDataOnly true gives DataOnly, false gives All.
				jobRoot.getPrintDataOnly().ifPresent(new ConsumerAdapter(delegate(object dataOnly)
				{
					options.setPrintType(!((java.lang.Boolean)dataOnly).booleanValue() ? PrintType.All : PrintType.DataOnly);
				}));
				Optional fontColor = jobRoot.getFontColor();
				fontColor.ifPresent(new ConsumerAdapter(delegate(object value)
				{
					options.setFontColor((string)value);
				}));
				// Splits on ';' with Java String.split, which drops trailing empty entries: "a;b;"
				// gives ["a", "b"].
				jobRoot.getFilterPaths().ifPresent(new ConsumerAdapter(delegate(object paths)
				{
					options.setFilterPaths(java.lang.String.instancehelper_split((string)paths, ";"));
				}));
				// Each font override case contributes its select and substitute, either of which
				// may be null.
				jobRoot.getFontOverrides().forEach(new ConsumerAdapter(delegate(object fontCase)
				{
					Case overrideCase = (Case)fontCase;
					options.addFontOverride((string)overrideCase.getSelect().orElse(null), (string)overrideCase.getSubstitute().orElse(null));
				}));

				// A missing axis defaults to 0; e.g. only a horizontal offset of 1.5 gives (1.5,
				// 0).
				if (jobRoot.hasOffset())
				{
					options.setDataRenderOffset(((java.lang.Float)jobRoot.getHorizontalOffset().orElse(java.lang.Float.valueOf(0f))).floatValue(), ((java.lang.Float)jobRoot.getVerticalOffset().orElse(java.lang.Float.valueOf(0f))).floatValue());
				}

				return options;
			}

			/// <summary>
			/// Returns null when the job does not ask for generation, which makes
			/// isGeneratePrintListRequired false. Otherwise the flags are copied, and formset ids,
			/// special and require-filter-forms values are set when present.
			/// </summary>
			private PrintListOptions determinePrintListOptions(PjmlRoot jobRoot)
			{
				PrintListOptions options = null;

				if (jobRoot.isPrintListGenerationRequired())
				{
					options = new PrintListOptions().setIncludeRecords(jobRoot.isGeneratePrintListNonFiling()).setCalculateAttachments(jobRoot.isGeneratePrintListAttachments()).setCalculateApplicationPrintList(jobRoot.isGenerateApplicationPrintList()).setRequireFormMLStatusPOR(jobRoot.isGeneratePrintListRequirePOR()).setRequireFormMLStatusActive(jobRoot.isGeneratePrintListRequireActive());
					PrintListOptions listOptions = options;
					jobRoot.getGenerateFormsetIds().ifPresent(new ConsumerAdapter(delegate(object value)
					{
						listOptions.setFormsetIds((string)value);
					}));
					jobRoot.getGenerateSpecial().ifPresent(new ConsumerAdapter(delegate(object value)
					{
						listOptions.setSpecial((string)value);
					}));
					jobRoot.getGenerateRequireFilterForms().ifPresent(new ConsumerAdapter(delegate(object value)
					{
						listOptions.setRequireFilterForms((string)value);
					}));
				}

				return options;
			}

			/// <summary>
			/// Installed as the product supplier by build, so any later getProduct call fails.
			/// </summary>
			private BaseJob closed()
			{
				throw new java.lang.IllegalStateException("PrintJob has already been built.");
			}

			/// <summary>
			/// The caller supplies the job instance, which is held until build.
			/// </summary>
			protected internal BaseBuilder(BaseJob prod)
			{
				this.product = new SupplierAdapter(delegate()
				{
					return prod;
				});
			}

			/// <summary>
			/// Chooses the content handler for a parsed root by tag name; any other tag gets a
			/// generic element builder for that tag.
			/// </summary>
			private static ContentHandler createUserDataHandler(string tagName)
			{
				if ("PrintJobML".Equals(tagName))
				{
					return PjmlRoot.builder();
				}
				else if ("PrintListML".Equals(tagName))
				{
					return PlmlRoot.builder();
				}
				else if ("FormML".Equals(tagName))
				{
					return FmlRoot.builder();
				}
				else
				{
					return XmlElement.builder(tagName);
				}
			}

			private static XmlElement createUserDataContent(ContentHandler handler)
			{
				return (XmlElement)handler.build();
			}

			public virtual Builder thisAsB()
			{
				return Builder.__thisAsB(this);
			}
		}

		/// <summary>
		/// Implements java.util.function.Consumer over a .NET delegate; andThen runs this action
		/// and then the next one on the same value.
		/// </summary>
		private sealed class ConsumerAdapter : Consumer
		{
			private readonly Action<object> action;

			internal ConsumerAdapter(Action<object> action)
			{
				this.action = action;
			}

			public void accept(object value)
			{
				action(value);
			}

			public Consumer andThen(Consumer after)
			{
				Objects.requireNonNull(after);
				return new ConsumerAdapter(delegate(object value)
				{
					accept(value);
					after.accept(value);
				});
			}
		}

		/// <summary>
		/// compose applies before first and andThen applies after last: f.compose(g) on x is
		/// f(g(x)).
		/// </summary>
		private sealed class FunctionAdapter : Function
		{
			private readonly Func<object, object> function;

			internal FunctionAdapter(Func<object, object> function)
			{
				this.function = function;
			}

			public object apply(object value)
			{
				return function(value);
			}

			public Function compose(Function before)
			{
				Objects.requireNonNull(before);
				return new FunctionAdapter(delegate(object value)
				{
					return apply(before.apply(value));
				});
			}

			public Function andThen(Function after)
			{
				Objects.requireNonNull(after);
				return new FunctionAdapter(delegate(object value)
				{
					return after.apply(apply(value));
				});
			}
		}

		/// <summary>
		/// and and or short-circuit: and skips other when this test is false, and or skips it when
		/// this test is true.
		/// </summary>
		private sealed class PredicateAdapter : Predicate
		{
			private readonly Func<object, bool> predicate;

			internal PredicateAdapter(Func<object, bool> predicate)
			{
				this.predicate = predicate;
			}

			public bool test(object value)
			{
				return predicate(value);
			}

			public Predicate @and(Predicate other)
			{
				Objects.requireNonNull(other);
				return new PredicateAdapter(delegate(object value)
				{
					return test(value) && other.test(value);
				});
			}

			public Predicate negate()
			{
				return new PredicateAdapter(delegate(object value)
				{
					return !test(value);
				});
			}

			public Predicate @or(Predicate other)
			{
				Objects.requireNonNull(other);
				return new PredicateAdapter(delegate(object value)
				{
					return test(value) || other.test(value);
				});
			}
		}

		/// <summary>
		/// Implements java.util.function.Supplier by calling the delegate on each get.
		/// </summary>
		private sealed class SupplierAdapter : Supplier
		{
			private readonly Func<object> supplier;

			internal SupplierAdapter(Func<object> supplier)
			{
				this.supplier = supplier;
			}

			public object get()
			{
				return supplier();
			}
		}

		/// <summary>
		/// Boxes each int as java.lang.Integer, so IntStream.mapToObj yields page-number objects.
		/// </summary>
		private sealed class IntegerBoxer : IntFunction
		{
			public object apply(int value)
			{
				return java.lang.Integer.valueOf(value);
			}
		}

		/// <summary>
		/// Trimmed selects starting with this text are treated as instance-only filters.
		/// </summary>
		protected internal const string INSTANCE_ONLY_FILTER_START = ".[";
	}
}
