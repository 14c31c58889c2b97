/*
 * Writes level-tagged, timestamped lines to one print stream shared by all instances. The stream
 * is chosen with setLogStream, and the threshold with setLogLevel. Static flags filter each call,
 * so changing the level affects existing loggers at once. setLogStream also makes LoggerFactory
 * produce this class, so the stream should be set before loggers are created.
 */
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.intuit.services.fs.common.logging
{
	public partial class StreamLogger : Object, ILogger
	{
		internal partial class TimestampPrintStream : PrintStream
		{
			/// <summary>
			/// Wraps the target stream so each println(string) gets a timestamp prefix.
			/// </summary>
			internal TimestampPrintStream(OutputStream output, bool autoFlush)
				: base(output, autoFlush)
			{
			}

			public override void println(string b)
			{
				// The format ends in a space, so the timestamp is separated from the "#LEVEL: "
				// tag that follows.
				base.println(getCurrentDateMillis() + b);
			}

			/// <summary>
			/// Standard output is only flushed, so replacing a stream set to System.out keeps the
			/// console open.
			/// </summary>
			public override void close()
			{
				if (this.@out == java.lang.System.@out)
				{
					this.flush();
				}
				else
				{
					base.close();
				}
			}
		}

		private const string OFF = "off";

		private const string ERROR = "error";

		private const string WARNING = "warning";

		private const string INFO = "info";

		private const string DEBUG = "debug";

		/// <summary>
		/// Shared by every instance, and also used as the lock object so lines from different
		/// threads do not mix.
		/// </summary>
		private static PrintStream logPrintStream;

		private string className;

		/// <summary>
		/// Ordered from least to most verbose; setLogLevel only accepts these exact lower-case
		/// strings.
		/// </summary>
		private static List logLevels;

		private static bool loggingEnabled;

		private static bool infoEnabled;

		private static bool debugEnabled;

		static StreamLogger()
		{
			StreamLogger.logLevels = Arrays.asList(new string[] {
				"off",
				"error",
				"warning",
				"info",
				"debug"
			});
			// All flags start true, so before any setLogLevel call every level prints, as with
			// "debug".
			StreamLogger.loggingEnabled = true;
			StreamLogger.infoEnabled = true;
			StreamLogger.debugEnabled = true;
		}

		private static string getCurrentDateMillis()
		{
			// A new formatter is built on each call, so no formatter state is shared between
			// threads.
			return ((DateFormat)new SimpleDateFormat("yyyy-MM-dd HH:mm:ss,SSS z ")).format(new Date());
		}

		public virtual void error(Serializable msg)
		{
			object obj = msg.ToObject();
			// Error, fatal and warning all depend only on loggingEnabled, so every level except
			// "off" prints them.
			if (StreamLogger.loggingEnabled)
			{
				lock (logPrintStream)
				{
					logPrintStream.println("#ERROR: " + java.lang.String.valueOf(obj));
				}
			}
		}

		public virtual void fatal(Serializable msg)
		{
			object obj = msg.ToObject();
			if (StreamLogger.loggingEnabled)
			{
				lock (logPrintStream)
				{
					logPrintStream.println("#FATAL: " + java.lang.String.valueOf(obj));
				}
			}
		}

		public virtual void info(string msg)
		{
			// Info depends on infoEnabled, which is true only for "info" and "debug".
			if (StreamLogger.infoEnabled)
			{
				lock (logPrintStream)
				{
					logPrintStream.println("#INFO: " + msg);
				}
			}
		}

		public virtual void warn(string msg)
		{
			if (StreamLogger.loggingEnabled)
			{
				lock (logPrintStream)
				{
					logPrintStream.println("#WARNING: " + msg);
				}
			}
		}

		public virtual void debug(string msg)
		{
			if (StreamLogger.debugEnabled)
			{
				lock (logPrintStream)
				{
					logPrintStream.println("#DEBUG: " + msg);
				}
			}
		}

		/// <summary>
		/// Closes the previous stream first, including a file opened by FileLogger, but never
		/// System.out. Autoflush is on, so each println reaches the output at once. Later
		/// createLogger calls then build StreamLogger instances.
		/// </summary>
		public static void setLogStream(OutputStream logOutputStream)
		{
			if (StreamLogger.logPrintStream != null && StreamLogger.logPrintStream != java.lang.System.@out)
			{
				StreamLogger.logPrintStream.close();
			}
			StreamLogger.logPrintStream = new TimestampPrintStream(logOutputStream, true);
			LoggerFactory.setLogger(ikvm.@internal.ClassLiteral<StreamLogger>.Value);
		}

		public static void setLogLevel(string logLevel)
		{
			// Matching is exact, so "INFO" or null throws and leaves the current flags unchanged.
			if (!StreamLogger.logLevels.contains(logLevel))
			{
				string b = "Invalid log level: " + logLevel + ", must one of " + ((object)StreamLogger.logLevels);
				throw new IllegalArgumentException(b);
			}
			// For example, "warning" gives loggingEnabled true, debugEnabled false and infoEnabled
			// false, so info and debug calls print nothing.
			StreamLogger.loggingEnabled = (StreamLogger.OFF.Equals(logLevel) ? false : true);
			StreamLogger.debugEnabled = StreamLogger.DEBUG.Equals(logLevel);
			StreamLogger.infoEnabled = (StreamLogger.INFO.Equals(logLevel) || StreamLogger.DEBUG.Equals(logLevel));
		}

		/// <summary>
		/// Flags and stream are static, so the level and target are shared by every instance. If
		/// no stream is set, the first instance falls back to System.out and, if logging is on,
		/// reports it. Later instances find the stream set and stay silent.
		/// </summary>
		public StreamLogger(string className)
		{
			this.className = className;
			if (StreamLogger.logPrintStream == null)
			{
				StreamLogger.logPrintStream = java.lang.System.@out;
				if (StreamLogger.loggingEnabled)
				{
					StreamLogger.logPrintStream.println("#ERROR: log stream not set. Use StreamLogger.setLogStream(logOutputStream) to use the StreamLogger");
				}
			}
		}

		public static bool isLoggingEnabled()
		{
			return StreamLogger.loggingEnabled;
		}

		public virtual void error(string msg, System.Exception exception)
		{
			// The message goes through the single-argument overload, and the stack trace is
			// written under a separate lock after it.
			this.error(Serializable.Cast(msg));
			if (StreamLogger.loggingEnabled && exception != null)
			{
				lock (logPrintStream)
				{
					// The trace goes to the shared stream rather than to standard error.
					Throwable.instancehelper_printStackTrace(exception, StreamLogger.logPrintStream);
				}
			}
		}

		public virtual void fatal(string msg, System.Exception exception)
		{
			this.fatal(Serializable.Cast(msg));
			if (StreamLogger.loggingEnabled && exception != null)
			{
				lock (logPrintStream)
				{
					Throwable.instancehelper_printStackTrace(exception, StreamLogger.logPrintStream);
				}
			}
		}

		public virtual void info(string msg, System.Exception exception)
		{
			this.info(msg);
			if (StreamLogger.infoEnabled && exception != null)
			{
				lock (logPrintStream)
				{
					Throwable.instancehelper_printStackTrace(exception, StreamLogger.logPrintStream);
				}
			}
		}

		public virtual bool isInfoEnabled()
		{
			return StreamLogger.infoEnabled;
		}

		public virtual void warn(string msg, System.Exception exception)
		{
			this.warn(msg);
			if (StreamLogger.loggingEnabled && exception != null)
			{
				lock (logPrintStream)
				{
					Throwable.instancehelper_printStackTrace(exception, StreamLogger.logPrintStream);
				}
			}
		}

		public virtual void debug(string msg, System.Exception exception)
		{
			this.debug(msg);
			if (StreamLogger.debugEnabled && exception != null)
			{
				lock (logPrintStream)
				{
					Throwable.instancehelper_printStackTrace(exception, StreamLogger.logPrintStream);
				}
			}
		}

		public virtual bool isDebugEnabled()
		{
			return StreamLogger.debugEnabled;
		}

		public virtual string getName()
		{
			return this.className;
		}
	}
}
