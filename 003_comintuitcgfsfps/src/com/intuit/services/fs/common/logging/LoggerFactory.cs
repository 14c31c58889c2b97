/*
 * Builds ILogger instances by reflection from one shared logger class. The class is looked up by
 * name or set directly by StreamLogger. Every failure prints a message and falls back to
 * SystemOutLogger, so callers always get a logger.
 */
using java.lang;

namespace com.intuit.services.fs.common.logging
{
	public sealed class LoggerFactory : Object
	{
		private static Class log;

		private const string DEFAULT_LOGGER = "com.intuit.services.fs.common.logging.SystemOutLogger";

		private static Class lookupLoggerOrDefault(string b)
		{
			try
			{
				// asSubclass throws for a class that does not implement ILogger, and the catch
				// then picks SystemOutLogger.
				return Class.forName(b).asSubclass(ikvm.@internal.ClassLiteral<ILogger>.Value);
			}
			catch (Exception)
			{
				java.lang.System.@out.println("Blech! Can't set logger: " + b);
				return ikvm.@internal.ClassLiteral<SystemOutLogger>.Value;
			}
		}

		internal static void setLogger(Class b)
		{
			LoggerFactory.log = b;
		}

		public static ILogger createLogger(string name)
		{
			ILogger iLogger = null;
			try
			{
				// The class is resolved lazily on the first call, so an earlier setLogger takes
				// precedence over the default.
				if (LoggerFactory.log == null)
				{
					LoggerFactory.log = lookupLoggerOrDefault(DEFAULT_LOGGER);
				}
				// The chosen class needs a public constructor taking one String, the logger name;
				// any other shape ends in the catch.
				iLogger = (ILogger)LoggerFactory.log.getConstructor(new Class[]
					{
						ikvm.@internal.ClassLiteral<java.lang.String>.Value
					}).newInstance(new object[]
						{
							name
						});
			}
			catch (Exception ex)
			{
				java.lang.System.@out.println("Blech! Can't create logger: " + Throwable.instancehelper_toString(ex));
			}
			if (iLogger == null)
			{
				iLogger = new SystemOutLogger(name);
			}
			return iLogger;
		}

		private LoggerFactory()
		{
		}

		public static void setLogger(string logClass)
		{
			LoggerFactory.log = LoggerFactory.lookupLoggerOrDefault(logClass);
		}

		public static ILogger createLogger(Class clazz)
		{
			// The logger is named by the class's fully qualified name.
			return LoggerFactory.createLogger(clazz.getName());
		}
	}
}
