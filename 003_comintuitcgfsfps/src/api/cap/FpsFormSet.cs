/*
 * Turns one formset template into printable output: getForms wraps each form the template streams
 * in an FpsForm, and the generate methods render the renderable ones either as one merged PDF or
 * as a ZIP holding one PDF per form. Each per-form rendering is passed in as a Function from
 * FpsForm to PDF bytes, such as a blank form or the generateWithFieldIdsPdf output, so the same
 * merge and zip plumbing serves every variant. createFormsPdfWith and createFormsZipWith open an
 * in-memory sink through useAndClose, which hands it to a consumer that streams the forms into it
 * and then closes it. The bookmark list for the merged PDF and the name map for the ZIP exist only
 * for one call. Each public generate method first resets the logger's default message and tags it
 * with the caller's application id.
 */
using com.intuit.services.fs.common.logging;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using java.util.@function;
using java.util.stream;
using java.util.zip;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.api.cap
{
	/// <summary>
	/// The template is the only state. Every call to getForms builds fresh FpsForm wrappers, so no
	/// form objects are kept between generate calls.
	/// </summary>
	public class FpsFormSet : Object
	{
		/// <summary>
		/// Stores the template that every other member reads. The constructor is internal, so
		/// instances are created only from within this assembly.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 188, 104, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal FpsFormSet(com.intuit.cg.fs.fps.template.FormsetTemplate template)
		{
			this.template = template;
		}

		[LineNumberTable((ushort)57)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getId()
		{
			// The formset id is the template id. toString, getDescription's fallback and the
			// blank-form print lists all reuse it.
			return this.template.getId();
		}

		[Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/api/cap/FpsForm;>;")]
		[LineNumberTable(new byte[]
		{
			29, 127, 16, 47
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getForms()
		{
			// Repository forms are ordered by the natural ordering of their getId values before
			// each one is wrapped. The result is a new list on every call, so callers may hold or
			// change it without affecting later calls.
			var forms = (List)
				this.template.streamForms()
					.sorted(Comparator.comparing(new FpsFormSet.FormIdFunction()))
					.map(new FpsFormSet.CreateFormFunction(this))
					.collect(Collectors.toList());
			return forms;
		}

		[Signature("(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/cap/FpsForm;[B>;)[B")]
		[LineNumberTable(new byte[]
		{
			160, 92, 102, 119
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private byte[] createFormsZipWith(Function formFinalization)
		{
			// The bytes are read only after useAndClose has closed the ZipOutputStream. Closing is
			// what finishes the archive and writes its central directory, so reading dest any
			// earlier would give an incomplete ZIP.
			ByteArrayOutputStream dest = new ByteArrayOutputStream();
			FpsFormSet.useAndClose(new FpsFormSet.ZipStreamSupplier(dest), this.zipEachForm(formFinalization));
			return dest.toByteArray();
		}

		[Signature("(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/cap/FpsForm;[B>;)[B")]
		[LineNumberTable(new byte[]
		{
			160, 85, 102, 119
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private byte[] createFormsPdfWith(Function formFinalization)
		{
			// The output is read only after useAndClose returns, when the appender has already
			// been closed. A failure while merging or closing propagates out of useAndClose, so no
			// partial bytes are returned.
			ByteArrayOutputStream outStream = new ByteArrayOutputStream();
			FpsFormSet.useAndClose(new FpsFormSet.PdfAppenderSupplier(outStream), this.appendEachForm(formFinalization));
			return outStream.toByteArray();
		}

		[Signature("(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/cap/FpsForm;[B>;)Lcom/intuit/cg/fs/fps/util/ThrowingConsumer<Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;Ljava/lang/Exception;>;")]
		[LineNumberTable((ushort)231)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private com.intuit.cg.fs.fps.util.ThrowingConsumer appendEachForm(Function formFinalization)
		{
			// Defers the merge. The returned consumer calls appendForms with whatever appender
			// useAndClose opens, and keeps formFinalization bound for every form.
			var consumer = (com.intuit.cg.fs.fps.util.ThrowingConsumer)new FpsFormSet.AppendEachFormConsumer(this, formFinalization);
			return consumer;
		}

		[Signature("<A::Ljava/lang/AutoCloseable;>(Ljava/util/function/Supplier<TA;>;Lcom/intuit/cg/fs/fps/util/ThrowingConsumer<TA;Ljava/lang/Exception;>;)V")]
		[LineNumberTable(new byte[]
		{
			160, 105, 140, 118, 255, 12, 61, 255,
			90, 71, 226, 61, 130, 141
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void useAndClose(Supplier allocator, com.intuit.cg.fs.fps.util.ThrowingConsumer consumer)
		{
			// Works like try-with-resources. The allocator creates the resource, the consumer uses
			// it, and the resource is disposed on both the success and the failure path. Any
			// failure is mapped and rethrown once, by the outer handler.
			try
			{
				// allocator.get() runs inside the outer try. A failure while opening the stream or
				// the appender is therefore handled the same way as a failure while using it.
				System.IDisposable resource = (System.IDisposable)allocator.get();
				try
				{
					consumer.accept(resource);
				}
				catch (System.Exception throwable)
				{
					// The consumer's exception stays the primary one. A failure while disposing is
					// attached to it as suppressed rather than replacing it.
					System.Exception primary = ByteCodeHelper.MapException<System.Exception>(throwable, ByteCodeHelper.MapFlags.None);
					if (resource != null)
					{
						try
						{
							resource.Dispose();
						}
						catch (System.Exception closeFailure)
						{
							Throwable.instancehelper_addSuppressed(primary, ByteCodeHelper.MapException<System.Exception>(closeFailure, ByteCodeHelper.MapFlags.None));
						}
					}
					throw primary;
				}
				// On the success path, Dispose sits outside the inner catch. A close failure here
				// goes straight to the outer handler and is wrapped like any other failure.
				if (resource != null)
				{
					resource.Dispose();
				}
			}
			catch (System.Exception ioe)
			{
				// A failure that maps to java.lang.Exception is wrapped in FpsDocumentException.
				// When the mapping yields null, the original exception is rethrown unchanged by
				// the bare throw, with its stack intact.
				java.lang.Exception tmp = ByteCodeHelper.MapException<java.lang.Exception>(ioe, ByteCodeHelper.MapFlags.None);
				if (tmp == null)
				{
					throw;
				}
				throw new com.intuit.cg.fs.fps.api.cap.FpsDocumentException(tmp);
			}
		}

		[Signature("(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/cap/FpsForm;[B>;)Lcom/intuit/cg/fs/fps/util/ThrowingConsumer<Ljava/util/zip/ZipOutputStream;Ljava/lang/Exception;>;")]
		[LineNumberTable((ushort)241)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private com.intuit.cg.fs.fps.util.ThrowingConsumer zipEachForm(Function formFinalization)
		{
			// Defers the zipping. The returned consumer calls zipForms with the ZipOutputStream
			// that useAndClose opens.
			var consumer = 
				new FpsFormSet.ZipEachFormConsumer(this, 
					formFinalization);
			return consumer;
		}

		[Signature("(Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/Integer;>;)Ljava/lang/String;")]
		[LineNumberTable((ushort)280)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string processZipFilename(string prospectiveFilename, Map processedNames)
		{
			// Every entry name in one archive goes through ZipJob.resolveDuplicates with the same
			// map. zipForms creates that map once per archive, so whatever the helper records
			// there persists across all entries of that archive.
			return ZipJob.resolveDuplicates(prospectiveFilename, processedNames);
		}

		[Throws(new[]
		{
			"java.io.IOException"
		})]
		[Signature("(Ljava/util/zip/ZipOutputStream;Ljava/lang/String;[BLjava/util/Map<Ljava/lang/String;Ljava/lang/Integer;>;)V")]
		[LineNumberTable(new byte[]
		{
			160, 160, 116, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void addEntry(ZipOutputStream zipOutputStream, string prospectiveFilename, byte[] formPdf, Map processedNames)
		{
			// putNextEntry must come before write, because written bytes go into the entry opened
			// most recently. The entry is not closed here; ZipOutputStream closes it when the next
			// putNextEntry or the stream's close runs.
			zipOutputStream.putNextEntry(new ZipEntry(this.processZipFilename(prospectiveFilename, processedNames)));
			zipOutputStream.write(formPdf);
		}

		[Signature("(Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;Ljava/lang/String;[BLjava/util/List<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;)V")]
		[LineNumberTable(new byte[]
		{
			160, 148, 120, 145, 139, 19, 214, 235,
			58, 255, 18, 71
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void appendEntry(com.intuit.cg.fs.fps.api.pdf.PdfDocument pdfDoc, string prospectiveFilename, byte[] formPdf, List processedExternalIds)
		{
			// The bookmark is recorded before any pages are imported, so its target is the merged
			// page count plus one. With 5 pages already merged, a form's bookmark points at page
			// 6, which is its first imported page. The first two bookmark arguments are both the
			// form id.
			processedExternalIds.add(new com.intuit.cg.fs.fps.api.pdf.PdfBookmark(prospectiveFilename, prospectiveFilename, pdfDoc.getNumberOfPages() + 1, true));
			// The form's PDF bytes are opened as a separate document so that its pages can be
			// copied. It stays open until the last page is imported and is closed on both paths.
			com.intuit.cg.fs.fps.api.pdf.PdfDocument formDoc = com.intuit.cg.fs.fps.api.pdf.PdfFactoryProvider.getFactory().reader(formPdf).open();
			try
			{
				// Pages are numbered from 1, so the loop runs to getNumberOfPages inclusive. A
				// 3-page form imports pages 1, 2 and 3 in that order.
				for (int j = 1; j <= formDoc.getNumberOfPages(); j++)
				{
					// The page callback does nothing with the imported page; IgnorePageConsumer
					// only fills the argument that importPage takes.
					pdfDoc.importPage(formDoc, j, new FpsFormSet.IgnorePageConsumer());
				}
			}
			catch (System.Exception x)
			{
				// If an import fails, the form document is still closed. A failure to close it is
				// attached as suppressed, so the import error is the one that propagates.
				System.Exception x2 = ByteCodeHelper.MapException<System.Exception>(x, ByteCodeHelper.MapFlags.None);
				if (formDoc != null)
				{
					try
					{
						formDoc.close();
					}
					catch (System.Exception x3)
					{
						Throwable.instancehelper_addSuppressed(x2, ByteCodeHelper.MapException<System.Exception>(x3, ByteCodeHelper.MapFlags.None));
					}
				}
				throw x2;
			}
			if (formDoc != null)
			{
				formDoc.close();
			}
		}

		[Signature("(Ljava/util/zip/ZipOutputStream;Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/cap/FpsForm;[B>;Ljava/util/Map<Ljava/lang/String;Ljava/lang/Integer;>;)Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/api/cap/FpsForm;>;")]
		[LineNumberTable((ushort)256)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Consumer buildAndAddZipEntry(ZipOutputStream zipOutputStream, Function formFinalization, Map processedNames)
		{
			// The returned consumer captures the stream, the finalizer and the shared name map.
			// Every form in the forEach therefore writes into the same archive state.
			var consumer = 
				new FpsFormSet.ZipEntryConsumer(this, 
					zipOutputStream, 
					formFinalization, 
					processedNames);
			return consumer;
		}

		[Signature("(Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/cap/FpsForm;[B>;Ljava/util/List<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;)Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/api/cap/FpsForm;>;")]
		[LineNumberTable((ushort)250)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Consumer buildAndAddAppendEntry(com.intuit.cg.fs.fps.api.pdf.PdfDocument pdfDoc, Function formFinalization, List processedExternalIds)
		{
			// The returned consumer captures one appender and one bookmark list. Each form in the
			// forEach appends its pages and its bookmark to the same targets.
			var consumer = 
				new FpsFormSet.AppendEntryConsumer(this, 
					pdfDoc, 
					formFinalization, 
					processedExternalIds);
			return consumer;
		}

		[LineNumberTable((ushort)85)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FpsForm createForm(com.intuit.cg.fs.fps.repository.FormBase repoForm)
		{
			// Passes this formset to each FpsForm together with its repository form.
			var form = new FpsForm(this, repoForm);
			return form;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable((ushort)123)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static com.intuit.cg.fs.fps.model.FormModel modelBlankForm(com.intuit.cg.fs.fps.model.FormsetModel formsetModel, FpsForm form)
		{
			// A static helper used by ModelBlankFormFunction. The form is modelled against the
			// shared formset model passed in, not against a new one.
			return form.modelBlankForm(formsetModel);
		}

		[LineNumberTable(new byte[]
		{
			160, 74, 102, 113, 119, 104, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private byte[] createBlankForm(FpsForm form)
		{
			// Builds a complete document holding one form: a new formset model with no input
			// context and only this form, inside a fresh document model. Unlike
			// generateAllBlanksPdf, each call creates its own models, so each ZIP entry is a
			// standalone PDF.
			com.intuit.cg.fs.fps.model.DocumentModel docModel = new com.intuit.cg.fs.fps.model.DocumentModel();
			// The print-list formset built here carries only the formset id; nothing else is set
			// on the builder.
			com.intuit.cg.fs.fps.ml.printlist.PlmlFormset plmlFormset = com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.builder(this.getId()).build();
			com.intuit.cg.fs.fps.model.FormsetModel formsetModel = new com.intuit.cg.fs.fps.model.FormsetModel(this.template, plmlFormset).context(com.intuit.cg.fs.fps.context.InputContext.none());
			// The form model is created against formsetModel and must then be added to it, because
			// writePdf renders only what the document model contains.
			com.intuit.cg.fs.fps.model.FormModel formModel = form.modelBlankForm(formsetModel);
			formsetModel.addForm(formModel);
			docModel.addFormset(formsetModel);
			return FpsForm.writePdf(docModel);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable((ushort)157)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] generateFieldIdsForPdf(FpsForm form)
		{
			// The one-argument field-id PDF path always passes true.
			// generateAllFieldIdsPdf(application) therefore gives the same result as
			// generateAllFieldIdsPdf(application, true).
			return form.generateWithFieldIdsPdf(true);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable((ushort)163)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] generateFieldIdsForPdf(bool fieldIdOnly, FpsForm form)
		{
			return form.generateWithFieldIdsPdf(fieldIdOnly);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable((ushort)177)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] generateFieldIdsForZip(FpsForm form)
		{
			// As on the PDF path, the one-argument ZIP variant passes true, matching
			// generateAllFieldIdsZip(application, true).
			return form.generateWithFieldIdsPdf(true);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable((ushort)183)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] generateFieldIdsForZip(bool fieldIdOnly, FpsForm form)
		{
			return form.generateWithFieldIdsPdf(fieldIdOnly);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable((ushort)200)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static com.intuit.cg.fs.fps.api.pdf.PdfDocument openPdfAppender(ByteArrayOutputStream outStream)
		{
			// The appender writes into outStream and is the resource that useAndClose disposes
			// once all forms have been merged.
			return com.intuit.cg.fs.fps.api.pdf.PdfFactoryProvider.getFactory().appender(outStream).open();
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable((ushort)207)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static ZipOutputStream openZipStream(ByteArrayOutputStream dest)
		{
			// The ZIP stream wraps dest, and dest holds a valid archive only after this stream is
			// closed.
			return new ZipOutputStream(dest);
		}

		[Throws(new[]
		{
			"java.lang.Exception"
		})]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[LineNumberTable(new byte[]
		{
			160, 119, 102, 127, 9, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void appendForms(Function formFinalization, com.intuit.cg.fs.fps.api.pdf.PdfDocument pdfDoc)
		{
			// Non-renderable forms are skipped. Bookmarks are collected while forms are merged and
			// handed over only once all of them are done. If any form fails, the exception leaves
			// forEach and setBookmarks is never reached.
			ArrayList processedExternalIds = new ArrayList();
			this.getForms().stream().filter(new FpsFormSet.RenderablePredicate()).forEach(this.buildAndAddAppendEntry(pdfDoc, formFinalization, processedExternalIds));
			pdfDoc.setBookmarks(processedExternalIds);
		}

		[Throws(new[]
		{
			"java.lang.Exception"
		})]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[LineNumberTable(new byte[]
		{
			160, 129, 102, 127, 11
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void zipForms(Function formFinalization, ZipOutputStream zipOutputStream)
		{
			// A fresh name map is created for each archive, so names from an earlier call never
			// affect this one.
			HashMap processedNames = new HashMap();
			this.getForms().stream().filter(new FpsFormSet.RenderablePredicate()).forEach(this.buildAndAddZipEntry(zipOutputStream, formFinalization, processedNames));
		}

		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[LineNumberTable(new byte[]
		{
			160, 136, 122, 44
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void appendFormEntry(com.intuit.cg.fs.fps.api.pdf.PdfDocument pdfDoc, Function formFinalization, List processedExternalIds, FpsForm form)
		{
			// Runs one form's merge as a ThrowingRunnable paired with DocumentExceptionMapper,
			// whose apply builds an FpsDocumentException from a java.lang.Exception. Any exception
			// thrown out of run ends the forEach in appendForms.
			com.intuit.cg.fs.fps.util.ThrowingRunnable.wrap(new FpsFormSet.AppendEntryRunnable(this, pdfDoc, form, formFinalization, processedExternalIds), new FpsFormSet.DocumentExceptionMapper()).run();
		}

		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[LineNumberTable(new byte[]
		{
			160, 142, 122, 44
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void zipFormEntry(ZipOutputStream zipOutputStream, Function formFinalization, Map processedNames, FpsForm form)
		{
			// The ZIP counterpart of appendFormEntry: it uses the same mapper, and one form's
			// write runs per call.
			com.intuit.cg.fs.fps.util.ThrowingRunnable.wrap(new FpsFormSet.ZipEntryRunnable(this, zipOutputStream, form, formFinalization, processedNames), new FpsFormSet.DocumentExceptionMapper()).run();
		}

		/// <summary>
		/// Does nothing with the imported page.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void ignorePage(com.intuit.cg.fs.fps.api.pdf.PdfPage p)
		{
		}

		[Throws(new[]
		{
			"java.io.IOException"
		})]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[LineNumberTable((ushort)257)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void writeZipEntry(ZipOutputStream zipOutputStream, FpsForm form, Function formFinalization, Map processedNames)
		{
			// The form is rendered while the arguments are evaluated, before addEntry opens the
			// entry. A form whose rendering throws therefore leaves no empty entry behind. The
			// entry name starts from the form id.
			this.addEntry(zipOutputStream, form.getId(), (byte[])formFinalization.apply(form), processedNames);
		}

		[Throws(new[]
		{
			"java.lang.RuntimeException"
		})]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[LineNumberTable((ushort)251)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void writeAppendEntry(com.intuit.cg.fs.fps.api.pdf.PdfDocument pdfDoc, FpsForm form, Function formFinalization, List processedExternalIds)
		{
			// The same order as on the ZIP path applies here. The form is rendered first, and only
			// then is its bookmark recorded and its pages imported, so a rendering failure adds no
			// bookmark.
			this.appendEntry(pdfDoc, form.getId(), (byte[])formFinalization.apply(form), processedExternalIds);
		}

		[LineNumberTable((ushort)68)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getDescription()
		{
			// generateDescription returns an Optional and gets no input context. When it is empty,
			// the formset id is returned instead.
			return (string)this.template.generateDescription(com.intuit.cg.fs.fps.context.InputContext.none()).orElse(this.template.getId());
		}

		[LineNumberTable((ushort)95)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getPrintList()
		{
			// Returns the template's print list serialized to XML text.
			string xml = this.template.getPrintList().toXml();
			return xml;
		}

		internal virtual com.intuit.cg.fs.fps.template.FormsetTemplate getTemplate()
		{
			return this.template;
		}

		[LineNumberTable((ushort)106)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return this.getId();
		}

		[LineNumberTable(new byte[]
		{
			68, 140, 113, 151, 127, 13, 149, 102,
			135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] generateAllBlanksPdf(string application)
		{
			// Every renderable form is modelled into one shared formset model and written out as a
			// single PDF. generateAllBlanksZip, by contrast, models each form separately.
			FSLogger.resetDefaultMessage().appId(application);
			com.intuit.cg.fs.fps.ml.printlist.PlmlFormset plmlFormset = com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.builder(this.getId()).build();
			com.intuit.cg.fs.fps.model.FormsetModel formsetModel = new com.intuit.cg.fs.fps.model.FormsetModel(this.template, plmlFormset).context(com.intuit.cg.fs.fps.context.InputContext.none());
			// ModelBlankFormFunction creates each form model against formsetModel, and
			// AddFormConsumer adds it back to that same model. This is done one form at a time as
			// the stream is processed.
			this.getForms().stream().filter(new FpsFormSet.RenderablePredicate()).map(new FpsFormSet.ModelBlankFormFunction(formsetModel)).forEach(new FpsFormSet.AddFormConsumer(formsetModel));
			com.intuit.cg.fs.fps.model.DocumentModel fillModel = new com.intuit.cg.fs.fps.model.DocumentModel();
			fillModel.addFormset(formsetModel);
			// No bookmark list is built on this path, unlike the merged output of
			// createFormsPdfWith.
			return FpsForm.writePdf(fillModel);
		}

		[LineNumberTable(new byte[]
		{
			91, 140
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] generateAllBlanksZip(string application)
		{
			FSLogger.resetDefaultMessage().appId(application);
			// Each renderable form becomes its own ZIP entry, holding the standalone blank PDF
			// produced by createBlankForm.
			return this.createFormsZipWith(new FpsFormSet.CreateBlankFormFunction(this));
		}

		[LineNumberTable(new byte[]
		{
			105, 140
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] generateAllFieldIdsPdf(string application)
		{
			FSLogger.resetDefaultMessage().appId(application);
			// Merges each renderable form's field-id rendering into one bookmarked PDF, with
			// fieldIdOnly fixed to true.
			return this.createFormsPdfWith(new FpsFormSet.FieldIdsPdfFunction());
		}

		[LineNumberTable(new byte[]
		{
			159, 102, 98, 140
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] generateAllFieldIdsPdf(string application, bool fieldIdOnly)
		{
			FSLogger.resetDefaultMessage().appId(application);
			// fieldIdOnly is captured once and passed to every form's generateWithFieldIdsPdf.
			return this.createFormsPdfWith(new FpsFormSet.FieldIdsPdfOptionFunction(fieldIdOnly));
		}

		[LineNumberTable(new byte[]
		{
			125, 140
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] generateAllFieldIdsZip(string application)
		{
			FSLogger.resetDefaultMessage().appId(application);
			// One ZIP entry is written per renderable form, each holding that form's field-id PDF,
			// with fieldIdOnly fixed to true.
			return this.createFormsZipWith(new FpsFormSet.FieldIdsZipFunction());
		}

		[LineNumberTable(new byte[]
		{
			159, 97, 98, 140
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] generateAllFieldIdsZip(string application, bool fieldIdOnly)
		{
			FSLogger.resetDefaultMessage().appId(application);
			// The same as the one-argument overload, except that the caller's fieldIdOnly reaches
			// every form.
			return this.createFormsZipWith(new FpsFormSet.FieldIdsZipOptionFunction(fieldIdOnly));
		}

		/// <summary>
		/// The only instance state. It is set once in the constructor and never reassigned in this
		/// class.
		/// </summary>
		private com.intuit.cg.fs.fps.template.FormsetTemplate template;

		/// <summary>
		/// The sort key for getForms; it reads each repository form's id.
		/// </summary>
		[SpecialName]
		private sealed class FormIdFunction : Function
		{
			internal FormIdFunction()
			{
			}

			public object apply(object x)
			{
				return ((com.intuit.cg.fs.fps.repository.FormBase)x).getId();
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Maps each repository form to an FpsForm that belongs to outer.
		/// </summary>
		[SpecialName]
		private sealed class CreateFormFunction : Function
		{
			internal CreateFormFunction(FpsFormSet outer)
			{
				this.outer = outer;
			}

			public object apply(object x)
			{
				return outer.createForm((com.intuit.cg.fs.fps.repository.FormBase)x);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}

			private readonly FpsFormSet outer;
		}

		/// <summary>
		/// The filter used by every generate path, so a form whose isRenderable returns false
		/// appears in no output.
		/// </summary>
		[SpecialName]
		private sealed class RenderablePredicate : Predicate
		{
			internal RenderablePredicate()
			{
			}

			public bool test(object x)
			{
				return ((FpsForm)x).isRenderable();
			}

			[SpecialName]
			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Binds the shared formset model so that each form is modelled against it.
		/// </summary>
		[SpecialName]
		private sealed class ModelBlankFormFunction : Function
		{
			internal ModelBlankFormFunction(com.intuit.cg.fs.fps.model.FormsetModel formsetModel)
			{
				this.formsetModel = formsetModel;
			}

			public object apply(object x)
			{
				return FpsFormSet.modelBlankForm(formsetModel, (FpsForm)x);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}

			private readonly com.intuit.cg.fs.fps.model.FormsetModel formsetModel;
		}

		/// <summary>
		/// Adds each form model to the same formset model that it was created against.
		/// </summary>
		[SpecialName]
		private sealed class AddFormConsumer : Consumer
		{
			internal AddFormConsumer(com.intuit.cg.fs.fps.model.FormsetModel formsetModel)
			{
				this.formsetModel = formsetModel;
			}

			public void accept(object x)
			{
				formsetModel.addForm((com.intuit.cg.fs.fps.model.FormModel)x);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}

			private readonly com.intuit.cg.fs.fps.model.FormsetModel formsetModel;
		}

		/// <summary>
		/// The finalizer for the blank ZIP: it produces one standalone PDF per form through
		/// outer.createBlankForm.
		/// </summary>
		[SpecialName]
		private sealed class CreateBlankFormFunction : Function
		{
			internal CreateBlankFormFunction(FpsFormSet outer)
			{
				this.outer = outer;
			}

			public object apply(object x)
			{
				return outer.createBlankForm((FpsForm)x);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}

			private readonly FpsFormSet outer;
		}

		[SpecialName]
		private sealed class FieldIdsPdfFunction : Function
		{
			internal FieldIdsPdfFunction()
			{
			}

			public object apply(object x)
			{
				return FpsFormSet.generateFieldIdsForPdf((FpsForm)x);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Carries the caller's fieldIdOnly into each per-form rendering of the merged PDF.
		/// </summary>
		[SpecialName]
		private sealed class FieldIdsPdfOptionFunction : Function
		{
			internal FieldIdsPdfOptionFunction(bool fieldIdOnly)
			{
				this.fieldIdOnly = fieldIdOnly;
			}

			public object apply(object x)
			{
				return FpsFormSet.generateFieldIdsForPdf(fieldIdOnly, (FpsForm)x);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}

			private readonly bool fieldIdOnly;
		}

		/// <summary>
		/// Calls a different static helper from FieldIdsPdfFunction, but the two produce the same
		/// bytes, since both call generateWithFieldIdsPdf(true).
		/// </summary>
		[SpecialName]
		private sealed class FieldIdsZipFunction : Function
		{
			internal FieldIdsZipFunction()
			{
			}

			public object apply(object x)
			{
				return FpsFormSet.generateFieldIdsForZip((FpsForm)x);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Carries the caller's fieldIdOnly into each per-form rendering of the ZIP.
		/// </summary>
		[SpecialName]
		private sealed class FieldIdsZipOptionFunction : Function
		{
			internal FieldIdsZipOptionFunction(bool fieldIdOnly)
			{
				this.fieldIdOnly = fieldIdOnly;
			}

			public object apply(object x)
			{
				return FpsFormSet.generateFieldIdsForZip(fieldIdOnly, (FpsForm)x);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}

			private readonly bool fieldIdOnly;
		}

		/// <summary>
		/// Opens the PDF appender only when useAndClose asks for it, so the opening happens inside
		/// useAndClose's exception handling.
		/// </summary>
		[SpecialName]
		private sealed class PdfAppenderSupplier : Supplier
		{
			internal PdfAppenderSupplier(ByteArrayOutputStream outStream)
			{
				this.outStream = outStream;
			}

			public object get()
			{
				return FpsFormSet.openPdfAppender(outStream);
			}

			private readonly ByteArrayOutputStream outStream;
		}

		/// <summary>
		/// Opens the ZIP stream only when useAndClose asks for it, wrapping the caller's buffer.
		/// </summary>
		[SpecialName]
		private sealed class ZipStreamSupplier : Supplier
		{
			internal ZipStreamSupplier(ByteArrayOutputStream dest)
			{
				this.dest = dest;
			}

			public object get()
			{
				return FpsFormSet.openZipStream(dest);
			}

			private readonly ByteArrayOutputStream dest;
		}

		/// <summary>
		/// acceptThrows holds the real work. accept and acceptOrRethrowAs are forwarded to the
		/// interface's default implementations.
		/// </summary>
		[SpecialName]
		private sealed class AppendEachFormConsumer : com.intuit.cg.fs.fps.util.ThrowingConsumer
		{
			internal AppendEachFormConsumer(FpsFormSet outer, Function formFinalization)
			{
				this.outer = outer;
				this.formFinalization = formFinalization;
			}

			public void acceptThrows(object x)
			{
				outer.appendForms(formFinalization, (com.intuit.cg.fs.fps.api.pdf.PdfDocument)x);
			}

			[SpecialName]
			public void accept(object t)
			{
				com.intuit.cg.fs.fps.util.ThrowingConsumer.__DefaultMethods.accept(this, t);
			}

			[SpecialName]
			public void acceptOrRethrowAs(object t, Function exceptionMapper)
			{
				com.intuit.cg.fs.fps.util.ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, t, exceptionMapper);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}

			private readonly FpsFormSet outer;

			private readonly Function formFinalization;
		}

		/// <summary>
		/// The ZIP counterpart of AppendEachFormConsumer: acceptThrows runs zipForms on the stream
		/// that useAndClose supplies.
		/// </summary>
		[SpecialName]
		private sealed class ZipEachFormConsumer : com.intuit.cg.fs.fps.util.ThrowingConsumer
		{
			internal ZipEachFormConsumer(FpsFormSet outer, Function formFinalization)
			{
				this.outer = outer;
				this.formFinalization = formFinalization;
			}

			public void acceptThrows(object x)
			{
				outer.zipForms(formFinalization, (ZipOutputStream)x);
			}

			[SpecialName]
			public void accept(object t)
			{
				com.intuit.cg.fs.fps.util.ThrowingConsumer.__DefaultMethods.accept(this, t);
			}

			[SpecialName]
			public void acceptOrRethrowAs(object t, Function exceptionMapper)
			{
				com.intuit.cg.fs.fps.util.ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, t, exceptionMapper);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}

			private readonly FpsFormSet outer;

			private readonly Function formFinalization;
		}

		/// <summary>
		/// One instance serves a whole forEach, so every form appends into the same pdfDoc and the
		/// same bookmark list.
		/// </summary>
		[SpecialName]
		private sealed class AppendEntryConsumer : Consumer
		{
			internal AppendEntryConsumer(FpsFormSet outer, com.intuit.cg.fs.fps.api.pdf.PdfDocument pdfDoc, Function formFinalization, List processedExternalIds)
			{
				this.outer = outer;
				this.pdfDoc = pdfDoc;
				this.formFinalization = formFinalization;
				this.processedExternalIds = processedExternalIds;
			}

			public void accept(object x)
			{
				outer.appendFormEntry(pdfDoc, formFinalization, processedExternalIds, (FpsForm)x);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}

			private readonly FpsFormSet outer;

			private readonly com.intuit.cg.fs.fps.api.pdf.PdfDocument pdfDoc;

			private readonly Function formFinalization;

			private readonly List processedExternalIds;
		}

		/// <summary>
		/// One instance serves a whole forEach, so every form shares one archive stream and one
		/// name map.
		/// </summary>
		[SpecialName]
		private sealed class ZipEntryConsumer : Consumer
		{
			internal ZipEntryConsumer(FpsFormSet outer, ZipOutputStream zipOutputStream, Function formFinalization, Map processedNames)
			{
				this.outer = outer;
				this.zipOutputStream = zipOutputStream;
				this.formFinalization = formFinalization;
				this.processedNames = processedNames;
			}

			public void accept(object x)
			{
				outer.zipFormEntry(zipOutputStream, formFinalization, processedNames, (FpsForm)x);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}

			private readonly FpsFormSet outer;

			private readonly ZipOutputStream zipOutputStream;

			private readonly Function formFinalization;

			private readonly Map processedNames;
		}

		/// <summary>
		/// The no-op page callback that appendEntry hands to importPage.
		/// </summary>
		[SpecialName]
		private sealed class IgnorePageConsumer : Consumer
		{
			internal IgnorePageConsumer()
			{
			}

			public void accept(object x)
			{
				FpsFormSet.ignorePage((com.intuit.cg.fs.fps.api.pdf.PdfPage)x);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Holds one form's ZIP write as a runnable, so that zipFormEntry can pair it with
		/// DocumentExceptionMapper.
		/// </summary>
		[SpecialName]
		private sealed class ZipEntryRunnable : com.intuit.cg.fs.fps.util.ThrowingRunnable
		{
			internal ZipEntryRunnable(FpsFormSet outer, ZipOutputStream zipOutputStream, FpsForm form, Function formFinalization, Map processedNames)
			{
				this.outer = outer;
				this.zipOutputStream = zipOutputStream;
				this.form = form;
				this.formFinalization = formFinalization;
				this.processedNames = processedNames;
			}

			public void runThrows()
			{
				outer.writeZipEntry(zipOutputStream, form, formFinalization, processedNames);
			}

			[SpecialName]
			public void run()
			{
				com.intuit.cg.fs.fps.util.ThrowingRunnable.__DefaultMethods.run(this);
			}

			[SpecialName]
			public void runOrRethrowAs(Function exceptionMapper)
			{
				com.intuit.cg.fs.fps.util.ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
			}

			private readonly FpsFormSet outer;

			private readonly ZipOutputStream zipOutputStream;

			private readonly FpsForm form;

			private readonly Function formFinalization;

			private readonly Map processedNames;
		}

		/// <summary>
		/// Casts its input to java.lang.Exception before wrapping it, so an input of any other type
		/// fails the cast.
		/// </summary>
		[SpecialName]
		private sealed class DocumentExceptionMapper : Function
		{
			internal DocumentExceptionMapper()
			{
			}

			public object apply(object x)
			{
				return new com.intuit.cg.fs.fps.api.cap.FpsDocumentException((java.lang.Exception)x);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Holds one form's merge step as a runnable, so that appendFormEntry can pair it with
		/// DocumentExceptionMapper.
		/// </summary>
		[SpecialName]
		private sealed class AppendEntryRunnable : com.intuit.cg.fs.fps.util.ThrowingRunnable
		{
			internal AppendEntryRunnable(FpsFormSet outer, com.intuit.cg.fs.fps.api.pdf.PdfDocument pdfDoc, FpsForm form, Function formFinalization, List processedExternalIds)
			{
				this.outer = outer;
				this.pdfDoc = pdfDoc;
				this.form = form;
				this.formFinalization = formFinalization;
				this.processedExternalIds = processedExternalIds;
			}

			public void runThrows()
			{
				outer.writeAppendEntry(pdfDoc, form, formFinalization, processedExternalIds);
			}

			[SpecialName]
			public void run()
			{
				com.intuit.cg.fs.fps.util.ThrowingRunnable.__DefaultMethods.run(this);
			}

			[SpecialName]
			public void runOrRethrowAs(Function exceptionMapper)
			{
				com.intuit.cg.fs.fps.util.ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionMapper);
			}

			private readonly FpsFormSet outer;

			private readonly com.intuit.cg.fs.fps.api.pdf.PdfDocument pdfDoc;

			private readonly FpsForm form;

			private readonly Function formFinalization;

			private readonly List processedExternalIds;
		}
	}
}
