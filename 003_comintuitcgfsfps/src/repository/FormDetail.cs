/*
 * Loads one form's metadata, builds its field and table templates, page origins and overlay PDF,
 * and turns them into form models for printing. The internal constructor reads everything through
 * FormMetadata. It uses the given PDF as the overlay when field info was embedded, and otherwise
 * uses a flattened in-memory copy. It then records each page's crop or media box origin and runs a
 * TemplateGenerator over the field info. Share-page forms also get one per-instance FormDetail
 * that shares the metadata but holds instance-specific templates. The create methods wrap this
 * template in FormModel subclasses and attach the overflow forms named by the print list. A
 * missing formatter becomes a warning event and a NullFormatter.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.fieldinfo;
using com.intuit.cg.fs.fps.ml.forminfo;
using com.intuit.cg.fs.fps.ml.printformat;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.ml.templateform;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.template;
using com.intuit.service.fps.api;
using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
using com.belvolio.text.pdf;
using IKVM.Attributes;
using java.io;
using java.util;

namespace com.intuit.cg.fs.fps.repository
{
	/// <summary>
	/// Every field is readonly and set only in the two constructors, and the template containers
	/// are made immutable, so one FormDetail can be read by every model built from it.
	/// </summary>
	[Implements(new string[] { "com.intuit.cg.fs.fps.template.FormTemplate" })]
	public class FormDetail : Item, Identifiable, Template, FormTemplate
	{
		// Source description of the form; getType, isForFiling and isAppSpecific answer from it.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly FormBase formBase;

		// Form info; isFinal and getRevDateFieldId read it without a null check.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly FormInfoForm formInfo;

		// Parsed field info, possibly null; when it reports wasEmbedded, the caller's PDF is used
		// as the overlay unchanged.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly FieldInfoRoot fieldInfo;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly PfmlRoot pfRoot;

		// Print-format form; most methods call it without a null check, so FormMetadata has to
		// supply it.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly PfmlForm pfForm;

		// Print-list entry of the form, null when the form is not listed; description, select,
		// overflow and smart-worksheet lookups fall back or return null/empty in that case.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly PlmlForm plForm;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly TfmlForm efOnly;

		/// <summary>The PdfInfo the overlay PDF carries in its XMP metadata, or null.</summary>
		private readonly com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRoot pdfInfo;

		// Overlay PDF, null when no reader was given; getPdfReader hands out copies of it and
		// isRenderable tests it.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly PdfReader overlayReader;

		// Left edge of each page's crop (or media) box, indexed from zero; getPageOriginX takes a
		// one-based page number.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly float[] pageOriginX;

		// Bottom edge of each page's crop (or media) box, indexed like pageOriginX.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly float[] pageOriginY;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly FieldInfoForm fieldInfoForm;

		// Field templates keyed by field id, as produced by the TemplateGenerator for the whole
		// form or for one share-page instance.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/template/FieldTemplate;>;")]
		private readonly Map fieldTemplates;

		// Table templates keyed by table id flattened against this form's full id;
		// getTableTemplate flattens its argument the same way before lookup.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Map<Lcom/intuit/cg/fs/fps/identity/Item$FullId;Lcom/intuit/cg/fs/fps/template/TableTemplate;>;")]
		private readonly Map tableTemplates;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/template/FieldTemplate;>;")]
		private readonly com.intuit.cg.fs.fps.ml.common.Container sumFields;

		// Fields that receive the total page count in writePageNumberFields.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/template/FieldTemplate;>;")]
		private readonly com.intuit.cg.fs.fps.ml.common.Container fieldsWithPageCounts;

		// Fields that receive the current page number in writePageNumberFields.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/template/FieldTemplate;>;")]
		private readonly com.intuit.cg.fs.fps.ml.common.Container fieldsWithPageNumbers;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly bool overflowSamePage;

		// One FormDetail per share-page instance; empty for forms that are not share pages and for
		// the instances themselves.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/template/FormTemplate;>;")]
		private readonly com.intuit.cg.fs.fps.ml.common.Container sharePageInstances;

		public const string TABLE_FIELD_FIRST_ROW_APPENDAGE = "-1";

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(408)]
		public virtual PlmlFormType getType()
		{
			return formBase.getType();
		}

		// Builds one smart worksheet model for each smart worksheet in the parent's FML whose id
		// equals this form's id; if the list is null or nothing matches, builds a single model
		// from the parent's own FML element, so the result is never empty. Example: worksheets
		// with ids A, B, A and this form's id A give two models.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 202, 102, 103, 135, 134, 159,
			0, 151, 141, 105, 194, 139, 177
		})]
		[Signature("(Lcom/intuit/service/fps/api/PrintOptions;Lcom/intuit/cg/fs/fps/model/FormModel;I)Ljava/util/List<Lcom/intuit/cg/fs/fps/model/FormModel;>;")]
		[Throws(new string[] { "java.io.IOException", "com.intuit.services.fs.common.exception.DomainException" })]
		public virtual List createSmartWorksheets(PrintOptions printOptions, FormModel parentForm, int formCopyNumber)
		{
			ArrayList arrayList = new ArrayList();
			com.intuit.cg.fs.fps.ml.form.FmlForm fml = parentForm.getFml();
			List smartWorksheets = fml.getSmartWorksheets();
			if (smartWorksheets != null)
			{
				Iterator iterator = smartWorksheets.iterator();
				while (iterator.hasNext())
				{
					com.intuit.cg.fs.fps.ml.form.FmlForm formElement = (com.intuit.cg.fs.fps.ml.form.FmlForm)iterator.next();
					if (getId().Equals(formElement.getId()))
					{
						FormModel formModel = createSmartWorksheet(printOptions, parentForm, formElement, formCopyNumber);
						arrayList.add(formModel);
					}
				}
			}
			// Reached also when the parent has no smart worksheet list at all.
			if (arrayList.isEmpty())
			{
				arrayList.add(createSmartWorksheet(printOptions, parentForm, fml, formCopyNumber));
			}
			return arrayList;
		}

		public virtual FieldInfoForm getFieldInfoForm()
		{
			return fieldInfoForm;
		}

		// Builds a table overflow stamp model and gives it a renderer that writes into the given
		// PdfCopy. The formset and parent are cast to their legacy types, so other model types
		// fail here with a cast exception.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 29, 135, 180, 141, 111, 135
		})]
		[Throws(new string[] { "java.io.IOException", "com.intuit.services.fs.common.exception.DomainException" })]
		public virtual FormModel createOverflowRowStamp(PdfCopy writer, PrintOptions printOptions, FormModel parentForm, com.intuit.cg.fs.fps.ml.form.FmlForm formElement, int formCopyNumber)
		{
			FormsetModel formset = parentForm.getFormset();
			TableOverflowStampFormModel result = new TableOverflowStampFormModel(this, com.intuit.cg.fs.fps.context.InputContext.none(), printOptions, (LegacyFormsetModel)formset, formCopyNumber, parentForm.getPrintListForm(), formElement, (LegacyFormModel)parentForm);
			// Bookmarks are turned off on a new PrintOptions built from the caller's, so stamp
			// pages add no bookmarks.
			PrintOptions printOptions2 = new PrintOptions(printOptions).setBookmarks(false);
			com.intuit.cg.fs.fps.render.RenderStrategy renderer = formset.getDocWriter().createRenderer(result, printOptions2, writer);
			result.setRenderer(renderer);
			return result;
		}

		// Returns null when no table has the flattened id.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(516)]
		public virtual TableTemplate getTableTemplate(Item.FullId tableId)
		{
			return (TableTemplate)tableTemplates.get(tableId.flattenFormIds(getFullId()));
		}

		// Returns null for a null reader. Otherwise it flattens a new reader over the same PDF
		// through PdfTransformer into memory and reopens the bytes as a fresh reader. An
		// IOException is rethrown as a SystemException.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 119, 130, 198, 102, 147, 103, 134,
			255, 20, 71, 229, 59, 194, 205
		})]
		private PdfReader createOverlayReader(PdfReader reader)
		{
			PdfReader result = null;
			if (reader != null)
			{
				try
				{
					ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
					com.intuit.cg.fs.fps.pdf.PdfTransformer pdfTransformer = new com.intuit.cg.fs.fps.pdf.PdfTransformer(new PdfReader(reader), byteArrayOutputStream, getId());
					pdfTransformer.setFlatten(true);
					// Closing the transformer is what completes the output, so the bytes are read
					// only after this call.
					pdfTransformer.close();
					result = new PdfReader(new RandomAccessFileOrArray(byteArrayOutputStream.toByteArray()), (byte[])null);
				}
				catch (IOException e)
				{
					throw new com.intuit.services.fs.common.exception.SystemException(e);
				}
			}
			return result;
		}

		// Builds one share-page instance. Metadata, the overlay reader, page origins, page-number
		// field lists and the overflow flag come from the outer form. Field info, field, table and
		// sum templates come from the generator for the instance index. Its own instance list is
		// empty, so instances never nest.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 83, 142, 140, 108, 108, 108, 108,
			108, 140, 140, 108, 140, 109, 109, 109,
			146, 108, 108, 172, 107
		})]
		private FormDetail(FormDetail form, TemplateGenerator generator, int formInstance)
			: base(form.getFullId())
		{
			formBase = form.formBase;
			formInfo = form.formInfo;
			fieldInfo = form.fieldInfo;
			pfRoot = form.pfRoot;
			pfForm = form.pfForm;
			plForm = form.plForm;
			efOnly = form.efOnly;
			pdfInfo = form.pdfInfo;
			overlayReader = form.overlayReader;
			pageOriginX = form.pageOriginX;
			pageOriginY = form.pageOriginY;
			fieldInfoForm = generator.getFieldInfoForm(formInstance);
			fieldTemplates = generator.getFieldTemplates(formInstance);
			tableTemplates = generator.getTableTemplates(formInstance);
			sumFields = generator.getSumFields(formInstance).immutable();
			// Reads fields the outer constructor has already assigned, which is why that
			// constructor builds instances last.
			fieldsWithPageCounts = form.fieldsWithPageCounts;
			fieldsWithPageNumbers = form.fieldsWithPageNumbers;
			overflowSamePage = form.overflowSamePage;
			sharePageInstances = com.intuit.cg.fs.fps.util.Containers.list();
		}

		// Builds a smart worksheet model and gathers its overflow forms. It starts from the
		// print-list overflow statements, then adds each print-format overflow id not yet present.
		// Such an id is resolved first through the parent form and then through a same-id sibling
		// in the print list. The map is created only when needed and may stay null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 230, 103, 109, 231, 70, 159, 10,
			159, 14, 138, 146, 143, 135, 201, 135,
			134, 166, 159, 10, 165, 157
		})]
		[Throws(new string[] { "java.io.IOException", "com.intuit.services.fs.common.exception.DomainException" })]
		private FormModel createSmartWorksheet(PrintOptions printOptions, FormModel parentForm, com.intuit.cg.fs.fps.ml.form.FmlForm formElement, int formCopyNumber)
		{
			FormsetModel formset = parentForm.getFormset();
			SmartWorksheetFormModel smartWorksheetFormModel = new SmartWorksheetFormModel(this, com.intuit.cg.fs.fps.context.InputContext.none(), printOptions, (LegacyFormsetModel)formset, formCopyNumber, formElement, (LegacyFormModel)parentForm);
			Map overflowForms = getOverflowForms();
			Iterator iterator = pfForm.getOverflowFormIds().iterator();
			while (iterator.hasNext())
			{
				string text = (string)iterator.next();
				// Ids already found among the print-list overflow statements keep that entry.
				if (overflowForms != null && overflowForms.containsKey(text))
				{
					continue;
				}
				FormBase overflowForm = parentForm.getOverflowForm(text);
				if (overflowForm == null && plForm != null)
				{
					PlmlForm sibling = findSibling(plForm, text);
					if (sibling != null)
					{
						overflowForm = new FormBase(sibling);
					}
				}
				if (overflowForm != null)
				{
					if (overflowForms == null)
					{
						overflowForms = new HashMap();
					}
					overflowForms.put(text, overflowForm);
				}
			}
			smartWorksheetFormModel.setOverflowForms(overflowForms);
			return smartWorksheetFormModel;
		}

		// Collects the overflow-statement forms under the print-list entry, keyed by id, with a
		// later form of the same id replacing an earlier one. Returns null rather than an empty
		// map when there is no print-list entry or nothing is found, so callers test for null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 248, 130, 139, 113, 141, 159, 4,
			134, 166, 213
		})]
		[Signature("()Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/repository/FormBase;>;")]
		public virtual Map getOverflowForms()
		{
			HashMap hashMap = null;
			if (plForm != null)
			{
				OverflowStatementFinder overflowStatementFinder = new OverflowStatementFinder(plForm.getFullId());
				plForm.accept(overflowStatementFinder);
				Iterator iterator = overflowStatementFinder.getResult().iterator();
				while (iterator.hasNext())
				{
					PlmlForm plmlForm = (PlmlForm)iterator.next();
					if (hashMap == null)
					{
						hashMap = new HashMap();
					}
					hashMap.put(plmlForm.getId(), new FormBase(plmlForm));
				}
			}
			return hashMap;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(426)]
		public virtual bool isSharePage()
		{
			return pfForm.isSharePage();
		}

		public virtual bool isOverflowSamePage()
		{
			return overflowSamePage;
		}

		// Resolves a formatter from the print-format base field's format for the type's name. A
		// null type, unknown field, missing format or null factory result all fall through to the
		// warning event and NullFormatter.INSTANCE, so the result is never null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 123, 98, 134, 109, 168, 134, 191,
			64, 105, 134
		})]
		public virtual com.intuit.cg.fs.fps.format.Formatter getFormatter(string fieldId, com.intuit.cg.fs.fps.ml.form.FmlFieldType fieldType)
		{
			com.intuit.cg.fs.fps.format.Formatter formatter = null;
			if (fieldType != null)
			{
				PfmlBaseField baseField = pfForm.getBaseField(fieldId);
				// The base field's print format for the type names the legacy formatter.
				PfmlFormat format = baseField == null ? null : baseField.getFormatForType(fieldType.name());
				formatter = format == null || format.getFormat() == null ? null : com.intuit.cg.fs.fps.format.FormatterFactory.getFormatter(format.getFormat());
			}
			if (formatter == null)
			{
				string message = $"No such Formatter: Form: {pfForm.getId()}, Field: {fieldId}, Type: {((fieldType != null) ? fieldType.ToString() : "Null")}";
				com.intuit.cg.fs.fps.format.NoSuchFormatterException domainException = new com.intuit.cg.fs.fps.format.NoSuchFormatterException(message);
				generateDomainEvent(domainException, fieldId, fieldType);
				formatter = com.intuit.cg.fs.fps.format.NullFormatter.INSTANCE;
			}
			return formatter;
		}

		// Records a warning in the event journal, marked to be returned in the response and
		// logged. Example: field "F1", type null and message "m" give "FieldId:F1 Type:Null :m".
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 183, 127, 54, 157, 102
		})]
		public virtual void generateDomainEvent(com.intuit.services.fs.common.exception.DomainException domainException, string fieldId, com.intuit.cg.fs.fps.ml.form.FmlFieldType type)
		{
			string comment = $"FieldId:{fieldId} Type:{((type != null) ? type.ToString() : "Null")} :{domainException.getMessage()}";
			com.intuit.cg.fs.fps.journal.DomainEvent domainEvent = new com.intuit.cg.fs.fps.journal.DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.WARNING, comment).inResponse(true).loggable(true).generate();
			com.intuit.cg.fs.fps.journal.EventJournal.addEvent(domainEvent);
		}

		// A new reader is made on each call, so callers can consume or change their copy without
		// touching the shared overlay.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(719)]
		public virtual PdfReader getPdfReader()
		{
			PdfReader result;
			if (overlayReader == null)
			{
				result = null;
			}
			else
			{
				result = new PdfReader(overlayReader);
			}
			return result;
		}

		// Writes the number as decimal text (3 gives "3") into the field on the page's form at the
		// page's own number, and returns whether the field template reported a write.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163, 50, 98, 135, 135, 147, 162
		})]
		private bool writePageNumberField(FieldTemplate fieldTemplate, com.intuit.cg.fs.fps.pdf.Page page, int pageNumber)
		{
			int num = 0;
			int pageNumber2 = page.getPageNumber();
			string value = Convert.ToString(pageNumber);
			if (fieldTemplate.writeValueOnFormPage(value, page.getForm(), pageNumber2))
			{
				num = 1;
			}
			return num != 0;
		}

		// Reads the metadata, chooses the overlay reader, fills the page origins and builds the
		// templates. The generator has to run before the template fields are read, and share-page
		// instances are built last because they copy fields set above.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			57, 142, 135, 105, 108, 108, 108, 108,
			108, 172, 187, 236, 69, 173, 125, 108,
			108, 139, 137, 109, 237, 61, 235, 72,
			137, 117, 135, 149, 111, 239, 56, 230,
			81, 126, 139, 174, 109, 109, 109, 146,
			114, 114, 173, 144, 103, 145, 19, 200,
			109, 165, 139
		})]
		[Throws(new string[] { "com.intuit.services.fs.common.exception.DomainException" })]
		internal FormDetail(FormBase src, PdfReader reader, File file)
			: base(src.getFullId())
		{
			formBase = src;
			FormMetadata formMetadata = new FormMetadata(src, reader, file);
			formInfo = formMetadata.getFormInfo();
			fieldInfo = formMetadata.getFieldInfo();
			pfRoot = formMetadata.getPfmlRoot();
			pfForm = formMetadata.getPfmlForm();
			plForm = formMetadata.getPrintListForm();
			efOnly = formMetadata.getEfOnly();
			pdfInfo = formMetadata.getPdfInfo();
			// Embedded field info keeps the caller's reader; otherwise a flattened copy is used,
			// or null when no reader was given.
			if (fieldInfo != null && fieldInfo.wasEmbedded())
			{
				overlayReader = reader;
			}
			else
			{
				overlayReader = createOverlayReader(reader);
			}
			// Without an overlay there is still one page, at origin 0,0.
			int numberOfPages = ((overlayReader != null) ? overlayReader.getNumberOfPages() : 1);
			pageOriginX = new float[numberOfPages];
			pageOriginY = new float[numberOfPages];
			int i;
			if (overlayReader == null)
			{
				for (i = 0; i < numberOfPages; i++)
				{
					pageOriginX[i] = 0f;
					pageOriginY[i] = 0f;
				}
			}
			else
			{
				for (i = 0; i < numberOfPages; i++)
				{
					// PDF pages are numbered from one, hence i + 1; when the page has no crop box,
					// the media box is used.
					com.belvolio.text.Rectangle boxSize = overlayReader.getBoxSize(i + 1, "crop");
					if (boxSize == null)
					{
						boxSize = overlayReader.getBoxSize(i + 1, "media");
					}
					pageOriginX[i] = boxSize.getLeft();
					pageOriginY[i] = boxSize.getBottom();
				}
			}
			TemplateGenerator.ensureInitialized();
			// The PdfInfo entry for this form's id, if any, is handed to the generator together
			// with the print format and ef-only data.
			TemplateGenerator templateGenerator = new TemplateGenerator(formInfo, pfForm, efOnly, pdfInfo == null ? null : pdfInfo.getForm(src.getId()));
			// With no field info the generator is never visited, and the template getters below
			// return whatever it holds untouched.
			if (fieldInfo != null)
			{
				fieldInfo.accept(templateGenerator);
			}
			fieldInfoForm = templateGenerator.getFieldInfoForm();
			fieldTemplates = templateGenerator.getFieldTemplates();
			tableTemplates = templateGenerator.getTableTemplates();
			sumFields = templateGenerator.getSumFields().immutable();
			fieldsWithPageCounts = templateGenerator.getFieldsWithPageCounts().immutable();
			fieldsWithPageNumbers = templateGenerator.getFieldsWithPageNumbers().immutable();
			overflowSamePage = templateGenerator.isOverflowSamePage();
			// One instance per form instance the generator counted; with a count of zero the list
			// stays empty.
			if (pfForm.isSharePage())
			{
				com.intuit.cg.fs.fps.ml.common.Container container = com.intuit.cg.fs.fps.util.Containers.list();
				for (int j = 0; j < templateGenerator.getFormInstanceCount(); j++)
				{
					container = container.add(new FormDetail(this, templateGenerator, j));
				}
				sharePageInstances = container.immutable();
			}
			else
			{
				sharePageInstances = com.intuit.cg.fs.fps.util.Containers.list();
			}
		}

		// Visits field templates, then table templates, only when enterForm accepts the form. A
		// visitor returning false stops only the current loop, so tables are still visited after
		// the field loop stops. exitForm is always called and its result is returned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 150, 172, 159, 9, 140, 231, 72,
			159, 9, 140, 199
		})]
		public virtual bool accept(TemplateVisitor visitor)
		{
			if (visitor.enterForm(this))
			{
				Iterator iterator = fieldTemplates.values().iterator();
				while (iterator.hasNext())
				{
					FieldTemplate fieldTemplate = (FieldTemplate)iterator.next();
					if (!fieldTemplate.accept(visitor))
					{
						break;
					}
				}
				iterator = tableTemplates.values().iterator();
				while (iterator.hasNext())
				{
					TableTemplate tableTemplate = (TableTemplate)iterator.next();
					if (!tableTemplate.accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitForm(this);
		}

		public virtual com.intuit.cg.fs.fps.ml.printformat.PfmlRoot getPrintFormat()
		{
			return pfRoot;
		}

		// Prefers the print-list description; falls back to the print format when the form is not
		// listed or its description is null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 190, 130, 139, 172, 134, 172
		})]
		public virtual string getDescription()
		{
			string text = null;
			if (plForm != null)
			{
				text = plForm.getDescription();
			}
			if (text == null)
			{
				text = pfForm.getDescription();
			}
			return text;
		}

		// Prefers the print-list description node; falls back to the print format's description
		// for its own id. May return null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 211, 130, 139, 172, 134, 172
		})]
		public virtual Concatenater getDescriptionConcatenater()
		{
			Concatenater concatenater = null;
			if (plForm != null)
			{
				concatenater = concatenaterOf(plForm.getDescriptionNode());
			}
			if (concatenater == null && pfForm != null)
			{
				concatenater = concatenaterOf(pfForm.getDescription(pfForm.getId()));
			}
			return concatenater;
		}

		public virtual com.intuit.cg.fs.fps.ml.forminfo.FormInfoForm getInformation()
		{
			return formInfo;
		}

		public virtual com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRoot getFieldInfo()
		{
			return fieldInfo;
		}

		public virtual TfmlForm getEfOnly()
		{
			return efOnly;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(381)]
		public virtual com.intuit.cg.fs.fps.ml.printformat.PfmlHeader getPrintFormatHeader()
		{
			return pfForm.getHeader();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(390)]
		public virtual bool isForFiling()
		{
			return formBase.isForFiling();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(399)]
		public virtual bool isAppSpecific()
		{
			return formBase.isAppSpecific();
		}

		// Zero for forms that are not share pages and for share-page instances.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(435)]
		public virtual int getSharePageInstanceCount()
		{
			return sharePageInstances.size();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(444)]
		public virtual FormTemplate getSharePageInstance(int index)
		{
			return (FormTemplate)sharePageInstances.get(index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(453)]
		public virtual bool shouldBookmarkOverflowCopies()
		{
			return pfForm.isBookmarkOverflowCopies();
		}

		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/template/FieldTemplate;>;")]
		public virtual com.intuit.cg.fs.fps.ml.common.Container getSumFields()
		{
			return sumFields;
		}

		// The page is one-based: page 1 reads index 0. Page 0 or a page past the overlay's page
		// count throws an index exception.
		[LineNumberTable(472)]
		public virtual float getPageOriginX(int page)
		{
			return pageOriginX[page - 1];
		}

		[LineNumberTable(481)]
		public virtual float getPageOriginY(int page)
		{
			return pageOriginY[page - 1];
		}

		// Looks the id up among the form's own fields first. Otherwise it takes the first table
		// whose column has that id and returns that column's field template at its first
		// field-template row. Returns null when neither matches.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 120, 146, 134, 159, 9, 136, 134,
			104, 105, 133, 162
		})]
		public virtual FieldTemplate getFieldTemplate(string fieldId)
		{
			FieldTemplate fieldTemplate = (FieldTemplate)fieldTemplates.get(fieldId);
			if (fieldTemplate == null)
			{
				Iterator iterator = tableTemplates.values().iterator();
				while (iterator.hasNext())
				{
					TableTemplate tableTemplate = (TableTemplate)iterator.next();
					ColumnTemplate columnTemplate = tableTemplate.getColumnTemplate(fieldId);
					if (columnTemplate != null)
					{
						int firstFieldTemplateRow = columnTemplate.getFirstFieldTemplateRow();
						fieldTemplate = columnTemplate.getFieldTemplate(firstFieldTemplateRow);
						break;
					}
				}
			}
			return fieldTemplate;
		}

		// Groups table templates by each of their normalize ids, so a table with two ids appears
		// in both lists. Tables without normalize ids are left out. Returns null when no table has
		// any.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/util/List<Lcom/intuit/cg/fs/fps/template/TableTemplate;>;>;")]
		[LineNumberTable(new byte[]
		{
			161, 155, 162, 191, 9, 135, 139, 134,
			198, 191, 3, 143, 140, 103, 176, 127,
			4, 130, 133
		})]
		public virtual Map getNormalizedTableTemplates()
		{
			HashMap hashMap = null;
			Iterator iterator = tableTemplates.values().iterator();
			while (iterator.hasNext())
			{
				TableTemplate tableTemplate = (TableTemplate)iterator.next();
				com.intuit.cg.fs.fps.ml.common.Container normalizeTableIds = tableTemplate.getNormalizeTableIds();
				if (normalizeTableIds.isEmpty())
				{
					continue;
				}
				if (hashMap == null)
				{
					hashMap = new HashMap();
				}
				Iterator idIterator = normalizeTableIds.iterator();
				while (idIterator.hasNext())
				{
					string text = (string)idIterator.next();
					List list = (List)hashMap.get(text);
					if (list == null)
					{
						list = new ArrayList();
						hashMap.put(text, list);
					}
					list.add(tableTemplate);
				}
			}
			return hashMap;
		}

		public virtual bool isRenderable()
		{
			return overlayReader != null;
		}

		// Share page takes precedence over same-page overflow. The same-page overflow model needs
		// the legacy formset and parent types. Every model gets this form's print-list overflow
		// forms, possibly null. The plForm parameter hides the field of the same name.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 60, 171, 149, 171, 245, 69, 240,
			70, 140
		})]
		public virtual com.intuit.cg.fs.fps.model.FormModel createForm(PrintOptions printOptions, FormsetModel formset, int formCopyNumber, PlmlForm plForm, com.intuit.cg.fs.fps.ml.form.FmlForm fmlForm, FormModel parentForm)
		{
			FormModel formModel = ((!isSharePage()) ? ((!isOverflowSamePage()) ? new FormModel(this, printOptions, formset, formCopyNumber, plForm, fmlForm, parentForm) : new SamePageOverflowFormModel(this, com.intuit.cg.fs.fps.context.InputContext.none(), printOptions, (LegacyFormsetModel)formset, formCopyNumber, plForm, fmlForm, (LegacyFormModel)parentForm)) : new SharePageFormModel(this, printOptions, formset, formCopyNumber, plForm, fmlForm, parentForm));
			formModel.setOverflowForms(getOverflowForms());
			return formModel;
		}

		// Styles only the form's own field templates, not table columns, and skips fields without
		// a preferred type. A field with no formatter is styled with NullFormatter's styles and
		// also logs a warning through getFormatter.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 102, 191, 9, 103, 134, 110, 134,
			179, 98
		})]
		public virtual void applyStyle(com.intuit.cg.fs.fps.render.RenderStrategy renderer)
		{
			Iterator iterator = fieldTemplates.values().iterator();
			while (iterator.hasNext())
			{
				FieldTemplate fieldTemplate = (FieldTemplate)iterator.next();
				com.intuit.cg.fs.fps.ml.form.FmlFieldType preferredType = fieldTemplate.getPreferredType();
				if (preferredType != null)
				{
					com.intuit.cg.fs.fps.format.Formatter formatter = getFormatter(fieldTemplate.getId(), preferredType);
					if (formatter != null)
					{
						fieldTemplate.applyStyle(renderer, formatter.getBoxStyle(), formatter.getUnderlineStyle());
					}
				}
			}
		}

		// Returns null when the base field has an auto-fill value; otherwise the base field's
		// pattern for the type's name, or for null when there is no type. The field id must exist
		// in the print format, as the base field is dereferenced.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 147, 173, 167
		})]
		public virtual string getFillAllPattern(string fieldId, com.intuit.cg.fs.fps.ml.form.FmlFieldType fieldType)
		{
			PfmlBaseField baseField = pfForm.getBaseField(fieldId);
			string autoFill = baseField.getAutoFill();
			return (autoFill != null) ? null : baseField.getFillAllPattern(fieldType == null ? null : fieldType.name());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(788)]
		public virtual com.intuit.cg.fs.fps.format.Formatter getFormatter(string fieldId, string type)
		{
			return getFormatter(fieldId, com.intuit.cg.fs.fps.ml.form.FmlFieldType.fromString(type));
		}

		// Same warning event as the field overload, with the message "fullId: message".
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 171, 127, 17, 157, 102
		})]
		public virtual void generateDomainEvent(com.intuit.services.fs.common.exception.DomainException domainException, Identifiable identifiable)
		{
			string comment = $"{identifiable.getFullId()}: {domainException.getMessage()}";
			com.intuit.cg.fs.fps.journal.DomainEvent domainEvent = new com.intuit.cg.fs.fps.journal.DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.WARNING, comment).inResponse(true).loggable(true).generate();
			com.intuit.cg.fs.fps.journal.EventJournal.addEvent(domainEvent);
		}

		// The annotator gets its own copy of the overlay reader, or null when the form is not
		// renderable.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(821)]
		public virtual DocumentGenerator createFieldIdAnnotator(bool idOnly)
		{
			int num = (idOnly ? 1 : 0);
			return new com.intuit.cg.fs.fps.pdf.CidFieldIdAnnotator(fieldInfo, getPdfReader(), num != 0);
		}

		// Case-sensitive match; a null status gives false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(830)]
		public virtual bool isFinal()
		{
			return "approvedFinal".Equals(formInfo.getStatus());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(839)]
		public virtual string getRevDateFieldId()
		{
			return formInfo.getRevDateFieldId();
		}

		// The first formset id on the path of this form's full id.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(848)]
		public virtual string getFormsetId()
		{
			return getFullId().getFirstPathIdOfType(Item.Type.FORMSET);
		}

		// Runs SmartWorksheetsFinder over the print-list entry; null when the form is not listed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 231, 130, 139, 102, 109, 135
		})]
		[Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/repository/FormBase;>;")]
		public virtual List getSmartWorksheets()
		{
			List result = null;
			if (plForm != null)
			{
				SmartWorksheetsFinder smartWorksheetsFinder = new SmartWorksheetsFinder();
				plForm.accept(smartWorksheetsFinder);
				result = smartWorksheetsFinder.getResult();
			}
			return result;
		}

		// On the given page, writes currentPageNumber into page-number fields and totalPageCount
		// into page-count fields, but only for fields that lie on that page. Returns true if any
		// write succeeded. Example: page 2 of 5 writes "2" and "5".
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163, 19, 98, 159, 1, 191, 4, 150,
			142, 196, 191, 4, 150, 142, 228, 69
		})]
		public virtual bool writePageNumberFields(com.intuit.cg.fs.fps.pdf.Page page, int currentPageNumber, int totalPageCount)
		{
			int num = 0;
			if (!fieldsWithPageNumbers.isEmpty() || !fieldsWithPageCounts.isEmpty())
			{
				Iterator iterator = fieldsWithPageNumbers.iterator();
				while (iterator.hasNext())
				{
					FieldTemplate fieldTemplate = (FieldTemplate)iterator.next();
					if (fieldTemplate.isOnPage(page.getPageNumber()) && writePageNumberField(fieldTemplate, page, currentPageNumber))
					{
						num = 1;
					}
				}
				iterator = fieldsWithPageCounts.iterator();
				while (iterator.hasNext())
				{
					FieldTemplate fieldTemplate2 = (FieldTemplate)iterator.next();
					if (fieldTemplate2.isOnPage(page.getPageNumber()) && writePageNumberField(fieldTemplate2, page, totalPageCount))
					{
						num = 1;
					}
				}
			}
			return num != 0;
		}

		/// <summary>The concatenate child of a print-list or print-format description, or null.</summary>
		private static Concatenater concatenaterOf(Optional description)
		{
			// A null Optional and an empty one both give null.
			object node = description == null ? null : description.orElse(null);
			if (node is PlmlDescription)
			{
				return ((PlmlDescription)node).getDescriptionConcatenater();
			}
			// Print-format descriptions hold an XML concatenate element, which is wrapped here; a
			// missing element gives null.
			if (node is com.intuit.cg.fs.fps.ml.FpsDescription)
			{
				com.intuit.cg.fs.fps.ml.xml.XmlElement concatenate = ((com.intuit.cg.fs.fps.ml.FpsDescription)node).getConcatenater();
				return concatenate == null ? null : Concatenater.create(concatenate);
			}
			return null;
		}

		/// <summary>The form with the id under the same print-list parent as the form, or null.</summary>
		private static PlmlForm findSibling(PlmlForm form, string id)
		{
			PlmlItem parent = form.getParent();
			// A form without a parent, or a null id, has no siblings.
			if (parent == null || id == null)
			{
				return null;
			}
			Iterator children = parent.getChildren().iterator();
			while (children.hasNext())
			{
				object child = children.next();
				// The form itself is skipped by reference, so a sibling has to be a different
				// object with the same id.
				if (child is PlmlForm && child != form && id.Equals(((PlmlForm)child).getId()))
				{
					return (PlmlForm)child;
				}
			}
			return null;
		}

		/// <summary>
		/// Id of the form element in the input this form is printed from: the print list's source
		/// id when the form is listed, else the form's own id.
		/// </summary>
		public virtual Item.FullId getFullSourceId()
		{
			return plForm != null ? plForm.getFullSourceId() : getFullId();
		}

		public virtual com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRoot getPdfInfo()
		{
			return pdfInfo;
		}

		/// <summary>XPath of the form in custom input (the print list's select), or empty.</summary>
		public virtual Optional getSelect()
		{
			return plForm != null ? plForm.getSelect() : Optional.empty();
		}

		/// <summary>The print list's location predicate of the form (XPath text), or empty.</summary>
		public virtual Optional getLocationPredicatePath()
		{
			return plForm != null ? plForm.getLocationPredicate() : Optional.empty();
		}

		/// <summary>
		/// The form's records under the parent: the select evaluated on it, or with no select the
		/// FML path of the form's source id.
		/// </summary>
		public virtual com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext createContext(com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext parent)
		{
			// Without a print-list select, the FML path built from the source id selects the
			// records.
			string select = (string)getSelect().orElse(null);
			if (select == null)
			{
				select = com.intuit.cg.fs.fps.ml.xpath.context.FmlElementEvaluationContext.createFmlXpath(getFullSourceId());
			}
			return com.intuit.cg.fs.fps.xpath.XPath.parseOrDefault(select).evaluate(parent);
		}

		/// <summary>True when the form has a select and it finds something in the custom XML.</summary>
		public virtual bool isSelectedBy(com.intuit.cg.fs.fps.ml.xml.XmlElement customXml)
		{
			string select = (string)getSelect().orElse(null);
			// Forms without a select are never selected by custom XML.
			if (select == null || customXml == null)
			{
				return false;
			}
			return com.intuit.cg.fs.fps.xpath.XPath.parseOrDefault(select, true).evaluateAsBoolean(com.intuit.cg.fs.fps.ml.xpath.context.XmlElementEvaluationContext.createRoot(customXml));
		}

		/// <summary>
		/// True for a field of the form itself (bound to the input outside the tables) whose id is
		/// also the id of a table column.
		/// </summary>
		public virtual bool isTableExternalField(string fieldId)
		{
			if (fieldId == null || fieldTemplates == null || !fieldTemplates.containsKey(fieldId))
			{
				return false;
			}
			// Only tables with normalize ids are checked, so a column in a table without any does
			// not count.
			Map tables = getNormalizedTableTemplates();
			if (tables == null)
			{
				return false;
			}
			Iterator lists = tables.values().iterator();
			while (lists.hasNext())
			{
				Iterator iterator = ((List)lists.next()).iterator();
				while (iterator.hasNext())
				{
					if (((TableTemplate)iterator.next()).getColumnTemplate(fieldId) != null)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>The print list's overflow-statement forms under this form (PlmlForm).</summary>
		public virtual com.intuit.cg.fs.fps.util.Container getOverflowStatementChildForms()
		{
			// A new empty container when the form is not listed.
			return plForm != null ? plForm.getOverflowStatementForms() : com.intuit.cg.fs.fps.util.Containers.list();
		}

		/// <summary>The annotations the print list gives this form.</summary>
		public virtual com.intuit.cg.fs.fps.util.Container getAnnotations()
		{
			// Each print-list watermark becomes a new AnnotationTemplate on every call; unlisted
			// forms get an empty container.
			com.intuit.cg.fs.fps.util.Container annotations = com.intuit.cg.fs.fps.util.Containers.list();
			if (plForm != null)
			{
				Iterator iterator = plForm.getAnnotations().iterator();
				while (iterator.hasNext())
				{
					annotations = annotations.add(new AnnotationTemplate((com.intuit.cg.fs.fps.ml.FpsWatermark)iterator.next()));
				}
			}
			return annotations;
		}

		// Explicit interface member that forwards to the getFullId inherited from Item.
		[HideFromJava]
		Item.FullId Identifiable.getFullId()
		{
			return this.getFullId();
		}
	}
}
