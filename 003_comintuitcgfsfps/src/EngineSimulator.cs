/*
 * Reads an XML document from disk, turns it into PDF bytes through the FpsService API and writes
 * the result under ./generated. main checks the argument count and builds an instance. The
 * constructor checks the content and font folders and initializes the service before run is
 * called. run picks one of three paths by mode. "formml" uses a print job with an empty print list
 * and a per-form page-policy override, "perf" renders repeatedly and records timings in perf.csv,
 * and any other mode renders once with a fixed set of print options.
 */
using java.io;
using java.lang;
using java.util;

namespace com.intuit.cg.fs.fps
{

	public sealed class EngineSimulator : Object
	{
		private static readonly FPSLogger LOGGER = FPSLogger.getLogger(typeof(EngineSimulator));

		/// <summary>
		/// Number of perf iterations; while it is empty, perf runs 100 times.
		/// </summary>
		internal static OptionalInt perfCount = OptionalInt.empty();

		private readonly File contentDir;

		private readonly File fontsDir;

		private readonly File inputDocument;

		private readonly string mode;

		/// <summary>
		/// Shared by every legacy print job; it holds no state, so one instance serves all calls.
		/// </summary>
		private static readonly com.intuit.cg.fs.fps.api.PrintOptionsOverrideHandler OPTIONS_OVERRIDE = new FormsetPagePolicyOverride();

		/// <summary>
		/// Forces the AllPages page policy only for form 1040 in the USIndividual and USNRIndividual
		/// formsets; every other form keeps the options it was given.
		/// </summary>
		private sealed class FormsetPagePolicyOverride : com.intuit.cg.fs.fps.api.PrintOptionsOverrideHandler
		{
			/// <summary>
			/// Changes the page policy on the options object passed in and returns that same
			/// object; forms failing either check come back untouched.
			/// </summary>
			public com.intuit.cg.fs.fps.api.PrintOptions getPrintOptionsToUse(com.intuit.cg.fs.fps.api.PrintOptionsFormIdentity identity, com.intuit.cg.fs.fps.api.PrintOptions options)
			{
				if ("1040".Equals(identity.getId()))
				{
					if ("USIndividual".Equals(identity.getFormsetId()) || "USNRIndividual".Equals(identity.getFormsetId()))
					{
						options.setPagePolicy(com.intuit.cg.fs.fps.api.PagePolicy.AllPages);
					}
				}
				return options;
			}
		}

		/// <summary>
		/// Rejects a path that is missing or names a plain file, so a bad content or font folder
		/// fails in the constructor before the service is initialized.
		/// </summary>
		private static File checkPath(string name, string path)
		{
			File folder = new File(path);
			if (!folder.exists() || !folder.isDirectory())
			{
				throw new java.lang.IllegalArgumentException(name + " folder must be a valid path and exist.");
			}
			return folder;
		}

		private static void init(string jobId, File contentDirectoryPath, File fontFolderPath)
		{
			// Service logging goes at debug level to FpsService.log; both calls resolve the same
			// relative path, so the log lands in whatever directory the process was started from.
			com.intuit.service.fps.api.Application.setLogFile((new File("./FpsService.log")).getAbsolutePath(), "debug");
			com.intuit.service.fps.api.FpsService.initialize(jobId, (new File("./FpsService.log")).getAbsolutePath(), contentDirectoryPath.getAbsolutePath(), fontFolderPath.getAbsolutePath());
		}

		private static byte[] generatePdfWithOptions(string xml, com.intuit.cg.fs.fps.api.PrintOptions printOptions)
		{
			// Passes null for the first two arguments and relies on the XML and print options
			// alone.
			return com.intuit.service.fps.api.FpsService.generatePDF(null, null, xml, printOptions);
		}

		private static string readFileAsString(string path)
		{
			// The empty array is the varargs tail of Paths.get, so the path is used as given; the
			// bytes are then decoded as UTF-8.
			byte[] contents = java.nio.@file.Files.readAllBytes(java.nio.@file.Paths.@get(path, new string[0]));
			return com.intuit.cg.fs.fps.util.StringUtil.fromUtf8(contents);
		}

        private static byte[] generatePdfWithPrintOptions(string xml)
        {
			com.intuit.cg.fs.fps.api.PrintOptions printOptions = (new com.intuit.cg.fs.fps.api.PrintOptions()).setItemizations(true).setForceAllSupportingStatements(true).setExplanations(true).setContinuations(true).setSmartWorksheets(true);

            return generatePdfWithOptions(xml, printOptions);
		}

		private static void writePdfFile(File inputDocument, byte[] pdf, int i)
		{
			// The index becomes a suffix: input "return.xml" with i = 1 writes
			// ./generated/return.xml_1.pdf; mkdirs creates the folder on first use, and the
			// finally closes the stream even if the write throws.
			File outFile = new File("./generated/" + inputDocument.getName() + "_" + i + ".pdf");
			outFile.getParentFile().mkdirs();
			FileOutputStream output = new FileOutputStream(outFile);
			try
			{
				output.write(pdf);
			}
			finally
			{
				output.close();
			}
			LOGGER.info("Generated " + outFile.getAbsolutePath());
		}

