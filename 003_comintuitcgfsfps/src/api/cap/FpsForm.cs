/*
 * Exposes one form of a formset as PDF output, XML test-data output and template metadata. Each
 * instance holds the owning formset and the form's base record, and resolves the form template
 * lazily from the formset template. A blank PDF is built as a document model with one formset
 * model and one auto-filled form model, written to an in-memory buffer. Fill-all generation picks
 * custom XML or FormML output from the formset's print-list select, and can wrap it in a print job
 * whose print list is reduced to this form.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.printjob;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.template;
using com.intuit.cg.fs.fps.testclient;
using com.intuit.cg.fs.fps.util;
using com.intuit.cg.fs.fps.xpath;
using com.intuit.services.fs.common.logging;
using PrintType = com.intuit.service.fps.api.PrintType;

namespace com.intuit.cg.fs.fps.api.cap
{
	public class FpsForm : java.lang.Object
	{
		/// <summary>
		/// Base record of the form: source of the id and of the print-list form flags read by
		/// isFiling and isFinal.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private FormBase @base;

		/// <summary>
		/// Owning formset: supplies the formset template, id and print-list text used by the
		/// generators.
		/// </summary>
		private FpsFormSet formset;

		/// <summary>
		/// Cached form template; it stays null until getTemplate first resolves it.
		/// </summary>
		private FormTemplate template;

		/// <summary>
		/// Stores only the formset and base record, so construction does no template lookup.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			5, 104, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal FpsForm(FpsFormSet b, FormBase c)
		{
			this.formset = b;
			this.@base = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			122, 102, 103, 127,
			1
		})]
		internal static byte[] writePdf(DocumentModel b)
		{
			// The writer targets an in-memory buffer, so the finished PDF comes back as a byte
			// array.
			ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
			PdfDocumentWriter pdfDocumentWriter = new PdfDocumentWriter(byteArrayOutputStream);
			// Errors from the writer go through DocumentExceptionWrapper, which turns them into
			// FpsDocumentException with the original as cause.
			ThrowingRunnable.wrap(new FpsForm.WriteDocumentTask(pdfDocumentWriter, b), new FpsForm.DocumentExceptionWrapper()).run();
			// Read only after run returns, so the buffer holds the whole written document.
			return byteArrayOutputStream.toByteArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 66, 112, 103,
			113, 149, 112, 103,
			149
		})]
		protected internal virtual FormModel modelBlankForm(FormsetModel formsetModel)
		{
			// Blank forms are printed with print type BLANK, an empty input context and a print-list
			// entry holding only the template id.
			PrintOptions options = new PrintOptions().setPrintType(PrintType.BLANK);
			FormTemplate template = this.getTemplate();
			PlmlForm plmlForm = PlmlForm.builder(template.getId()).build();
			// The cast assumes createModel yields a PdfFormModel for this template; any other
			// model type raises InvalidCastException.
			PdfFormModel pdfFormModel = (PdfFormModel)template.createModel(InputContext.none(), formsetModel, null, plmlForm, options);
			// Only fields whose template reports them auto-fillable are processed, each applied to
			// the new form model.
			Stream stream = template.streamFields().filter(new FpsForm.AutoFillableFilter());
			PdfFormModel pdfFormModel2 = pdfFormModel;
			// Rejects a null model before the consumer captures it, so the failure happens here
			// and not inside forEach.
			Objects.requireNonNull(pdfFormModel2);
			stream.forEach(new FpsForm.AutoFillProcessor(pdfFormModel2));
			return pdfFormModel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(76)]
		public virtual string getId()
		{
			return this.@base.getId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 91, 162, 109
		})]
		public virtual byte[] generateWithFieldIdsPdf(bool idOnly)
		{
			// idOnly reaches the annotator unchanged; the int round trip does not alter its value.
			int num = idOnly ? 1 : 0;
			CidFieldIdAnnotator cidFieldIdAnnotator = new CidFieldIdAnnotator(this.getTemplate(), num != 0);
			// The annotator's generated output is copied out as the PDF bytes.
			return cidFieldIdAnnotator.generate().toByteArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(114)]
		public virtual bool isRenderable()
		{
			return this.getTemplate().isRenderable();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			13, 136, 156
		})]
		protected internal virtual FormTemplate getTemplate()
		{
			// The first call asks the formset template for this form's template, and later calls
			// reuse the cached value. A null lookup result is not cached, so it is retried on the
			// next call. Concurrent first calls may each perform the lookup.
			if (this.template == null)
			{
				this.template = this.formset.getTemplate().getFormTemplate(this.@base);
			}
			return this.template;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 140, 159, 0,
			129
		})]
		private ValueFillType valueFillType(string b)
		{
			try
			{
				// Java enum valueOf needs the exact constant name, including case.
				return ValueFillType.valueOf(b);
			}
			catch (System.Exception ex)
			{
				// Only errors that map to java.lang.Exception fall back to FILL_ALL; anything else
				// is rethrown unchanged.
				if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
				// An unknown or null fill-type name (valueOf throws for both) quietly selects FILL_ALL
				// instead of failing the request.
				return ValueFillType.FILL_ALL;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 156, 116
		})]
		private PjmlRoot wrapInPrintJob(FormsetTemplate b, string c, XmlElement d)
		{
			// includeSelect is true, so a non-empty select of this form is carried into the
			// reduced print list with predicates stripped.
			PlmlRoot printListML = FpsForm.filterForTestClient(b.getPrintList(), b.getId(), c, true);
			return PjmlRoot.builder().printListML(printListML).data(d).build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 150, 116
		})]
		private PjmlRoot wrapInPrintJob(FormsetTemplate b, string c, FmlRoot d)
		{
			// Same as the XmlElement overload, but the print job carries FormML data.
			PlmlRoot printListML = FpsForm.filterForTestClient(b.getPrintList(), b.getId(), c, true);
			return PjmlRoot.builder().printListML(printListML).data(d).build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 87, 138, 119,
			127, 9, 157, 150,
			132, 127, 0, 223, 19,
			127, 0
		})]
		public virtual string generateFillAll(string valueFillType, bool skipMulti, bool useFormatter, bool overflow, bool wrapInPrintJob)
		{
			int num = skipMulti ? 1 : 0;
			int num2 = useFormatter ? 1 : 0;
			int num3 = overflow ? 1 : 0;
			int num4 = wrapInPrintJob ? 1 : 0;
			// The formset's print-list text is parsed as UTF-8 into a print-list tree on every
			// call.
			PlmlRoot plmlRoot = PlmlRoot.create(StringUtil.toUtf8Stream(this.formset.getPrintList()));
			// Throws IllegalStateException when the parsed print list holds no formset with this
			// formset's id.
			PlmlFormset plmlFormset = (PlmlFormset)plmlRoot.getFormset(this.formset.getId()).orElseThrow(new FpsForm.FormsetNotFoundSupplier());
			// Custom XML is chosen only when the formset has a select not starting with "/FormML".
			// For example, "/Data/Return" yields custom XML, while a missing select or
			// "/FormML/Forms" yields FormML.
			int num5 = plmlFormset.getSelect().filter(new FpsForm.NonFormMLSelectFilter()).isPresent() ? 1 : 0;
			// The fill-type name resolves leniently, so unknown names become FILL_ALL. The three
			// flags pass through unchanged.
			ValueFillRequirements valueFillRequirements = new ValueFillRequirements(this.valueFillType(valueFillType), num != 0, num2 != 0, num3 != 0);
			if (num5 != 0)
			{
				// Generation uses the whole formset template but targets this form's id.
				XmlElement xmlElement = TemplateToCustomXml.generate(this.formset.getTemplate(), this.@base.getId(), valueFillRequirements);
				// With wrapInPrintJob false the bare data XML is returned. With true the result is
				// print-job XML whose print list keeps only this formset and form.
				return (num4 == 0) ? xmlElement.toXml() : this.wrapInPrintJob(this.formset.getTemplate(), this.@base.getId(), xmlElement).toXml();
			}
			FmlRoot fmlRoot = TemplateToFml.generate(this.formset.getTemplate(), this.@base.getId(), valueFillRequirements);
			return (num4 == 0) ? fmlRoot.toXml() : this.wrapInPrintJob(this.formset.getTemplate(), this.@base.getId(), fmlRoot).toXml();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 71, 66, 140,
			104, 139, 108, 205,
			121, 140, 110, 136, 131,
			113, 116, 104, 181, 175,
			142
		})]
		public static PlmlRoot filterForTestClient(PlmlRoot plRoot, string formsetId, string formId, bool includeSelect)
		{
			int flag = includeSelect ? 1 : 0;
			// The result holds only the root, plus the matching formset and form if they are
			// found. An unknown formsetId yields the root builder alone, and an unknown formId
			// yields the formset without a form.
			PlmlRoot.Builder builder = PlmlRoot.builder(plRoot, Depth.SHALLOW);
			Optional formset = plRoot.getFormset(formsetId);
			if (formset.isPresent())
			{
				PlmlFormset plmlFormset = (PlmlFormset)formset.get();
				PlmlFormset.Builder builder2 = PlmlFormset.builder(plmlFormset, Depth.SHALLOW);
				// The form is searched for in the formset matched by formsetId and added under
				// that formset.
				Optional formInPreOrderSearch = plmlFormset.findFormInPreOrderSearch(formId);
				if (formInPreOrderSearch.isPresent())
				{
					PlmlForm plmlForm = (PlmlForm)formInPreOrderSearch.get();
					// The form entry is rebuilt from the id alone, so only the select, when
					// requested, is copied from the found form.
					PlmlForm.Builder builder3 = PlmlForm.builder(formId);
					if (flag != 0)
					{
						// An empty select is dropped. A non-empty one has its predicates stripped
						// before being set on the new entry, and a missing select sets nothing.
						Optional optional = plmlForm.getSelect().filter(PredicateUtil.not(new FpsForm.EmptySelectFilter())).map(new FpsForm.PredicateStripFunction());
						PlmlForm.Builder builder4 = builder3;
						Objects.requireNonNull(builder4);
						optional.ifPresent(new FpsForm.SelectSetter(builder4));
					}
					builder2.form(builder3.build());
				}
				builder.formset(builder2.build());
			}
			return builder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.DomainException"
		})]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(174)]
		private static void writeDocument(DocumentWriter b, DocumentModel c)
		{
			// Called from WriteDocumentTask; a DomainException thrown here reaches callers of
			// writePdf as FpsDocumentException.
			b.writeDocument(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(223)]
		private static IllegalStateException formsetNotFound()
		{
			// Built only when generateFillAll cannot find the formset id in the parsed print list.
			return new IllegalStateException("Form Set not found in PrintListML");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(224)]
		private static bool isNotFormMLSelect(string b)
		{
			// Ordinal and case-sensitive, so "/formml/x" counts as not a FormML select.
			return !b.StartsWith("/FormML", System.StringComparison.Ordinal);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			36, 107, 50
		})]
		public virtual string getDescription()
		{
			// The template's description is already text (its formatting needs no input).
			return this.getTemplate().getDescription();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(96)]
		public virtual bool isFiling()
		{
			// Read from the base record's print-list form, not from the template.
			return this.@base.getPrintListForm().isForFiling();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(105)]
		public virtual bool isFinal()
		{
			// A print-list form that leaves content-final unset counts as final.
			return ((java.lang.Boolean)this.@base.getPrintListForm().getContentFinal().orElse(java.lang.Boolean.TRUE)).booleanValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(123)]
		public virtual string getFieldInfo()
		{
			// This and the other metadata getters serialize a template section to XML text on
			// every call.
			return this.getTemplate().getFieldInfo().toXml();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(132)]
		public virtual string getPrintFormat()
		{
			return this.getTemplate().getPrintFormat().toXml();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(141)]
		public virtual string getPdfInfo()
		{
			return this.getTemplate().getPdfInfo().toXml();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			102, 140, 140, 134,
			118, 135, 139, 141, 135
		})]
		public virtual byte[] generateBlankPdf(string application)
		{
			// Resets the logger's default message and tags it with the caller's application id
			// before generating.
			FSLogger.resetDefaultMessage().appId(application);
			FormsetTemplate template = this.formset.getTemplate();
			DocumentModel documentModel = new DocumentModel();
			// A fresh print-list formset carrying only the id is used, so no selects or form
			// entries from the real print list reach the blank output.
			PlmlFormset plmlFormset = PlmlFormset.builder(this.formset.getId()).build();
			FormsetModel formsetModel = new FormsetModel(template, plmlFormset).context(InputContext.none());
			// The form model is created against formsetModel before it is added, because
			// modelBlankForm needs the formset model as its parent.
			formsetModel.addForm(this.modelBlankForm(formsetModel));
			documentModel.addFormset(formsetModel);
			return FpsForm.writePdf(documentModel);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(198)]
		public virtual byte[] generateWithFieldIdsPdf()
		{
			// Default overload: annotation is not restricted to ids only.
			return this.generateWithFieldIdsPdf(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[System.Obsolete]
		[LineNumberTable(247)]
		[Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		public virtual string generateFormMLTestClient(string valueFillType, bool skipMulti, bool useFormatter, bool overflow, bool wrapInPrintJob)
		{
			int num = skipMulti ? 1 : 0;
			int num2 = useFormatter ? 1 : 0;
			int num3 = overflow ? 1 : 0;
			int num4 = wrapInPrintJob ? 1 : 0;
			// Forwards every argument unchanged, so the result equals generateFillAll's.
			return this.generateFillAll(valueFillType, num != 0, num2 != 0, num3 != 0, num4 != 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(319)]
		public override string toString()
		{
			// The form id is the string form, so logging an FpsForm shows its id.
			return this.getId();
		}

		/// <summary>
		/// Writes the captured model with the captured writer; run and runOrRethrowAs use
		/// ThrowingRunnable's default implementations.
		/// </summary>
		[SpecialName]
		private sealed class WriteDocumentTask : ThrowingRunnable
		{
			private readonly DocumentWriter writer;

			private readonly DocumentModel model;

			internal WriteDocumentTask(DocumentWriter writer, DocumentModel model)
			{
				this.writer = writer;
				this.model = model;
			}

			public void runThrows()
			{
				FpsForm.writeDocument(this.writer, this.model);
			}

			[SpecialName]
			public void run()
			{
				ThrowingRunnable.__DefaultMethods.run(this);
			}

			[SpecialName]
			public void runOrRethrowAs(Function function)
			{
				ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, function);
			}
		}

		[SpecialName]
		private sealed class DocumentExceptionWrapper : Function
		{
			internal DocumentExceptionWrapper()
			{
			}

			/// <summary>
			/// The cast assumes the incoming error is a java.lang.Exception; it becomes the new
			/// exception's cause.
			/// </summary>
			public object apply(object exception)
			{
				return new FpsDocumentException((java.lang.Exception)exception);
			}

			[SpecialName]
			public Function compose(Function function)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, function);
			}

			[SpecialName]
			public Function andThen(Function function)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, function);
			}
		}

		/// <summary>
		/// Keeps only field templates that report themselves auto-fillable.
		/// </summary>
		[SpecialName]
		private sealed class AutoFillableFilter : Predicate
		{
			internal AutoFillableFilter()
			{
			}

			public bool test(object fieldTemplate)
			{
				return ((FieldTemplate)fieldTemplate).isAutoFillable();
			}

			[SpecialName]
			public Predicate @and(Predicate predicate)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, predicate);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public Predicate or(Predicate predicate)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, predicate);
			}
		}

		/// <summary>
		/// Applies each field's auto-fill to the PDF form model captured at construction.
		/// </summary>
		[SpecialName]
		private sealed class AutoFillProcessor : Consumer
		{
			private readonly PdfFormModel pdfFormModel;

			internal AutoFillProcessor(PdfFormModel pdfFormModel)
			{
				this.pdfFormModel = pdfFormModel;
			}

			public void accept(object fieldTemplate)
			{
				this.pdfFormModel.processAutoFill((FieldTemplate)fieldTemplate);
			}

			[SpecialName]
			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
			}
		}

		/// <summary>
		/// Creates the formset-not-found exception lazily, only when orElseThrow finds the formset
		/// missing.
		/// </summary>
		[SpecialName]
		private sealed class FormsetNotFoundSupplier : Supplier
		{
			internal FormsetNotFoundSupplier()
			{
			}

			public object get()
			{
				return FpsForm.formsetNotFound();
			}
		}

		/// <summary>
		/// Passes selects that do not start with "/FormML", steering generateFillAll to the custom
		/// XML branch.
		/// </summary>
		[SpecialName]
		private sealed class NonFormMLSelectFilter : Predicate
		{
			internal NonFormMLSelectFilter()
			{
			}

			public bool test(object obj)
			{
				return FpsForm.isNotFormMLSelect((string)obj);
			}

			[SpecialName]
			public Predicate @and(Predicate predicate)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, predicate);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public Predicate or(Predicate predicate)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, predicate);
			}
		}

		/// <summary>
		/// Used negated through PredicateUtil.not, so only non-empty selects go on to predicate
		/// stripping.
		/// </summary>
		[SpecialName]
		private sealed class EmptySelectFilter : Predicate
		{
			internal EmptySelectFilter()
			{
			}

			public bool test(object obj)
			{
				return ((string)obj).Length == 0;
			}

			[SpecialName]
			public Predicate @and(Predicate predicate)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, predicate);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public Predicate or(Predicate predicate)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, predicate);
			}
		}

		/// <summary>
		/// Maps a select string to its predicate-stripped form via PredicateStripper.
		/// </summary>
		[SpecialName]
		private sealed class PredicateStripFunction : Function
		{
			internal PredicateStripFunction()
			{
			}

			public object apply(object obj)
			{
				return PredicateStripper.strip((string)obj);
			}

			[SpecialName]
			public Function compose(Function function)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, function);
			}

			[SpecialName]
			public Function andThen(Function function)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, function);
			}
		}

		/// <summary>
		/// Sets the processed select on the form builder captured at construction.
		/// </summary>
		[SpecialName]
		private sealed class SelectSetter : Consumer
		{
			private readonly PlmlForm.Builder builder;

			internal SelectSetter(PlmlForm.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object obj)
			{
				this.builder.select((string)obj);
			}

			[SpecialName]
			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
			}
		}
	}
}
