/*
 * Sends the shared StreamLogger output to a file opened for appending. If logging is off, the name
 * is null or the file cannot be opened, output goes to standard output instead. Setting a level
 * first lets "off" skip opening the file.
 */
using java.io;
using java.lang;

namespace com.intuit.services.fs.common.logging
{
	public sealed class FileLogger : StreamLogger
	{
		private static FileOutputStream logFile;

		public static void setLogFile(string fileName)
		{
			if (StreamLogger.isLoggingEnabled() && fileName != null)
			{
				try
				{
					// The true flag appends to an existing file rather than truncating it.
					FileLogger.logFile = new FileOutputStream(fileName, true);
					StreamLogger.setLogStream(FileLogger.logFile);
				}
				catch (IOException ex)
				{
					StreamLogger.setLogStream(java.lang.System.@out);
					java.lang.System.@out.println("#ERROR: FileLogger could not open log file " + fileName + ": " + Throwable.instancehelper_toString(ex));
				}
				return;
			}
			// Reached when logging is off or the name is null; the error line prints only for the
			// null name.
			StreamLogger.setLogStream(java.lang.System.@out);
			if (StreamLogger.isLoggingEnabled())
			{
				java.lang.System.@out.println("#ERROR: FileLogger log file not specified. Set log level to \"off\" to turn off logging");
			}
		}

		public static void setLogFile(string fileName, string logLevel)
		{
			// The level is set before the file so that "off" makes setLogFile skip opening
			// anything.
			StreamLogger.setLogLevel(logLevel);
			FileLogger.setLogFile(fileName);
		}

		internal static void clearLogFile()
		{
			// Only this reference is dropped; the stream StreamLogger writes to is left as it is.
			FileLogger.logFile = null;
		}

		public FileLogger(string className)
			: base(className)
		{
			// The base constructor runs first, so this check comes after StreamLogger has done its
			// own stream check.
			if (FileLogger.logFile == null)
			{
				java.lang.System.@out.println("#ERROR: log file not set. Use FileLogger.setLogFile(String fileName) to use the FileLogger");
			}
		}
	}
}