		private static byte[] generatePdfWithEmptyAppPrintList(string xml)
		{
			// An empty print list with records, status requirements and attachment calculation
			// switched off leaves form selection to the service and the print options.
			string appPrintList = "<PrintListML/>";
			com.intuit.service.fps.api.PrintListOptions printListOptions = (new com.intuit.service.fps.api.PrintListOptions()).setIncludeRecords(false).setRequireFormMLStatusPOR(false).setRequireFormMLStatusActive(false).setCalculateAttachments(false);
			com.intuit.cg.fs.fps.api.PrintOptions printOptions = (new com.intuit.cg.fs.fps.api.PrintOptions()).setItemizations(true).setSmartWorksheets(true).setForceAllSupportingStatements(true);
			// Restricted is the default policy for the legacy job, and OPTIONS_OVERRIDE replaces it per
			// form for the 1040 cases.
			printOptions.setPagePolicy(com.intuit.cg.fs.fps.api.PagePolicy.Restricted);
			printOptions.setPrintOptionsOverrideHandler(OPTIONS_OVERRIDE);
			return com.intuit.service.fps.api.FpsService.getPrintJob(xml, appPrintList, printListOptions, printOptions);
		}

		private static void perf(File inputDocument)
		{
			ArrayList data = new ArrayList();
			try 
			{
				PrintWriter writer = new PrintWriter(new File("perf.csv"));
				try
				{
					StringBuilder sb = new StringBuilder();
					sb.append("No.").append(',').append("Exection Time (ms)").append(',').append("Average Time").append("\n");
					// Each iteration re-reads the input inside the timed span, so a measured time
					// covers the file read plus rendering but not the PDF write. Files are
					// numbered from 0, while the single-render paths use 1.
					for (int i = 0; i < perfCount.orElse(100); i++)
					{
						long start = java.lang.System.currentTimeMillis();
						byte[] pdf = generatePdfWithPrintOptions(readFileAsString(inputDocument.getAbsolutePath()));
						long end = java.lang.System.currentTimeMillis();

						long executionTimeMs = end - start;
						sb.append(i).append(',').append(executionTimeMs).append("\n");
						data.add(Double.valueOf(executionTimeMs));
						writePdfFile(inputDocument, pdf, i);
						LOGGER.info("Execution time: " + executionTimeMs);

					}
					Double sum = Double.valueOf((double)0);
					Iterator iterator = data.iterator();
					while (iterator.hasNext())
					{
						Double execTime = (Double)iterator.next();
						sum = Double.valueOf(sum.doubleValue() + execTime.doubleValue());
					}
					// The last CSV row has two empty cells and then the mean; runs of 120 ms and
					// 80 ms give ",,100.0".
					sb.append(',').append(',').append(sum.doubleValue() / data.size());
					LOGGER.info("Average execution time: " + Double.toString(sum.doubleValue() / data.size()));
					writer.write(sb.toString());
				}
				finally
				{
					writer.close();
				}
			} finally
			{
				// Logged whether or not the runs succeed, because it sits in the outer finally.
				LOGGER.info("----------->Performance evaluation complete!<-----------");
			}
		}

		private EngineSimulator(string jobId, string contentDirPath, string fontDirPath, string inputDocumentPath, string mode)
		{
			contentDir = checkPath("pdf-content", contentDirPath);
			fontsDir = checkPath("pdf-content/fonts", fontDirPath);
			inputDocument = new File(inputDocumentPath);
			this.mode = mode;
			// Runs last, after both folders pass checkPath, so the service is never initialized
			// with a folder that failed the check.
			init(jobId, contentDir, fontsDir);
		}

		public void run()
		{
			LOGGER.info("********************************");
			LOGGER.info("Starting Engine Simulator...");
			LOGGER.info("********************************");
			LOGGER.info("Input Document:\t" + inputDocument.getAbsolutePath());
			LOGGER.info("Content:\t\t" + contentDir.getAbsolutePath());
			LOGGER.info("Fonts:\t\t\t" + fontsDir.getAbsolutePath());
			LOGGER.info("CWD:\t\t\t" + (new File(".")).getAbsolutePath());

			// Matching ignores case; any value other than formml or perf, including a typo, falls
			// through to the generic path.
			string i = mode.ToLower();
			switch (i)
			{
					case "formml":
					{
						LOGGER.info("Generating bytes with legacy path...");
						byte[] pdf = generatePdfWithEmptyAppPrintList(readFileAsString(inputDocument.getAbsolutePath()));
						writePdfFile(inputDocument, pdf, 1);
					}
					break;
					case "perf":
					{
						LOGGER.info("Running perf evaluation...");
						perf(inputDocument);
					}
					break;
					default:
					{
						LOGGER.info("Generating bytes with generic xml path...");
						byte[] pdf = generatePdfWithPrintOptions(readFileAsString(inputDocument.getAbsolutePath()));
						writePdfFile(inputDocument, pdf, 1);
					}
					break;
			}
		}

		public static void main(string[] args)
		{
			if (args.Length >= 3)
			{
				string contentDirectoryPath = args[0];
				string fontFolderPath = args[1];
				string inputDocumentPath = args[2];
				// Exactly three arguments select the "formml" path; a fourth argument sets the
				// mode, and any arguments beyond it are ignored.
				string mode = args.Length <= 3 ? "formml" : args[3];
				(new EngineSimulator("LocalTest", contentDirectoryPath, fontFolderPath, inputDocumentPath, mode)).run();
			}
			else
			{
				throw new java.lang.IllegalArgumentException("Only 3 Ordered Arguments required. 4th optional mode parameter. Paths to Content, Fonts, Input Document and Optional custom or legacy, default is legacy...");
			}
		}
	}

}
