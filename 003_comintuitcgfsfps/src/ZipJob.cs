namespace com.intuit.cg.fs.fps
{
	using ByteArrayOutputStream = java.io.ByteArrayOutputStream;
	using OutputStream = java.io.OutputStream;
	using Map = java.util.Map;
	using FormModel = com.intuit.cg.fs.fps.model.FormModel;
	using LegacyFormModel = com.intuit.cg.fs.fps.model.LegacyFormModel;
	using LegacyPdfDocWriter = com.intuit.cg.fs.fps.pdf.LegacyPdfDocWriter;
	using FormsetRepository = com.intuit.cg.fs.fps.repository.FormsetRepository;

	/// <summary>
	/// A print job written as a ZIP with one PDF per form instance. The job runs without a
	/// document writer of its own: each form opens its own PDF (startDocument), which becomes a
	/// ZIP entry named after the form when the form is done (endDocument).
	/// </summary>
	public class ZipJob : BaseJob
	{
		private ZipPdfDocWriter zipWriter;
		private ByteArrayOutputStream currentPdf;

		protected internal ZipJob()
		{
		}

		public static ZipJob.Builder builder(string appId)
		{
			return (ZipJob.Builder)new ZipJob.Builder(new ZipJob()).appId(appId);
		}

		/// <summary>
		/// A name already used in the archive gets a counter before its extension, so "1040.pdf"
		/// is followed by "1040_2.pdf"; processedNames keeps the count of each name.
		/// </summary>
		public static string resolveDuplicates(string prospectiveFilename, Map processedNames)
		{
			java.lang.Integer used = (java.lang.Integer)processedNames.get(prospectiveFilename);
			int count = used == null ? 1 : used.intValue() + 1;
			processedNames.put(prospectiveFilename, java.lang.Integer.valueOf(count));
			if (count == 1)
			{
				return prospectiveFilename;
			}
			int dot = prospectiveFilename.LastIndexOf('.');
			return dot < 0 ? prospectiveFilename + "_" + count : prospectiveFilename.Substring(0, dot) + "_" + count + prospectiveFilename.Substring(dot);
		}

		public override void generateDocument(OutputStream @out, FormsetRepository formsetRepository)
		{
			writeDocument(new ZipPdfDocWriter(@out), formsetRepository);
		}

		public override void writeDocument(LegacyDocumentWriter writer, FormsetRepository formsetRepository)
		{
			this.zipWriter = (ZipPdfDocWriter)writer;
			zipWriter.documentOpened();
			try
			{
				// The print list is walked without a document writer: each form writes its own PDF.
				processDocument(formsetRepository, null, getPrintListMLOrDefault(formsetRepository));
			}
			catch (System.Exception e) when (ikvm.runtime.Util.mapException(e) is java.lang.RuntimeException)
			{
				logExceptionAndStackTrace(e);
			}
			finally
			{
				zipWriter.documentClosed();
			}
		}

		internal override LegacyPdfDocWriter startDocument()
		{
			currentPdf = new ByteArrayOutputStream();
			LegacyPdfDocWriter writer = new LegacyPdfDocWriter(currentPdf, printOptions);
			writer.openDocument();
			writer.formsetOpened(currentFormset);
			zipWriter.formsetOpened(currentFormset);
			return writer;
		}

		internal override void endDocument(LegacyPdfDocWriter writer, FormModel firstFormModel)
		{
			writer.formsetClosed(currentFormset);
			writer.closeDocument();
			LegacyFormModel form = firstFormModel as LegacyFormModel;
			if (form != null)
			{
				zipWriter.formOpened(form);
			}
			zipWriter.writeEntry(currentPdf.toByteArray());
		}

		/// <summary>
		/// Builder bound to one ZipJob; the setters are BaseBuilder's.
		/// </summary>
		public class Builder : BaseBuilder
		{
			protected internal Builder(ZipJob job) : base(job)
			{
			}
		}
	}
}
