/*
 * Keeps a formset repository built from every directory under a content root that holds a
 * printList.xml, and turns FormML, PrintListML and PrintJobML XML into objects tied to that
 * repository and the app id. Construction works in order: it settles the content directory, scans
 * it recursively, checks the found paths, then builds the repository. refresh() either rescans the
 * content directory or reuses the last paths, and refresh(File[]) switches to caller-given paths.
 * Static helpers wrap the shared event journal, which construction disables and each refresh
 * clears.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.template;
using com.intuit.cg.fs.fps.journal;
using com.intuit.services.fs.common.logging;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using Console = System.Console;
using Math = System.Math;
using Byte = System.Byte;

using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
namespace com.intuit.service.fps.api
{
	[SourceFile("Application.java")]
	public class Application : java.lang.Object
	{
		/// <summary>
		/// The engine name in the producer label of the PDFs it writes.
		/// </summary>
		public const string NAME = "FPS";

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private FPSLogger logger;

		/// <summary>
		/// Passed into each FormML and PrintJobML created from a string or stream.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string appId;

		/// <summary>
		/// Root scanned for formsets. It is null only after refresh(File[]), because checkDirectory
		/// never returns null. A null value makes refresh() reuse usedFormsetPaths instead of
		/// rescanning.
		/// </summary>
		private File contentDir;

		/// <summary>
		/// Directories the current repository was built from; getUsedFormsetPaths hands out copies
		/// of this array.
		/// </summary>
		private File[] usedFormsetPaths;

		/// <summary>
		/// Replaced as a whole on each refresh. Reassigning it does not change the reference
		/// already passed to objects created earlier.
		/// </summary>
		private FormsetRepository formsetRepo;

		/// <summary>
		/// System property checkDirectory reads when no content directory is given.
		/// </summary>
		internal const string SERVICE_ROOT_DIR_PROP = "fps.root.dir";

		/// <summary>
		/// Guard used at the top of the public factory methods: a null argument raises
		/// IllegalArgumentException with b as its message.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 85, 134, 140 }), MethodImpl(MethodImplOptions.NoInlining)]
		internal static void assertNotNull(object a, string b)
		{
			if (a == null)
			{
				string text = b;
				throw new IllegalArgumentException(text);
			}
		}

		[LineNumberTable(new byte[] { 81, 103 }), MethodImpl(MethodImplOptions.NoInlining)]
		public static void setLogFile(string fileName, string logLevel)
		{
			FileLogger.setLogFile(fileName, logLevel);
		}

		/// <summary>
		/// Chains to the two-argument constructor first, so the content scan and repository build
		/// finish before the fonts are checked. A bad fonts directory therefore fails only after
		/// that work.
		/// </summary>
		[LineNumberTable(new byte[] { 16, 106, 103 }), MethodImpl(MethodImplOptions.NoInlining)]
		public Application(string appId, File contentDir, File fontsDir)
			: this(appId, contentDir)
		{
			this.registerFonts(fontsDir);
		}

		/// <summary>
		/// Rebuilds the repository from the content directory or, after refresh(File[]), from the
		/// remembered paths. The event journal is cleared last.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				160, 99, 171, 112, 247, 69, 112, 114, 146, 101
			}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void refresh()
		{
			// A null contentDir means the last refresh used explicit paths, so those paths are
			// reused instead of rescanning.
			if (this.contentDir == null)
			{
				this.logger.debug("Reloading existing formsets.");
				this.formsetRepo = this.createFormsetRepository(this.usedFormsetPaths);
			}
			else
			{
				this.logger.debug("Reloading formsets from content directory");
				this.usedFormsetPaths = this.determineFormsetPaths(this.contentDir);
				this.formsetRepo = this.createFormsetRepository(this.usedFormsetPaths);
			}
			Application.threadLocalCleanup();
		}

		[Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		[LineNumberTable(new byte[]
			{
				160, 245, 107, 108
			}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FormML createFormML(string inXml)
		{
			Application.assertNotNull(inXml, "Expected String containing FormML; was null.");
			// Encodes the string with the JVM default charset and parses it through the stream
			// overload.
			ByteArrayInputStream baseIn = new ByteArrayInputStream(java.lang.String.instancehelper_getBytes(inXml));
			return this.createFormML(baseIn);
		}

		[Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		[LineNumberTable(new byte[]
			{
				161, 14, 107
			}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PrintListML createPrintListML(string inXml)
		{
			Application.assertNotNull(inXml, "Expected String containing PrintListML; was null.");
            PrintListML.initStaticFields_();
			return new PrintListML(PlmlRoot.create(new ByteArrayInputStream(java.lang.String.instancehelper_getBytes(inXml))));
		}

		/// <summary>
		/// The logger is set first because checkDirectory logs through it. setStoreEvents(false) is
		/// static and clears and disables the journal for every instance. A non-directory root or a
		/// scan that finds no printList.xml throws IllegalArgumentException.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				31, 232, 33, 240, 97, 102, 103, 114, 114, 146
			}), MethodImpl(MethodImplOptions.NoInlining)]
		public Application(string appId, File contentDir)
		{
			this.logger = FPSLogger.getLogger(ClassLiteral<Application>.Value);
			Application.setStoreEvents(false);
			this.appId = appId;
			this.contentDir = Application.checkDirectory(contentDir, this.logger);
			this.usedFormsetPaths = this.determineFormsetPaths(this.contentDir);
			this.formsetRepo = this.createFormsetRepository(this.usedFormsetPaths);
		}

		/// <summary>
		/// Fails early with a readable message. A null directory gives IllegalArgumentException; a
		/// missing directory or a missing OCR-A___.pfb gives IllegalStateException. Only then is
		/// the directory handed to the PDF factory instance.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				86, 107, 127, 11, 171, 108, 235, 69, 107
			}), MethodImpl(MethodImplOptions.NoInlining)]
		private void registerFonts(File fontsDir)
		{
			Application.assertNotNull(fontsDir, "Expected Fonts Directory; null specified.");
			this.logger.debug("Registering fonts in " + fontsDir.getAbsolutePath());
			Application.assertExists(fontsDir, "Expected Fonts Directory to exist; but it does not.");
			File file = new File(fontsDir, "OCR-A___.pfb");
			Application.assertExists(file, "Expected Fonts Directory to contain 'OCR-A___.pfb' file; but it does not. " + "Check that fonts directory specified correctly.");
			com.intuit.cg.fs.fps.api.pdf.Factory.getInstance().registerFonts(fontsDir);
		}

		/// <summary>
		/// Turning storage off also empties the journal, so no old events remain to be read by
		/// getEvents.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				159, 103, 131, 166, 133, 102
			}), MethodImpl(MethodImplOptions.NoInlining)]
		public static void setStoreEvents(bool storeEvents)
		{
			if (!storeEvents)
			{
				EventJournal.clearEvents();
			}
			EventJournal.setStoreEvents(storeEvents);
		}

		/// <summary>
		/// The directory is chosen in this order: the argument, then the fps.root.dir property,
		/// then ".", the working directory. For example, a null argument with the property unset
		/// checks "." and returns it if it is a directory.
		/// </summary>
		[Throws(new string[] { "java.lang.IllegalArgumentException" })]
		[LineNumberTable(new byte[]
			{
				161, 137, 98, 166, 107, 156, 127, 6, 139, 191,
				21
			}), MethodImpl(MethodImplOptions.NoInlining)]
		internal static File checkDirectory(File contentDir, FPSLogger logger)
		{
			File file = contentDir;
			if (file == null)
			{
				string property = java.lang.System.getProperty(SERVICE_ROOT_DIR_PROP);
				file = ((property == null) ? new File(".") : new File(property));
			}
			logger.debug("Checking content path is directory: " + file.getAbsolutePath());
			if (!file.isDirectory())
			{
				string text = "A valid directory is required, " + file.getAbsolutePath() + " is not a directory.";
				throw new IllegalArgumentException(text);
			}
			return file;
		}

		/// <summary>
		/// Gathers matches depth first into a list. If none are found it returns an empty array,
		/// which checkPaths then rejects.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				160, 159, 102, 104
			}), MethodImpl(MethodImplOptions.NoInlining)]
		private File[] determineFormsetPaths(File directory)
		{
			ArrayList arrayList = new ArrayList();
			this.loadFormsetPaths(arrayList, directory);
			return (File[])arrayList.toArray(new File[arrayList.size()]);
		}

		/// <summary>
		/// Validates every path before building ApplicationFormsetRepository, so a bad path leaves
		/// no half-built repository assigned.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				161, 110, 103
			}), MethodImpl(MethodImplOptions.NoInlining)]
		private FormsetRepository createFormsetRepository(File[] path)
		{
			this.checkPaths(path);
			return new ApplicationFormsetRepository(path);
		}

		/// <summary>
		/// A null file gives IllegalArgumentException through assertNotNull; a file that does not
		/// exist gives IllegalStateException.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				161, 93, 103, 145, 140
			}), MethodImpl(MethodImplOptions.NoInlining)]
		internal static void assertExists(File expected, string message)
		{
			Application.assertNotNull(expected, message);
			if (expected != null && expected.exists())
			{
				return;
			}
			string text = message;
			throw new IllegalStateException(text);
		}

		/// <summary>
		/// Empties the event journal; both refresh overloads call it after rebuilding.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 91, 101 }), MethodImpl(MethodImplOptions.NoInlining)]
		public static void threadLocalCleanup()
		{
			EventJournal.clearEvents();
		}

		/// <summary>
		/// A directory holding printList.xml is added, and its remaining entries are skipped.
		/// Entries listed before printList.xml have already been searched, and File.list gives no
		/// guaranteed order. So with entries [sub, printList.xml], where sub also holds one, both
		/// sub and the parent are added; with the order reversed only the parent is added.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				160, 166, 103, 134, 147, 209, 168, 133, 106, 140,
				233, 50, 230, 82
			}), MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/util/List<Ljava/io/File;>;Ljava/io/File;)V")]
		private void loadFormsetPaths(List infoFiles, File directory)
		{
			// File.list returns null for a non-directory or on an I/O error; such entries are
			// skipped.
			string[] list = directory.list();
			if (list != null)
			{
				string[] array = list;
				int num = array.Length;
				for (int num2 = 0; num2 < num; num2++)
				{
					string item = array[num2];
					if (object.Equals("printList.xml", item))
					{
						infoFiles.add(directory);
						break;
					}
					File directory2 = new File(directory, item);
					if (directory2.isDirectory())
					{
						this.loadFormsetPaths(infoFiles, directory2);
					}
				}
			}
		}

		[LineNumberTable(new byte[] { 161, 79, 107 }), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		public virtual PrintJobML createPrintJobML(InputStream inXml)
		{
			Application.assertNotNull(inXml, "Expected InputStream containing PrintJobML; was null.");
			return new PrintJobML(this.appId, this.formsetRepo, inXml);
		}

		[Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		[LineNumberTable(new byte[]
			{
				161, 2, 107
			}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FormML createFormML(InputStream inXml)
		{
			Application.assertNotNull(inXml, "Expected InputStream containing FormML; was null.");
            FormML.initStaticFields_();
			return new FormML(this.appId, this.formsetRepo, inXml);
		}

		/// <summary>
		/// An empty array, a null entry or a non-directory entry each raise
		/// IllegalArgumentException, naming the bad path where there is one.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				161, 117, 135, 144, 146, 134, 144, 139, 255, 21,
				56, 230, 76
			}), MethodImpl(MethodImplOptions.NoInlining)]
		private void checkPaths(File[] path)
		{
			if (path.Length == 0)
			{
				string text = "No valid formset directories specified.";
				throw new IllegalArgumentException(text);
			}
			File[] array = path;
			int num = array.Length;
			for (int num2 = 0; num2 < num; num2++)
			{
				File file = array[num2];
				if (file == null)
				{
					string text2 = "A valid formset directory is required, none specified.";
					throw new IllegalArgumentException(text2);
				}
				if (!file.isDirectory())
				{
					string text3 = "A valid formset directory is required, " + file.getAbsolutePath() + " is not a directory.";
					throw new IllegalArgumentException(text3);
				}
			}
		}

		/// <summary>
		/// Used by FpsService.generatePDF to build print jobs against the live repository.
		/// </summary>
		internal virtual FormsetRepository getFormsetRepository()
		{
			return this.formsetRepo;
		}

		public virtual string getAppId()
		{
			return this.appId;
		}

		[LineNumberTable(new byte[] { 63, 102 }), MethodImpl(MethodImplOptions.NoInlining)]
		public static void setLogFile(string fileName)
		{
			FileLogger.setLogFile(fileName);
		}

		/// <summary>
		/// A null severity matches all events, and maxEvents 0 means no limit. The limit is checked
		/// at the start of the next loop pass, and the total counts all events, not only the
		/// matching ones. Example: maxEvents 2, severity ERROR, events [E,W,E,E]: E is shown, W is
		/// skipped, E is shown, then the note reads "only showing 2 out of 4".
		/// </summary>
		[LineNumberTable(new byte[]
			{
				124, 102, 98, 134, 159, 0, 141, 159, 18, 165,
				152, 159, 20, 201
			}), MethodImpl(MethodImplOptions.NoInlining)]
		public static string getEvents(Event.Severity severity, int maxEvents)
		{
			StringBuilder stringBuilder = new StringBuilder();
			int num = 0;
			List events = EventJournal.getEvents();
			Iterator iterator = events.iterator();
			while (iterator.hasNext())
			{
				Event evt = (Event)iterator.next();
				if (maxEvents != 0 && num >= maxEvents)
				{
					stringBuilder.append("Too many events (only showing " + maxEvents + " out of " + events.size() + ")...");
					break;
				}
				if (severity == null || ((java.lang.Enum)severity).compareTo(evt.getSeverity()) == 0)
				{
					stringBuilder.append(((java.lang.Enum)evt.getSeverity()).toString() + " : " + evt.getMessage() + "\n");
					num++;
				}
			}
			return stringBuilder.toString();
		}

		/// <summary>
		/// contentDir is cleared before the build. If the paths fail validation, the old repository
		/// and paths stay, but a later refresh() reuses those old paths instead of rescanning.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				160, 121, 112, 103, 109, 101
			}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void refresh(File[] formsetPaths)
		{
			this.logger.debug("Reloading formsets from specified paths.");
			this.contentDir = null;
			this.formsetRepo = this.createFormsetRepository(formsetPaths);
			// The paths are stored only after the repository was built from them.
			this.usedFormsetPaths = formsetPaths;
			Application.threadLocalCleanup();
		}

		/// <summary>
		/// Starts a FormWarmer thread on the current repository and returns it already running, so
		/// the caller may join it.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				160, 136, 112, 124, 102
			}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Thread warm(FormML formML)
		{
			this.logger.debug("Warming of formset repository started.");
            FormWarmer.initStaticFields_();
			Thread thread = new Thread(new FormWarmer(this.formsetRepo, formML));
			thread.start();
			return thread;
		}

		[LineNumberTable(new byte[]
			{
				160, 151, 112, 124, 102
			}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Thread warm(PrintListML printListML)
		{
			this.logger.debug("Warming of print list forms started.");
            FormWarmer.initStaticFields_();
			Thread thread = new Thread(new FormWarmer(this.formsetRepo, printListML));
			thread.start();
			return thread;
		}

		/// <summary>
		/// Returns a copy, so callers cannot change the stored paths.
		/// </summary>
		[LineNumberTable(310), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual File[] getUsedFormsetPaths()
		{
			return (File[])Arrays.copyOf(this.usedFormsetPaths, this.usedFormsetPaths.Length);
		}

		public virtual string getContentVersion()
		{
			return "Obsolete: version is now formset specific";
		}

		/// <summary>
		/// The input is always parsed as PrintJobML, then written to outDoc.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				160, 217, 107, 104, 103
			}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		public virtual void writeDocument(OutputStream outDoc, InputStream inXml)
		{
			Application.assertNotNull(inXml, "Expected FormML or PrintJobML XML; was null");
			PrintJobML printJobML = this.createPrintJobML(inXml);
			printJobML.writeDocument(outDoc);
		}

		[LineNumberTable(new byte[]
			{
				160, 232, 107, 104, 104
			}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		public virtual void writeDocument(OutputStream outDoc, InputStream inXml, PrintOptions options)
		{
			Application.assertNotNull(inXml, "Expected FormML or PrintJobML XML; was null");
			PrintJobML printJobML = this.createPrintJobML(inXml);
			printJobML.writeDocument(outDoc, options);
		}

		[LineNumberTable(new byte[]
			{
				161, 26, 107
			}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		public virtual PrintListML createPrintListML(InputStream inXml)
		{
			Application.assertNotNull(inXml, "Expected InputStream containing PrintListML; was null.");
            PrintListML.initStaticFields_();
			return new PrintListML(PlmlRoot.create(inXml));
		}

		/// <summary>
		/// Pairs two already-parsed objects; this instance's repository and appId are not passed
		/// in.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				161, 41, 107, 107
			}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" }), Obsolete]
		public virtual PrintJobML createPrintJobML(FormML formML, PrintListML printListML)
		{
			Application.assertNotNull(formML, "Expected FormML instance; was null.");
			Application.assertNotNull(printListML, "Expected PrintListML instance; was null.");
			return new PrintJobML(formML, printListML);
		}

		[LineNumberTable(new byte[]
			{
				161, 54, 107
			}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		public virtual PrintJobML createPrintJobML(string inXml)
		{
			Application.assertNotNull(inXml, "Expected String containing PrintJobML; was null.");
			return new PrintJobML(this.appId, this.formsetRepo, new ByteArrayInputStream(java.lang.String.instancehelper_getBytes(inXml)));
		}

		[LineNumberTable(new byte[]
			{
				161, 67, 107
			}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "com.intuit.services.fs.common.exception.ServiceException" })]
		public virtual PrintJobML createPrintJobML(string inXml, PrintListOptions printListOptions)
		{
			Application.assertNotNull(inXml, "Expected String containing PrintJobML; was null.");
			return new PrintJobML(this.appId, this.formsetRepo, new ByteArrayInputStream(java.lang.String.instancehelper_getBytes(inXml)), printListOptions);
		}

		/// <summary>
		/// Raises IllegalArgumentException with the given message when truth is false.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				159, 24, 67, 134, 140
			}), MethodImpl(MethodImplOptions.NoInlining)]
		internal static void assertTrue(bool truth, string message)
		{
			if (!truth)
			{
				string text = message;
				throw new IllegalArgumentException(text);
			}
		}

		/// <summary>
		/// Looks up the formset by id in the current repository and wraps its own print list. What
		/// happens on an unknown id depends on getFormset.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 161, 109 }), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PrintListML getEffectivePrintList(string formsetId)
		{
			FormsetTemplate formset = this.formsetRepo.getFormset(formsetId);
            PrintListML.initStaticFields_();
			return new PrintListML(formset.getPrintList());
		}
	}
}
