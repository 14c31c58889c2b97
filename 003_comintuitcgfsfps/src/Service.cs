/*
 * Answers client queries about the formsets held in one ServiceFormsetRepository, which is the
 * class's only state and is set once in the constructor. Most public methods look up a
 * FormsetTemplate by id and interface version. They pass it to a private helper that turns it into
 * TFML, FormML, print-format or field-info XML, and usually return null when the formset or form
 * is missing. The document methods give a PrintJob or ZipJob a chosen writer (PDF, zipped PDF,
 * form values, or values plus PDF) together with the repository, and rewrap reference and
 * compatibility errors as ServiceException. getVersions builds a DOM report of the service version
 * and formset versions, and can add application families taken from configuration and from disk.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.intuit.cg.fs.fps
{
    using DomUtil = com.intuit.cg.fs.common.DomUtil;
    using DomainEvent = com.intuit.cg.fs.fps.journal.DomainEvent;
    using Event = com.intuit.cg.fs.fps.journal.Event;
    using EventJournal = com.intuit.cg.fs.fps.journal.EventJournal;
    using AcmlApplication = com.intuit.cg.fs.fps.ml.appconfig.AcmlApplication;
    using AcmlApplicationFamily = com.intuit.cg.fs.fps.ml.appconfig.AcmlApplicationFamily;
    using AcmlRoot = com.intuit.cg.fs.fps.ml.appconfig.AcmlRoot;
    using FieldInfoRoot = com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRoot;
    using FieldInfoToTemplateFormMLVisitor = com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoToTemplateFormMLVisitor;
    using FormInfoForm = com.intuit.cg.fs.fps.ml.forminfo.FormInfoForm;
    using FmlRoot = com.intuit.cg.fs.fps.ml.form.FmlRoot;
    using PfmlRoot = com.intuit.cg.fs.fps.ml.printformat.PfmlRoot;
    using PjmlRoot = com.intuit.cg.fs.fps.ml.printjob.PjmlRoot;
    using PlmlComplianceOnlyFilter = com.intuit.cg.fs.fps.ml.printlist.PlmlComplianceOnlyFilter;
    using PlmlRoot = com.intuit.cg.fs.fps.ml.printlist.PlmlRoot;
    using TfmlElement = com.intuit.cg.fs.fps.ml.templateform.TfmlElement;
    using TfmlForm = com.intuit.cg.fs.fps.ml.templateform.TfmlForm;
    using TfmlFormset = com.intuit.cg.fs.fps.ml.templateform.TfmlFormset;
    using TfmlRoot = com.intuit.cg.fs.fps.ml.templateform.TfmlRoot;
    using ServiceImplementationVersion = com.intuit.cg.fs.fps.generated.ServiceImplementationVersion;
    using PdfDocWriter = com.intuit.cg.fs.fps.pdf.PdfDocWriter;
    using InvalidCompatibilityVersionException = com.intuit.cg.fs.fps.exception.InvalidCompatibilityVersionException;
    using InvalidRefException = com.intuit.cg.fs.fps.exception.InvalidRefException;
    using NoSuchFormException = com.intuit.cg.fs.fps.exception.NoSuchFormException;
    using FormDetail = com.intuit.cg.fs.fps.repository.FormDetail;
    using FormsetRepository = com.intuit.cg.fs.fps.repository.FormsetRepository;
    using FormsetVersion = com.intuit.cg.fs.fps.repository.FormsetVersion;
    using ServiceFormsetRepository = com.intuit.cg.fs.fps.repository.ServiceFormsetRepository;
    using ValueFillRequirements = com.intuit.cg.fs.fps.testclient.ValueFillRequirements;
    using FormsetTemplate = com.intuit.cg.fs.fps.template.FormsetTemplate;
    using FormTemplate = com.intuit.cg.fs.fps.template.FormTemplate;
    using PrintListOptions = com.intuit.service.fps.api.PrintListOptions;
    using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
    using PrintType = com.intuit.service.fps.api.PrintType;
    using ServiceException = com.intuit.services.fs.common.exception.ServiceException;
    using Element = org.w3c.dom.Element;
    using Document = org.w3c.dom.Document;
	
	
	/// <summary>
	/// This is a view of the print engine or form engine or service. The
	/// methods are format specific and alleviate the need of extracting XML
	/// subcomponents required by some clients.
	/// </summary>
	public class Service : Object
	{
        /// <summary>
        /// Returns the repository passed to the constructor; getServiceFormsetRepository returns
        /// the very same reference, so the two accessors are interchangeable.
        /// </summary>
        public virtual ServiceFormsetRepository getFormsetRepository()
        {
            return formsetRepository;
        }

        public virtual ServiceFormsetRepository getServiceFormsetRepository()
        {
            return formsetRepository;
        }
		
		/// <summary>
		/// NAME and VERSION are stamped as service name and API version on every TFML and FML root
		/// built here, and VERSION also appears as apiVersion in the getVersions report.
		/// </summary>
		public const System.String NAME = "FPS";
		public const System.String VERSION = "v3";
		public const System.String APPLICATION = "Intuit Inc. FPS v3";
		
		/// <summary>
		/// Set once in the constructor and handed to every lookup and to each PrintJob or ZipJob
		/// writeDocument call, so all methods work against the same repository.
		/// </summary>
		private readonly ServiceFormsetRepository formsetRepository;
		
		/// <summary>
		/// Builds a repository over a root directory and chains to the public constructor; since it
		/// is internal, callers outside the assembly must supply a ready repository.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Service(java.io.File formsetRepositoryRoot):this(new ServiceFormsetRepository(formsetRepositoryRoot))
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Service(ServiceFormsetRepository formsetRepository)
		{
			// Stored exactly as given; every later call dereferences this field.
			this.formsetRepository = formsetRepository;
		}

        /// <summary>
        /// Create a root builder with Service Name, Interface and Implementation Version
        /// </summary>
        /// <returns>TfmlRoot.Builder</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TfmlRoot.Builder createTfmlRootBuilder()
        {
            // Used by getForms, getFields and both getFormsets overloads, and public so other code
            // can build TFML with the same header; the implementation version is read from
            // ServiceImplementationVersion on each call.
            TfmlRoot.Builder builder = TfmlRoot.builder();
            builder.serviceName(NAME);
            builder.serviceAPIVersion(VERSION);
            builder.serviceImplementationVersion(ServiceImplementationVersion.getVersion());
            return builder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		private System.String getForms(FormsetTemplate formset)
		{
            // The root is created before the null check, but it is serialised only if at least one
            // child was added, so an unknown formset yields null rather than a header-only TFML
            // document.
            TfmlRoot.Builder rootBuilder = createTfmlRootBuilder();
			if (formset != null)
			{
                TfmlFormset.Builder formsetBuilder = rootBuilder.formset(formset.getId());
                // Same version stamping as createTfmlFormsetBuilder, written out inline: the
                // compatibility part becomes interfaceVersion and the implementation part
                // implementationVersion.
                FormsetVersion version = formset.getFormsetVersion();
                formsetBuilder.interfaceVersion(version.getCompatibility());
                formsetBuilder.implementationVersion(version.getImplementation());

				// Passes the same false argument that getFormIds labels showPrintHidden, so both
				// methods list the same forms.
				System.String[] formIds = formset.getFormIds(false);
				for (int ii = 0; ii < formIds.Length; ii++)
				{
					System.String formId = formIds[ii];
					// Each form is built with only its id and added explicitly to the formset
					// builder; a formset that lists no forms gets no children and is left out of
					// the root.
					TfmlForm.Builder formBuilder = formsetBuilder.form(formId);
					((com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder) formsetBuilder).add((com.intuit.cg.fs.fps.ml.common.Element) formBuilder.build());
				}
				if (formsetBuilder.getChildCount() > 0)
				{
					rootBuilder.add((TfmlElement) formsetBuilder.build());
				}
			}
			// Uses != 0 where getFields uses > 0, with identical effect: null when the root is
			// empty, otherwise the TFML XML string.
			return rootBuilder.getChildCount() != 0?((TfmlRoot) rootBuilder.build()).toXml():null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private System.String getFields(FormsetTemplate formset, System.String inFormId)
		{
            // Same null-on-empty rule as getForms, but the forms are filled in by a field-info
            // visitor instead of from bare ids.
            TfmlRoot.Builder rootBuilder = createTfmlRootBuilder();

			if (formset != null)
			{
                TfmlFormset.Builder formsetBuilder = createTfmlFormsetBuilder(rootBuilder, formset);

				// The visitor is given formsetBuilder, so whatever it adds while walking each
				// form's field info is what getChildCount counts after the loop; the meaning of
				// the true argument is decided by the visitor.
				FieldInfoToTemplateFormMLVisitor visitor = new FieldInfoToTemplateFormMLVisitor(formsetBuilder, true);
				
				// Calls the string overload of getFormIds with inFormId, unlike getForms, which
				// uses the boolean overload; FormsetTemplate decides how a null or unknown form id
				// is expanded.
				System.String[] formIds = formset.getFormIds(inFormId);
				for (int ii = 0; ii < formIds.Length; ii++)
				{
					System.String formId = formIds[ii];
					FormDetail detail = formset.getFormDetail(formId);
					// Forms without a FormDetail or without field info are skipped silently, so a
					// request naming only such forms returns null.
					if (detail != null)
					{
						FieldInfoRoot root = detail.getFieldInfo();
						if (root!= null)
						{
							root.accept(visitor);
						}
					}
				}
				if (formsetBuilder.getChildCount() > 0)
				{
					rootBuilder.add((TfmlElement) formsetBuilder.build());
				}
			}
			return rootBuilder.getChildCount() > 0?((TfmlRoot) rootBuilder.build()).toXml():null;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TfmlFormset.Builder createTfmlFormsetBuilder(TfmlRoot.Builder rootBuilder, FormsetTemplate formsetTemplate)
        {
            // Attaches a formset element to rootBuilder and stamps both version parts; it
            // dereferences formsetTemplate and its FormsetVersion, so callers must pass a non-null
            // template, as getFields checks first.
            TfmlFormset.Builder formsetBuilder = rootBuilder.formset(formsetTemplate.getId());
            formsetBuilder.interfaceVersion(formsetTemplate.getFormsetVersion().getCompatibility());
            formsetBuilder.implementationVersion(formsetTemplate.getFormsetVersion().getImplementation());
            return formsetBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private FieldInfoRoot getFieldInfoRoot(
            FormsetTemplate formset,
            System.String formId)
        {
            // Returns null at either missing step, no formset or no FormDetail for formId; the
            // result of getFieldInfo is passed through unchanged.
            FieldInfoRoot root = null;
            if (formset != null)
            {
                FormDetail detail = formset.getFormDetail(formId);
                if (detail != null)
                {
                    root = detail.getFieldInfo();
                }
            }
            return root;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String getTestClient(
            System.String formsetId,
            System.String formId,
            ValueFillRequirements requirements,
            bool wrapInPrintJob,
            System.String interfaceVersion)
        {
            // The result stays null when the formset lookup fails, even though the FML below is
            // built in every case.
            System.String testClientML = null;
            FormsetTemplate formsetTemplate = formsetRepository.getFormset(formsetId, interfaceVersion);
            // The private overload returns a header-only FML when formsetTemplate is null, so
            // building it before the null check does not throw.
            FmlRoot testClientFormML = getTestClient(formsetTemplate, formId, requirements);
            if (formsetTemplate != null)
            {
                if (wrapInPrintJob)
                {
                    // With wrapInPrintJob the FML is combined with a filtered print list in a PJML
                    // root, so the caller gets a whole print job instead of bare FormML.
                    testClientML = this.wrapInPrintJob(formsetTemplate, formId, testClientFormML).toXml();
                }
                else
                {
                    testClientML = testClientFormML.toXml();
                }
            }
            return testClientML;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private FmlRoot getTestClient(FormsetTemplate formset, System.String formId, ValueFillRequirements requirements)
        {
            // The header carries the same three values as the TFML header; addFmlTo then adds the
            // content for formId according to requirements.
            FmlRoot.Builder fmlRootBuilder = createFmlRootBuilder();

            if (formset != null)
            {
                formset.addFmlTo(fmlRootBuilder, formId, requirements);
            }

            // Always returns a root, possibly holding only the header, and never null.
            return (FmlRoot)fmlRootBuilder.build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private PjmlRoot wrapInPrintJob(FormsetTemplate formset, System.String formId, FmlRoot formMLRoot)
        {
            PjmlRoot.Builder builder = PjmlRoot.builder();

            // The print list is narrowed for the test client using the formset's full id from
            // getFullId rather than getId; formset must be non-null here.
            PlmlRoot printListRoot = formset.getPrintList().filterForTestClient(formset.getFullId(), formId);
            builder.printListML(printListRoot);
            builder.formML(formMLRoot);

            return (PjmlRoot)builder.build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private FmlRoot.Builder createFmlRootBuilder()
        {
            // Mirrors createTfmlRootBuilder but produces a FormML root builder.
            FmlRoot.Builder builder = FmlRoot.builder();
            builder.serviceName(NAME);
            builder.serviceAPIVersion(VERSION);
            builder.serviceImplementationVersion(ServiceImplementationVersion.getVersion());
            return builder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.String getPrintFormat(FormsetTemplate formset, System.String inFormId)
        {
            // Null when the formset or the form is missing; otherwise the form's print format
            // serialised as XML.
            System.String formPML = null;
            if (formset != null)
            {
                FormDetail termplateForm = formset.getFormDetail(inFormId);
                if (termplateForm != null)
                {
                    PfmlRoot pfmlRoot = termplateForm.getPrintFormat();
                    formPML = pfmlRoot.toXml();
                }
            }
            return formPML;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private java.io.ByteArrayOutputStream generateDocumentWithFieldIds(
            FormsetTemplate formsetTemplate,
            System.String formId,
            bool idOnly)
        {
            // Unlike most lookups here, a missing formset or form is reported by exception instead
            // of null.
            java.io.ByteArrayOutputStream outputStream;
            FormDetail formDetail = null;
            if (formsetTemplate != null)
            {
                formDetail = formsetTemplate.getFormDetail(formId);
            }
            if (formDetail != null)
            {
                // The FormDetail supplies the annotator, idOnly is passed straight through, and
                // generate() renders the whole document into an in-memory stream.
                DocumentGenerator gen = formDetail.createFieldIdAnnotator(idOnly);
                outputStream = gen.generate();
            }
            else
            {
                // An unknown formset and an unknown form both end here with the same message, so
                // the exception does not tell them apart.
                throw new NoSuchFormException("Form Not Found");
            }

            return outputStream;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private java.io.ByteArrayOutputStream generateBlankDocument(FormsetTemplate formsetTemplate, System.String formId)
        {
            // The stream is created up front, so an unknown formset returns an empty stream
            // instead of null or an exception.
            java.io.ByteArrayOutputStream baos = new java.io.ByteArrayOutputStream();
            try
            {
                System.String printJob;
                if (formsetTemplate != null)
                {
                    // Escape replaces <, >, &, " and ' with entities; the apostrophe matters
                    // because the attributes below are single-quoted. Example: a form id of A&B is
                    // written as id='A&amp;B'.
                    System.String formIdAttr = System.Security.SecurityElement.Escape(formId);
                    System.String formsetIdAttr = System.Security.SecurityElement.Escape(formsetTemplate.getId());
                    // The form appears twice: in PrintListML to select it, and in FormML with
                    // status forceNoWatermark and the formset's compatibility version as
                    // interfaceVersion, so the job renders that form with no field values
                    // supplied.
                    printJob =
                        "<PrintJobML>" +
                            " <PrintListML>" +
                            "  <formset id='" + formsetIdAttr + "'>" +
                            "    <form id='" + formIdAttr + "'/>" +
                            "  </formset>" +
                            " </PrintListML>" +
                            " <FormML>" +
                            "  <formset id='" + formsetIdAttr + "'" +
                            " interfaceVersion='" + System.Security.SecurityElement.Escape(formsetTemplate.getFormsetVersion().getCompatibility()) + "'>" +
                            "    <form id='" + formIdAttr + "' status='forceNoWatermark'/>" +
                            "  </formset>" +
                            " </FormML>" +
                            "</PrintJobML>";
                    // The print type is BLANK; the job is built from the string above and written
                    // as PDF into baos, resolving the formset through the shared repository.
                    PrintOptions printOptions = new PrintOptions().setPrintType(PrintType.BLANK);
                    PrintJob printJobObject = new PrintJob(null, printJob, printOptions);
                    PdfDocWriter pdfWriter = new PdfDocWriter(baos);
                    printJobObject.writeDocument(pdfWriter, formsetRepository);
                }
            }
            catch (InvalidRefException e)
            {
                // Only InvalidRefException is converted to ServiceException here; other exceptions
                // propagate unchanged.
                throw new ServiceException(e, java.lang.Boolean.valueOf(false));
            }
            return baos;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Document getVersions(System.String inFormsetId, System.String maxVersion, bool all)
        {
            Document doc;
            try
            {
                // Any exception while obtaining the document makes the method return null, so
                // callers must handle a null Document.
                doc = DomUtil.getDocument((java.io.InputStream)null);
            }
            catch (System.Exception)
            {
                return null;
            }

            // The Versions element is built detached and attached to the document only at the very
            // end, after all its children are in place.
            Element docElement = doc.createElement("Versions");
            docElement.setAttribute("hostAddress", FormsetRepository.gethostAddress());
            docElement.setAttribute("hostName", FormsetRepository.getHostName());

            Element serviceElement = doc.createElement("Service");
            serviceElement.setAttribute("apiVersion", VERSION);
            serviceElement.setAttribute("implementationVersion", ServiceImplementationVersion.getVersion());
            docElement.appendChild(serviceElement);

            Element formsetElement;
            System.String[] formsetIds = formsetRepository.getFormsetIds();
            foreach (System.String formsetId in formsetIds)
            {
                // A null inFormsetId reports every formset; otherwise only the exact,
                // case-sensitive match is reported.
                if (inFormsetId == null || inFormsetId.Equals(formsetId))
                {
                    // create 'Content' element
                    formsetElement = doc.createElement("Content");
                    formsetElement.setAttribute("id", formsetId);

                    // create 'version' element
                    java.util.Iterator iterator = formsetRepository.getVersions(formsetId).iterator();
                    // Each repository version of the formset can become a Version child; a formset
                    // with no version at or below maxVersion still gets an empty Content element.
                    while (iterator.hasNext())
                    {
                        FormsetTemplate formsetTemplate = (FormsetTemplate)iterator.next();
                        // The cut-off compares the strings ordinally, character by character, and
                        // keeps versions equal to maxVersion. Example: compatibility 2019 against
                        // maxVersion 2020 differs first at index 2, '1' against '2', so the result
                        // is negative and the version is kept.
                        if (maxVersion == null || System.String.CompareOrdinal(formsetTemplate.getFormsetVersion().getCompatibility(), maxVersion) <= 0)
                        {
                            Element versionElement = doc.createElement("Version");
                            FormsetVersion formsetVersion = formsetTemplate.getFormsetVersion();
                            versionElement.setAttribute("compatibility", formsetVersion.getCompatibility());
                            versionElement.setAttribute("implementation", formsetVersion.getImplementation());
                            System.String buildUrl = formsetTemplate.getBuildUrl();
                            // link and time are added only when their values are non-empty, so
                            // missing data leaves the attribute out instead of writing it empty.
                            if (buildUrl != null && buildUrl.Length > 0)
                            {
                                versionElement.setAttribute("link", buildUrl);
                            }
                            System.String compileTime = formsetTemplate.getCompileTime();
                            if (compileTime != null && compileTime.Length > 0)
                            {
                                versionElement.setAttribute("time", compileTime);
                            }

                            formsetElement.appendChild(versionElement);
                        }
                    }

                    docElement.appendChild(formsetElement);
                }
            }
            // Application families are reported only when all is true; the two-argument overload
            // always passes false.
            if (all == true)
            {
                AcmlRoot root = formsetRepository.getApplicationConfigurationML();
                if (root != null)
                {
                    java.util.Iterator children = root.getChildren().iterator();
                    while (children.hasNext())
                    {
                        AcmlApplicationFamily family = (AcmlApplicationFamily)children.next();
                        // formsetElement is reused for family elements; each pass creates a fresh
                        // element, so nothing carries over from the formset loop.
                        formsetElement = doc.createElement("applicationFamily");
                        formsetElement.setAttribute("id", family.getId());
                        // Only the last path segment of baseDir (getName) goes into the attribute;
                        // the full directory also drives the disk scan below.
                        java.io.File baseDir = family.getBaseDir();
                        if (baseDir != null)
                        {
                            formsetElement.setAttribute("baseDir", baseDir.getName());
                        }

                        // Applications listed in the configuration come first as application
                        // children, followed by what is found on disk.
                        java.util.Iterator familyChildren = family.getChildren().iterator();
                        while (familyChildren.hasNext())
                        {
                            AcmlApplication application = (AcmlApplication)familyChildren.next();
                            Element tempElement = doc.createElement("application");
                            tempElement.setAttribute("id", application.getId());
                            formsetElement.appendChild(tempElement);
                        }
                        if (baseDir != null)
                        {
                            // Each subdirectory of baseDir becomes a Content element named after
                            // it. Every entry inside that subdirectory, file or directory, becomes
                            // a Version whose implementation is the entry's name, and plain files
                            // directly in baseDir are skipped.
                            java.io.File[] applications = baseDir.listFiles();
                            java.io.File application;
                            for (int ii = 0; ii < applications.Length; ii++)
                            {
                                application = applications[ii];
                                if (application.isDirectory())
                                {
                                    Element tempElement = doc.createElement("Content");
                                    tempElement.setAttribute("id", application.getName());
                                    java.io.File[] implementations = application.listFiles();
                                    for (int jj = 0; jj < implementations.Length; jj++)
                                    {
                                        java.io.File implementation = implementations[jj];
                                        Element versionElement = doc.createElement("Version");
                                        versionElement.setAttribute("implementation", implementation.getName());
                                        tempElement.appendChild(versionElement);
                                    }
                                    formsetElement.appendChild(tempElement);
                                }
                            }
                        }
                        docElement.appendChild(formsetElement);
                    }
                }
            }
            // Appended last so the document receives one complete root element.
            doc.appendChild(docElement);
            return doc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void generateDocument(java.io.OutputStream @out, PrintJob printJob, bool previewWatermark, System.String appId)
        {
            try
            {
                // The writer wraps the caller's stream, so the PDF bytes go straight to @out.
                PdfDocWriter pdfWriter = new PdfDocWriter(@out);
                // setPreview returns the PrintJob used for writing, so the watermark choice is
                // applied before rendering; the repository resolves the formsets the job names.
                printJob.setPreview(previewWatermark).writeDocument(pdfWriter, formsetRepository);
            }
            catch (InvalidCompatibilityVersionException e)
            {
                // Compatibility and reference errors both become ServiceException with the same
                // false flag, and other exceptions pass through; the three methods that follow
                // repeat this pattern.
                throw new ServiceException(e, java.lang.Boolean.valueOf(false));
            }
            catch (InvalidRefException e)
            {
                throw new ServiceException(e, java.lang.Boolean.valueOf(false));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void generateZipDocument(java.io.OutputStream @out, ZipJob zipJob, bool previewWatermark, System.String appId)
        {
            try
            {
                // Same flow as generateDocument, except that a ZipJob writes through a
                // ZipPdfDocWriter onto @out.
                ZipPdfDocWriter zipPdfDocWriter = new ZipPdfDocWriter(@out);
                zipJob.writeDocument(zipPdfDocWriter, formsetRepository);
            }
            catch (InvalidCompatibilityVersionException e)
            {
                throw new ServiceException(e, java.lang.Boolean.valueOf(false));
            }
            catch (InvalidRefException e)
            {
                throw new ServiceException(e, java.lang.Boolean.valueOf(false));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void generateValuesOnly(java.io.ByteArrayOutputStream @out, PrintJob printJob, System.String appId)
        {
            try
            {
                // The print options choose the path. Smart-worksheet jobs go to a static
                // FormValueAndPdfDocWriter routine that takes the repository, job and stream
                // directly, and all other jobs write form values through a FormValueDocWriter.
                if (printJob.getPrintOptions().isSmartWorksheets())
                {
                    FormValueAndPdfDocWriter.processSmartWorksheetFormValueML(formsetRepository, printJob, @out);
                }
                else
                {
                    com.intuit.cg.fs.fps.preview.FormValueDocWriter formValueDocWriter = new com.intuit.cg.fs.fps.preview.FormValueDocWriter(@out);
                    printJob.writeDocument(formValueDocWriter, formsetRepository);
                }
            }
            catch (InvalidCompatibilityVersionException e)
            {
                throw new ServiceException(e, java.lang.Boolean.valueOf(false));
            }
            catch (InvalidRefException e)
            {
                throw new ServiceException(e, java.lang.Boolean.valueOf(false));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void generateValuesAndPdf(java.io.ByteArrayOutputStream @out, PrintJob printJob, bool previewWatermark, System.String appId)
        {
            try
            {
                // A single writer receives both the form values and the PDF; the preview flag is
                // set on the job before writing, as in generateDocument.
                FormValueAndPdfDocWriter formValueMLAndPdfWriter = new FormValueAndPdfDocWriter(@out);
                PrintJob printJobPreview = printJob.setPreview(previewWatermark);
                printJobPreview.writeDocument(formValueMLAndPdfWriter, formsetRepository);
            }
            catch (InvalidCompatibilityVersionException e)
            {
                throw new ServiceException(e, java.lang.Boolean.valueOf(false));
            }
            catch (InvalidRefException e)
            {
                throw new ServiceException(e, java.lang.Boolean.valueOf(false));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void generatePrintList(java.io.ByteArrayOutputStream @out, System.String[] formsetIds, PrintJob printJob, bool complianceOnly)
        {
            try
            {
                PrintJob printJobWithPrintList = printJob;
                // A derived PrintJob is built when the job does not itself require print-list
                // generation, when only compliance forms are wanted, or when formset ids are
                // given; otherwise the original job is used. Example: complianceOnly true with
                // null formsetIds still takes this branch.
                if (!printJob.isGeneratePrintListRequired() || complianceOnly || (formsetIds != null && formsetIds.Length > 0))
                {
                    // The derived job always requires FormML status POR; records are included
                    // exactly when complianceOnly is false.
                    PrintListOptions printListOptions = new PrintListOptions().setFormsetIds(formsetIds).setRequireFormMLStatusPOR(true).setIncludeRecords(!complianceOnly);
                    printJobWithPrintList = new PrintJob(printJob, printListOptions);
                }

                // The print list comes from the job, with the repository passed in, and is
                // serialised to @out with the withFormIds flag false.
                PlmlRoot printListML = printJobWithPrintList.getPrintListMLOrDefault(formsetRepository);
                printListML.writeXml(@out, /*withFormIds=*/false);
            }
            catch (System.Exception re)
            {
                // Any exception is first recorded: its full stack trace is captured into a string,
                // logged as an ERROR domain event marked in-response and loggable, and then
                // rethrown to the caller.
                java.io.ByteArrayOutputStream stackTrace = new java.io.ByteArrayOutputStream();
                java.io.PrintWriter errorMessageWriter = new java.io.PrintWriter(new java.io.OutputStreamWriter(stackTrace));
                java.lang.Throwable.instancehelper_printStackTrace(re, errorMessageWriter);
                // Flushing before reading stackTrace ensures text still buffered in the
                // PrintWriter reaches the message.
                errorMessageWriter.flush();
                errorMessageWriter.close();

                System.String errorMessage = "PrintJob: unable to generate print list document due to RuntimeException: " + stackTrace.toString();
                DomainEvent domainEvent = new DomainEvent.Generator(Event.Severity.ERROR, errorMessage).inResponse(true).loggable(true).generate();
                EventJournal.addEvent(domainEvent);

                throw re;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String[] getFormsetIds()
        {
            // Returns the repository's ids in the repository's own order; the overload below
            // sorts.
            return formsetRepository.getFormsetIds();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String[] getFormsetIds(System.String interfaceVersion)
        {
            // Collects the ids of formsets matching interfaceVersion and sorts them in
            // case-sensitive Java string order before converting to an array; no matches give an
            // empty array.
            java.util.ArrayList list = new java.util.ArrayList();
            java.util.Iterator iterator = formsetRepository.getFormsets(interfaceVersion).iterator();
            while (iterator.hasNext())
            {
                FormsetTemplate formsetTemplate = (FormsetTemplate)iterator.next();
                list.add(formsetTemplate.getId());
            }
            java.util.Collections.sort(list);
            return (System.String[])list.toArray(new System.String[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String getFormsets()
        {
            // Lists every formset as a formset element with only its id and no versions; unlike
            // getForms, an empty repository still yields a TFML document holding just the header.
            TfmlRoot.Builder rootBuilder = createTfmlRootBuilder();
            java.util.Iterator iterator = formsetRepository.getFormsets().iterator();
            while (iterator.hasNext())
            {
                FormsetTemplate formsetTemplate = (FormsetTemplate)iterator.next();
                TfmlFormset.Builder formsetBuilder = rootBuilder.formset(formsetTemplate.getId());
                rootBuilder.add((TfmlElement)formsetBuilder.build());
            }
            return ((TfmlRoot)rootBuilder.build()).toXml();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String getFormsets(System.String interfaceVersion)
        {
            // Same as the overload above, restricted to formsets matching interfaceVersion.
            TfmlRoot.Builder rootBuilder = createTfmlRootBuilder();
            java.util.Iterator iterator = formsetRepository.getFormsets(interfaceVersion).iterator();
            while (iterator.hasNext())
            {
                FormsetTemplate formsetTemplate = (FormsetTemplate)iterator.next();
                TfmlFormset.Builder formsetBuilder = rootBuilder.formset(formsetTemplate.getId());
                rootBuilder.add((TfmlElement)formsetBuilder.build());
            }
            return ((TfmlRoot)rootBuilder.build()).toXml();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual FormsetTemplate getFormset(System.String formsetId, System.String interfaceVersion)
        {
            // Passes the lookup straight through; the result may be null, which the other lookups
            // check for.
            return formsetRepository.getFormset(formsetId, interfaceVersion);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String getFormsetInfo(System.String formsetId)
        {
            // This overload looks up without an interface version, so the repository chooses which
            // version to return.
            FormsetTemplate template = formsetRepository.getFormset(formsetId);
            return (template != null) ? template.getInformation() : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String getFormsetInfo(System.String formsetId, System.String interfaceVersion)
        {
            FormsetTemplate template = formsetRepository.getFormset(formsetId, interfaceVersion);
            return (template != null) ? template.getInformation() : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String[] getFormIds(System.String formsetId, System.String interfaceVersion)
        {
            FormsetTemplate formset = formsetRepository.getFormset(formsetId, interfaceVersion);
            // Null for an unknown formset; otherwise the ids without print-hidden forms, the same
            // list getForms emits.
            return (formset != null) ? formset.getFormIds(/*showPrintHidden=*/false) : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String getForms(System.String formsetId, System.String interfaceVersion)
        {
            return getForms(formsetRepository.getFormset(formsetId, interfaceVersion));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual FormInfoForm getFormInfo(System.String formsetId, System.String formId, System.String interfaceVersion)
        {
            FormsetTemplate formset = formsetRepository.getFormset(formsetId, interfaceVersion);
            // Null at each missing step: formset, form detail, then whatever getInformation
            // returns.
            FormDetail detail = (formset != null) ? formset.getFormDetail(formId) : null;
            return (detail != null) ? detail.getInformation() : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String getFields(System.String formsetId, System.String inFormId, System.String interfaceVersion)
        {
            return getFields(formsetRepository.getFormset(formsetId, interfaceVersion), inFormId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String getFieldInfo(System.String formsetId, System.String formId, System.String interfaceVersion)
        {
            System.String formML = null;
            // Field info for one form is serialised directly, without the TFML header and formset
            // wrapper that getFields adds.
            FieldInfoRoot formVisitor = getFieldInfoRoot(formsetRepository.getFormset(formsetId, interfaceVersion), formId);
            if (formVisitor != null)
            {
                formML = formVisitor.toXml();
            }
            return formML;
        }

        /// <deprecated> use ValueFillRequirements instead
        /// </deprecated>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.Obsolete]
		public virtual System.String getFormML(System.String formsetId, System.String formId, ValueFillRequirements requirements, TfmlRoot templateRoot, bool wrapInPrintJob, System.String interfaceVersion)
		{
			// Forwards to the five-argument getTestClient and returns its XML string.
			return getTestClient(formsetId, formId, requirements, wrapInPrintJob, interfaceVersion);
		}
		
		/// <summary> Return the ML representing an FML that can be used as a test client.
		/// 
		/// </summary>
		/// <param name="formsetId">The id of the formset containing the form definition.
		/// </param>
		/// <param name="formId">The id of the form that should be constructed with field
		/// value and internal value elements. This value is currently ignored so
		/// that these values are applicable to all Forms in the formset.
		/// </param>
		/// <param name="requirements">The target field value fill requirements. Each field will
		/// be considered to meet these requirements, but the final FML is composed
		/// of potentially metadata and referenced Forms including parents and those that
		/// are consumers of produced values.
		/// </param>
		/// <returns> an FML representing the test client containing requested values.
		/// 
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmlRoot getTestClient(System.String formsetId, System.String inFormId, ValueFillRequirements requirements, System.String interfaceVersion)
		{
			// Unlike the string-returning overload, this returns the FML object itself, and for an
			// unknown formset an FML root with only the header instead of null.
			FormsetTemplate formset = formsetRepository.getFormset(formsetId, interfaceVersion);
			return getTestClient(formset, inFormId, requirements);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual PlmlRoot getPrintList(System.String formsetId, bool complianceOnly, System.String interfaceVersion)
        {
            FormsetTemplate template = formsetRepository.getFormset(formsetId, interfaceVersion);
            PlmlRoot printList = (template != null) ? template.getPrintList() : null;
            // With complianceOnly false the print list (or null) is returned as is; with true it
            // is passed through PlmlComplianceOnlyFilter and the filtered result returned.
            return !complianceOnly ? printList : new PlmlComplianceOnlyFilter(printList).getResult();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.String getPrintFormat(System.String formsetId, System.String formId, System.String interfaceVersion)
        {
            FormsetTemplate formset = formsetRepository.getFormset(formsetId, interfaceVersion);
            return getPrintFormat(formset, formId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual java.io.ByteArrayOutputStream generateDocumentWithFieldIds(System.String formsetId, System.String formId, bool idOnly, System.String interfaceVersion)
        {
            FormsetTemplate formsetTemplate = formsetRepository.getFormset(formsetId, interfaceVersion);
            // Throws NoSuchFormException for an unknown formset or form rather than returning
            // null.
            return generateDocumentWithFieldIds(formsetTemplate, formId, idOnly);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual java.io.ByteArrayOutputStream generateBlankDocument(System.String formsetId, System.String formId, System.String interfaceVersion)
        {
            FormsetTemplate formsetTemplate = formsetRepository.getFormset(formsetId, interfaceVersion);
            // Returns an empty stream when the formset is unknown.
            return generateBlankDocument(formsetTemplate, formId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Document getVersions(System.String inFormsetId, System.String maxVersion)
        {
            // Leaves application families out of the report.
            return getVersions(inFormsetId, maxVersion, /*all=*/false);
        }
    }
}
