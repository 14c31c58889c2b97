namespace com.intuit.cg.fs.fps.journal
{
    /// <summary>
    /// An entry of the event journal: a severity, a message, and whether it also goes to the log.
    /// </summary>
    public interface Event
    {
        Event.Severity getSeverity();

        string getMessage();

        bool isLoggable();

        /// <summary>
        /// How serious a journal event is; the order is INFO, WARNING, ERROR.
        /// </summary>
        public sealed class Severity : global::java.lang.Enum
        {
            public static readonly Severity INFO = new Severity("INFO", 0);
            public static readonly Severity WARNING = new Severity("WARNING", 1);
            public static readonly Severity ERROR = new Severity("ERROR", 2);

            private Severity(string name, int ordinal)
                : base(name, ordinal)
            {
            }

            public static Severity[] values()
            {
                return new Severity[] { INFO, WARNING, ERROR };
            }

            public static Severity valueOf(string name)
            {
                return (Severity)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<Severity>.Value, name);
            }
        }
    }
}
