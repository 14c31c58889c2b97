/*
 * Wraps a parsed form markup tree, an application id and a formset repository, and renders the
 * markup into printable output. Construction buffers and parses the input once. If the parser
 * reports a SAX failure, it strips bad XML characters and parses again. It then reads the
 * compatibility version once. Every writeDocument overload ends in the one taking a stream, a
 * print list and print options. When no print list is given, one is generated from the markup's
 * own formset ids and the default list options. That central method builds a print job and picks a
 * values-only, smart-worksheet, values-plus-PDF or plain PDF writer from the options.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.exception;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.printlist;
using com.intuit.cg.fs.fps.repository;
using com.intuit.services.fs.common.exception;
using com.intuit.services.fs.common.logging;
using java.io;
using java.lang;
using org.xml.sax;

using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
namespace com.intuit.service.fps.api
{
	public class FormML : java.lang.Object
	{
		/// <summary>
		/// Called before first use so the class's static fields are set up.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), System.Runtime.CompilerServices.SpecialName]
		public static void initStaticFields_()
		{
		}

		/// <summary>
		/// Passed to the print job builder and to the logger's default message on every
		/// writeDocument call.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Private)]
		private string appId;

		[Modifiers(Modifiers.Final | Modifiers.Private)]
		private FormsetRepository formRepo;

		/// <summary>
		/// The parsed markup; it feeds print list generation, becomes the print job's data, and is
		/// what writeXml serialises.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Private)]
		private FmlRoot formMl;

		/// <summary>
		/// Read from the markup in the constructor and never refreshed, so it reflects the markup
		/// as it was at construction.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Private)]
		private string compatibilityVersion;

		/// <summary>
		/// Set in the static constructor from the class's desired assertion status; the FmlRoot
		/// constructor only checks for null markup when this is false.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Synthetic)]
		internal static bool assertionsDisabled;

		/// <summary>
		/// Shared by all instances; per-call options are built by passing it to the
		/// PrintListOptions constructor and setting formset ids on the new object, not on this one.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Private)]
		private static PrintListOptions DEFAULT_PRINT_LIST_OPTIONS;

		/// <summary>
		/// Shared default used by the writeDocument overloads that take no print options.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Private)]
		private static PrintOptions DEFAULT_PRINT_OPTIONS;

		public const string TAG = "FormML";

		[LineNumberTable(142)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException"
		})]
		public virtual PrintListML generatePrintListML()
		{
			// Null options make the next overload fall back to options holding every formset id in
			// the markup.
			return generatePrintListML((PrintListOptions)null);
		}

		[Modifiers(Modifiers.Final | Modifiers.Private | Modifiers.Static)]
		[LineNumberTable(new byte[]
		{
			22, 162, byte.MaxValue, 4, 80, 229, 50, 129,
			176, 119, 159, 16, 197, 199, 230, 69,
			104, 178
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException"
		})]
		private static FmlRoot parseFormML(InputStream @in)
		{
			FmlRoot result = null;
			// Reads the whole input into memory so the markup can be parsed a second time; the
			// caller's stream is left at its end.
			ByteArrayInputStream buffered = new ByteArrayInputStream(@in.readAllBytes());
			try
			{
				result = FmlRoot.create(buffered);
			}
			catch (DomainException ex)
			{
				// Only failures caused by a SAX error are recovered: they are journalled as a
				// loggable warning and the method moves on to the retry, while any other
				// DomainException is rethrown unchanged.
				if (java.lang.Throwable.instancehelper_getCause(ex) is SAXException)
				{
					DomainEvent.Generator generator = new DomainEvent.Generator(Event.Severity.WARNING).inResponse(true).loggable(true);
					EventJournal.addEvent(generator.message(java.lang.Throwable.instancehelper_getMessage(ex) + ": Will attempt to strip bad XML characters and retry parse.").generate());
				}
				else
				{
					throw;
				}
			}
			// A null result here means the first parse failed with a SAX cause. The retry reads
			// the buffered markup again from its start.
			if (result == null)
			{
				buffered.reset();
				// Failures in the cleanup or in this second parse are not caught here and reach
				// the caller.
				string xml = PrintJob.stripBadXmlCharacters(buffered);
				result = FmlRoot.create(new ByteArrayInputStream(java.lang.String.instancehelper_getBytes(xml)));
			}
			return result;
		}

		[LineNumberTable(148)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException"
		})]
		public virtual PrintListML generatePrintListML(PrintListOptions options)
		{
			return generatePrintListML(null, options);
		}

		[LineNumberTable(new byte[]
		{
			118, 130, 134, 167, 115, 135, 134, 173
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException"
		})]
		public virtual PrintListML generatePrintListML(PrintListML appPrintList, PrintListOptions options)
		{
			PrintListOptions printListOptions = options;
			if (printListOptions == null)
			{
				// For example, markup naming two formsets yields a print list covering both, since
				// the defaults get this markup's ids.
				printListOptions = this.defaultPrintListOptionsWithFormsetIds();
			}
			PrintListGenerator printListGenerator = new PrintListGenerator(this.formRepo, this.formMl, printListOptions);
			PlmlRoot plmlRoot = printListGenerator.generatePrintList();
			if (appPrintList != null)
			{
				// The application's list is combined onto the generated one; the options above
				// still govern only the generated part.
				plmlRoot = plmlRoot.combine(appPrintList.getPlml());
			}
			return new PrintListML(plmlRoot);
		}

		[LineNumberTable(130)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string[] getFormsetIds()
		{
			return this.formMl.getFormsetIds();
		}

		[LineNumberTable(153)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PrintListOptions defaultPrintListOptionsWithFormsetIds()
		{
			return new PrintListOptions(DEFAULT_PRINT_LIST_OPTIONS).setFormsetIds(this.getFormsetIds());
		}

		[LineNumberTable(new byte[]
		{
			160, 160, 203, 243, 69, 145, 126, 145,
			139, 210, 103, 109, 133, 145, 103, 109,
			165, 104, byte.MaxValue, 53, 79, 229, 52, 130,
			147, 130, 147, 130, 127, 18, 147
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException"
		})]
		public virtual void writeDocument(OutputStream @out, PrintListML inPrintListML, PrintOptions options)
		{
			// Checked outside the try, so whatever this raises is not rewrapped by the catch
			// blocks below.
			Application.assertNotNull(@out, "Expected OutputStream; was null");
			try
			{
				// A null print list is replaced by one generated from the markup with default list
				// options.
				PrintListML printListML = (inPrintListML != null) ? inPrintListML : this.generatePrintListML();
				FSLogger.resetDefaultMessage().appId(this.appId);
				// The job gets the repository, the print list's markup, the options (possibly
				// null) and this markup as its data.
				PrintJob printJob = (PrintJob)((PrintJob.Builder)((PrintJob.Builder)((PrintJob.Builder)((PrintJob.Builder)PrintJob.builder(this.appId).repository(this.formRepo)).printList(printListML.getPlml())).printOptions(options)).data((com.intuit.cg.fs.fps.ml.xml.XmlElement)(object)this.formMl)).build();
				// Values-only is tested first, so it wins when values-and-PDF is also set; null
				// options fall through to the PDF writer.
				if (options != null && options.isValuesOnly())
				{
					if (options.isSmartWorksheets())
					{
						// The smart worksheet path hands the repository and job to a static helper
						// instead of calling printJob.writeDocument.
						FormValueAndPdfDocWriter.processSmartWorksheetFormValueML(this.formRepo, printJob, @out);
					}
					else
					{
						com.intuit.cg.fs.fps.preview.FormValueDocWriter target = new com.intuit.cg.fs.fps.preview.FormValueDocWriter(@out);
						printJob.writeDocument(target, this.formRepo);
					}
				}
				else if (options != null && options.isValuesAndPdf())
				{
					FormValueAndPdfDocWriter target2 = new FormValueAndPdfDocWriter(@out);
					printJob.writeDocument(target2, this.formRepo);
				}
                else
                {
                    com.intuit.cg.fs.fps.pdf.PdfDocWriter target3 = new com.intuit.cg.fs.fps.pdf.PdfDocWriter(@out);
                    printJob.writeDocument(target3, this.formRepo);
                }
			}
			catch (InvalidCompatibilityVersionException ex)
			{
			    // Compatibility and reference errors are wrapped with the false flag without being
			    // logged.
			    throw new ServiceException(ex, java.lang.Boolean.valueOf(false));
			}
			catch (InvalidRefException ex2)
			{
                throw new ServiceException(ex2, java.lang.Boolean.valueOf(false));
			}
			catch (System.Exception ex3)
			{
                // Any other exception from the try body is logged as fatal with its message, then
                // wrapped the same way.
                FPSLogger.getLogger(global::ikvm.@internal.ClassLiteral<FormML>.Value).fatal("UnhandledException caught: " + java.lang.Throwable.instancehelper_getMessage(ex3), ex3);
                throw new ServiceException(ex3, java.lang.Boolean.valueOf(false));
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 55, 131, 109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void writeXml(OutputStream outXml, bool prettyPrint)
		{
			int prettyPrint2 = prettyPrint ? 1 : 0;
			// Writes the markup itself, not a rendered document.
			this.formMl.writeXml(outXml, prettyPrint2 != 0);
		}

		[LineNumberTable(new byte[]
		{
			3, 104, 103, 103, 108, 145
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException"
		})]
		internal FormML(string appId, FormsetRepository formRepo, InputStream @in)
		{
			this.appId = appId;
			this.formRepo = formRepo;
			// A ServiceException from parsing propagates, so no instance exists with unparsed
			// markup.
			this.formMl = FormML.parseFormML(@in);
			this.compatibilityVersion = this.formMl.getCompatibilityVersion();
		}

		[LineNumberTable(new byte[]
		{
			12, 104, 123, 103, 103, 103, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException"
		})]
		internal FormML(string appId, FormsetRepository formRepo, FmlRoot formMl)
		{
			// With assertions enabled, null markup is rejected here before any field is set.
			if (!FormML.assertionsDisabled && formMl == null)
			{
				throw new AssertionError();
			}
			this.appId = appId;
			this.formRepo = formRepo;
			this.formMl = formMl;
			this.compatibilityVersion = formMl.getCompatibilityVersion();
		}

		public virtual string getAppId()
		{
			return this.appId;
		}

		public virtual string getCompatibilityVersion()
		{
			return this.compatibilityVersion;
		}

		[LineNumberTable(new byte[]
		{
			160, 81, 103, 109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException"
		})]
		public virtual void writeDocument(OutputStream outDoc)
		{
			// Uses the generated print list and the shared default print options.
			PrintListML printListML = this.generatePrintListML();
			this.writeDocument(outDoc, printListML, DEFAULT_PRINT_OPTIONS);
		}

		[LineNumberTable(new byte[]
		{
			160, 95, 103, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException"
		})]
		public virtual void writeDocument(OutputStream outDoc, PrintOptions options)
		{
			PrintListML printListML = this.generatePrintListML();
			this.writeDocument(outDoc, printListML, options);
		}

		[LineNumberTable(new byte[]
		{
			160, 110, 104, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException"
		})]
		public virtual void writeDocument(OutputStream outDoc, PrintListOptions printListOptions, PrintOptions options)
		{
			// Null list options behave like the default, selecting all formset ids in the markup.
			PrintListML printListML = this.generatePrintListML(printListOptions);
			this.writeDocument(outDoc, printListML, options);
		}

		[LineNumberTable(new byte[]
		{
			160, 123, 109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException"
		})]
		public virtual void writeDocument(OutputStream outDoc, PrintListML printListML)
		{
			this.writeDocument(outDoc, printListML, DEFAULT_PRINT_OPTIONS);
		}

		[LineNumberTable(new byte[]
		{
			160, 137, 103, 103, 167, 206, 71, 102,
			96
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.ServiceException",
			"java.io.IOException"
		})]
		public virtual void writeDocument(string outFilePath, PrintListML printListML, PrintOptions options)
		{
			// Opening the FileOutputStream creates or truncates the file before any rendering
			// happens.
			java.io.File @out = new java.io.File(outFilePath);
			FileOutputStream x = new FileOutputStream(@out);
			BufferedOutputStream bufferedOutputStream = new BufferedOutputStream(x);
			// On failure the finally closes the stream and the original exception continues. On
			// success the close after the try runs, so a flush error surfaces as IOException.
			bool flag = false;
			try
			{
				this.writeDocument(bufferedOutputStream, printListML, options);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					bufferedOutputStream.close();
				}
			}
			bufferedOutputStream.close();
		}

		[LineNumberTable(new byte[]
		{
			160, 216, 102, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string toXml()
		{
			// Pretty-printed markup is collected in memory and decoded with the platform default
			// charset by toString.
			ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
			this.writeXml(byteArrayOutputStream, true);
			return byteArrayOutputStream.toString();
		}

		[LineNumberTable(new byte[]
		{
			160, 227, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void writeXml(OutputStream outXml)
		{
			// Defaults to pretty-printed output.
			this.writeXml(outXml, true);
		}

		internal virtual FmlRoot getFml()
		{
			// Returns the stored tree itself, so changes by callers in this assembly affect later
			// rendering.
			return this.formMl;
		}

		[LineNumberTable(new byte[]
		{
			159, 184, 187, 106
		})]
		static FormML()
		{
			// Assertion status is set before the default options are created.
			FormML.assertionsDisabled = !global::ikvm.@internal.ClassLiteral<FormML>.Value.desiredAssertionStatus();
			FormML.DEFAULT_PRINT_OPTIONS = new PrintOptions();
			FormML.DEFAULT_PRINT_LIST_OPTIONS = new PrintListOptions();
		}
	}
}
