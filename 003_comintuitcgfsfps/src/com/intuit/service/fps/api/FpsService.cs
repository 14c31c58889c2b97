/*
 * Static front end holding one shared Application, built by initialize. Every other public method
 * calls checkInitialized first and throws IllegalStateException until initialize has run.
 * getPrintList and getPrintJob parse FormML and PrintListML strings through that Application, let
 * FormML derive or apply a print list, and return XML text or document bytes. generatePDF builds a
 * PrintJob from whichever optional strings are given, using the shared repository.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.generated;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.journal;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using Console = System.Console;
using Math = System.Math;
using Byte = System.Byte;

using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
namespace com.intuit.service.fps.api
{
	[SourceFile("FpsService.java")]
	public sealed class FpsService : java.lang.Object
	{
		/// <summary>
		/// Null until initialize has run.
		/// </summary>
		private static FPSLogger LOGGER;

		/// <summary>
		/// Null until initialize succeeds, and replaced by each later initialize call.
		/// </summary>
		private static Application singleton;

		/// <summary>
		/// The log file is set before the logger is fetched and before the first message. If the
		/// Application constructor throws, singleton keeps its earlier value.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				17, 104, 111, 102, 159, 26, 119, 111
			}), MethodImpl(MethodImplOptions.NoInlining)]
		public static void initialize(string appId, string pathToContent, string pathToFonts, string pathToLogFile, string logLevel)
		{
			Application.setLogFile(pathToLogFile, logLevel);
			FpsService.LOGGER = FPSLogger.getLogger(ClassLiteral<FpsService>.Value);
			SecurityManager securityManager = java.lang.System.getSecurityManager();
			FpsService.LOGGER.debug("FpsService API is being initialized. Sercurity Manger: " + ((securityManager != null) ? java.lang.Object.instancehelper_toString(securityManager) : "None"));
			FpsService.singleton = new Application(appId, new File(pathToContent), new File(pathToFonts));
			FpsService.LOGGER.debug("FpsService API initialized.");
		}

		/// <summary>
		/// Fetches a logger directly instead of using LOGGER, which is still null when initialize
		/// has never run.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				160, 115, 170, 148, 144
			}), MethodImpl(MethodImplOptions.NoInlining)]
		private static void checkInitialized()
		{
			if (FpsService.singleton != null)
			{
				return;
			}
			FPSLogger.getLogger(ClassLiteral<FpsService>.Value).error("FpsService has not been initialized; first call FpsService.initialize");
			string text = "first call FpsService.initialize";
			throw new IllegalStateException(text);
		}

		[LineNumberTable(new byte[] { 159, 182, 102 }), MethodImpl(MethodImplOptions.NoInlining)]
		private FpsService()
		{
		}

		/// <summary>
		/// Takes the log file path second, unlike the five-argument form, and fixes the level at
		/// "debug".
		/// </summary>
		[LineNumberTable(new byte[] { 2, 110 }), MethodImpl(MethodImplOptions.NoInlining)]
		public static void initialize(string appId, string pathToLogFile, string pathToContent, string pathToFonts)
		{
			FpsService.initialize(appId, pathToContent, pathToFonts, pathToLogFile, "debug");
		}

		/// <summary>
		/// Keeps the text before the first space, so "1.2.3 build 7" gives "1.2.3". With no space,
		/// indexOf returns -1 and substring throws StringIndexOutOfBoundsException.
		/// </summary>
		[LineNumberTable(new byte[] { 31, 102 }), MethodImpl(MethodImplOptions.NoInlining)]
		public static string getVersion()
		{
			string versionDetail = ServiceImplementationVersion.getVersion();
			return versionDetail.substring(0, versionDetail.indexOf(" "));
		}

		[LineNumberTable(new byte[] { 41, 101, 106 }), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		public static void refresh()
		{
			FpsService.checkInitialized();
			FpsService.singleton.refresh();
		}

		/// <summary>
		/// Assembles the XML by hand. Each non-attachment formset is written without its closing
		/// tag, followed by every form of its attachment formsets tagged with that attachment's id,
		/// and then the tag is closed. Attachment formsets thus appear only as forms nested in
		/// their parent, never at top level.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				56, 229, 71, 108, 140, 137, 140, 159, 1, 140,
				103, 106, 110, 159, 4, 159, 3, 159, 2, 103,
				110, 106, 238, 59, 8, 232, 75, 236, 44, 235,
				87, 242, 71
			}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		public static string getPrintList(string formMLstr, string appPrintListMLstr, PrintListOptions printListOptions)
		{
			FpsService.checkInitialized();
			FormML formML = FpsService.singleton.createFormML(formMLstr);
			PrintListML printListML = FpsService.singleton.createPrintListML(appPrintListMLstr);
			PrintListML printListML2 = formML.generatePrintListML(printListML, printListOptions);
			StringBuilder stringBuilder = new StringBuilder(printListML2.getRootOpenTag());
			PrintListFormset[] formsets = printListML2.getFormsets();
			int num = formsets.Length;
			for (int i = 0; i < num; i++)
			{
				PrintListFormset printListFormset = formsets[i];
				if (!printListFormset.isAttachment())
				{
					ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
					printListFormset.writeXml(byteArrayOutputStream, false);
					stringBuilder.append(byteArrayOutputStream.toString());
					// Removes the last 10 characters, the length of "</formset>", on the basis
					// that writeXml ends with that tag. For example, a builder of length 250 loses
					// characters 240 to 249.
					stringBuilder.replace(stringBuilder.length() - "</formset>".Length, stringBuilder.length(), "");
					PrintListFormset[] attachments = printListML2.getAttachments(printListFormset);
					int num2 = attachments.Length;
					for (int j = 0; j < num2; j++)
					{
						PrintListFormset printListFormset2 = attachments[j];
						PrintListForm[] forms = printListFormset2.getForms();
						int num3 = forms.Length;
						for (int k = 0; k < num3; k++)
						{
							PrintListForm printListForm = forms[k];
							// Reuses the buffer; the formset XML has already been copied into the
							// builder.
							byteArrayOutputStream.reset();
							// Sets the attach value on the form object inside printListML2 before
							// writing it.
							printListForm.setAttach(printListFormset2.getId());
							printListForm.writeXml(byteArrayOutputStream, false);
							stringBuilder.append(byteArrayOutputStream.toString());
						}
					}
					stringBuilder.append("</formset>");
				}
			}
			string result = stringBuilder.append("</PrintListML>").toString();
			return result;
		}

		/// <summary>
		/// Uses the print list as given, after PrintListForm.fixAttachments rewrites its string.
		/// The four-argument overload instead derives a print list from an app print list and
		/// options.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				115, 229, 71, 172, 103, 172, 134, 169
			}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		public static byte[] getPrintJob(string formMLstr, string printListMLstr, PrintOptions printOptions)
		{
			FpsService.checkInitialized();
			FormML formML = FpsService.singleton.createFormML(formMLstr);
			string printListMLstr2 = PrintListForm.fixAttachments(printListMLstr);
			PrintListML printListML = FpsService.singleton.createPrintListML(printListMLstr2);
			ByteArrayOutputStream outputStream = new ByteArrayOutputStream();
			formML.writeDocument(outputStream, printListML, printOptions);
			return outputStream.toByteArray();
		}

		[LineNumberTable(new byte[]
			{
				160, 87, 229, 77, 108, 140, 137, 134, 169
			}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		public static byte[] getPrintJob(string formMLstr, string appPrintListMLstr, PrintListOptions printListOptions, PrintOptions printOptions)
		{
			FpsService.checkInitialized();
			FormML formML = FpsService.singleton.createFormML(formMLstr);
			PrintListML printListML = FpsService.singleton.createPrintListML(appPrintListMLstr);
			PrintListML printListML2 = formML.generatePrintListML(printListML, printListOptions);
			ByteArrayOutputStream outputStream = new ByteArrayOutputStream();
			formML.writeDocument(outputStream, printListML2, printOptions);
			return outputStream.toByteArray();
		}
	
		/// <summary>
		/// Prints any XML document (or a PrintJobML holding it) with the formsets that select it;
		/// the print job and print list are optional.
		/// </summary>
		public static byte[] generatePDF(string printJobMLstr, string printListMLstr, string dataStr, PrintOptions printOptions)
		{
			// Each optional string is added to the builder only when non-null, and the same
			// repository goes to both the builder and generateDocument.
			FpsService.checkInitialized();
			FormsetRepository repository = FpsService.singleton.getFormsetRepository();
			PrintJob.Builder builder = (PrintJob.Builder)((PrintJob.Builder)PrintJob.builder(FpsService.singleton.getAppId()).repository(repository)).printOptions(printOptions);
			if (printJobMLstr != null)
			{
				builder = (PrintJob.Builder)builder.printJobString(printJobMLstr);
			}
			if (printListMLstr != null)
			{
				builder = (PrintJob.Builder)builder.printListString(printListMLstr);
			}
			if (dataStr != null)
			{
				builder = (PrintJob.Builder)builder.dataString(dataStr);
			}
			ByteArrayOutputStream outputStream = new ByteArrayOutputStream();
			((PrintJob)builder.build()).generateDocument(outputStream, repository);
			return outputStream.toByteArray();
		}
	}
}
