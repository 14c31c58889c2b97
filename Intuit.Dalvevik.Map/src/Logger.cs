using System;
using System.Diagnostics;

namespace Intuit.Dalvevik.Map
{
    /// <summary>
    /// Application log. Messages go to the trace listeners; Error is always written, Trace and
    /// Debug only when their level is enabled.
    /// </summary>
    public class Logger
    {
        private static readonly Logger myInstance = new Logger();

        public static Logger Instance()
        {
            return myInstance;
        }

        /// <summary>
        /// Both levels are set true with no setter, so Trace and Debug always write.
        /// </summary>
        public bool TraceEnabled { get; } = true;

        public bool DebugEnabled { get; } = true;

        public bool IsTraceEnabled()
        {
            return TraceEnabled;
        }

        public bool IsDebugEnabled()
        {
            return DebugEnabled;
        }

        public void Trace(string message)
        {
            if (TraceEnabled)
                Write("TRACE", message);
        }

        public void Debug(string message)
        {
            if (DebugEnabled)
                Write("DEBUG", message);
        }

        public void Error(string message)
        {
            Write("ERROR", message);
        }

        public void Error(Exception e)
        {
            // Exception.ToString carries the type, message, stack trace and inner exceptions.
            Write("ERROR", e.ToString());
        }

        private static void Write(string level, string message)
        {
            // Local time without a date, e.g. "14:03:07.250 ERROR disk full".
            System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + level + " " + message);
        }
    }
}
