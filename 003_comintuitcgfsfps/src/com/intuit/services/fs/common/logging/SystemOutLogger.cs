/*
 * Default ILogger that LoggerFactory falls back to. It prints every level to standard output with
 * no filtering, and it reports info and debug as enabled.
 */
using java.io;
using java.lang;

namespace com.intuit.services.fs.common.logging
{
	public sealed class SystemOutLogger : Object, ILogger
	{
		/// <summary>
		/// Kept only so getName can return it; it does not appear in the printed lines.
		/// </summary>
		private string className;

		public SystemOutLogger(string className)
		{
			this.className = className;
		}

		public void error(Serializable msg)
		{
			object obj = msg.ToObject();
			java.lang.System.@out.println("#ERROR: " + java.lang.String.valueOf(obj));
		}

		/// <summary>
		/// A null exception prints nothing. Without a stream argument, printStackTrace writes to
		/// standard error, so traces can show up apart from their messages on standard output.
		/// </summary>
		private void writeStackTrace(System.Exception b)
		{
			if (b != null)
			{
				Throwable.instancehelper_printStackTrace(b);
			}
		}

		public void fatal(Serializable msg)
		{
			object obj = msg.ToObject();
			java.lang.System.@out.println("#FATAL: " + java.lang.String.valueOf(obj));
		}

		public void info(string msg)
		{
			java.lang.System.@out.println("#INFO: " + msg);
		}

		public void warn(string msg)
		{
			java.lang.System.@out.println("#WARNING: " + msg);
		}

		public void debug(string msg)
		{
			java.lang.System.@out.println("#DEBUG: " + msg);
		}

		public void error(string msg, System.Exception exception)
		{
			this.error(Serializable.Cast(msg));
			this.writeStackTrace(exception);
		}

		public void fatal(string msg, System.Exception exception)
		{
			this.fatal(Serializable.Cast(msg));
			this.writeStackTrace(exception);
		}

		public void info(string msg, System.Exception exception)
		{
			this.info(msg);
			this.writeStackTrace(exception);
		}

		/// <summary>
		/// Always true, matching the fact that info lines are never filtered here.
		/// </summary>
		public bool isInfoEnabled()
		{
			return true;
		}

		public void warn(string msg, System.Exception exception)
		{
			this.warn(msg);
			this.writeStackTrace(exception);
		}

		public void debug(string msg, System.Exception exception)
		{
			this.debug(msg);
			this.writeStackTrace(exception);
		}

		public bool isDebugEnabled()
		{
			return true;
		}

		public string getName()
		{
			return this.className;
		}
	}
}
