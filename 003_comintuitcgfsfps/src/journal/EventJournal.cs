namespace com.intuit.cg.fs.fps.journal
{
    /// <summary>
    /// Collects the events of the request running on the current thread. Loggable events are
    /// also written to the log; events are kept only while storing is switched on.
    /// </summary>
    public sealed class EventJournal : global::java.lang.Object
    {
        private static readonly global::com.intuit.cg.fs.fps.FPSLogger logger = global::com.intuit.cg.fs.fps.FPSLogger.getLogger(global::ikvm.@internal.ClassLiteral<EventJournal>.Value);

        /// <summary>
        /// Each thread has its own list and its own storing flag; on a new thread storing is off
        /// and no list exists yet.
        /// </summary>
        [global::System.ThreadStatic]
        private static global::java.util.List events;

        [global::System.ThreadStatic]
        private static bool storeEvents;

        private EventJournal()
        {
        }

        public static void addEvent(Event @event)
        {
            // Logging does not depend on storing: a loggable event reaches the log even when
            // storing is off.
            if (@event.isLoggable())
            {
                // A warning with message "m" is logged as "WARNING : m".
                string text = @event.getSeverity().toString() + " : " + @event.getMessage();
                if (@event.getSeverity() == Event.Severity.ERROR)
                    logger.error(text);
                else if (@event.getSeverity() == Event.Severity.WARNING)
                    logger.warn(text);
                else
                    logger.info(text);
            }
            // With storing off the event is dropped from the journal.
            if (storeEvents)
                current().add(@event);
        }

        public static global::java.util.List getEvents()
        {
            // Returns a copy, so changes to the result never reach the journal and later events
            // never show up in it.
            return new global::java.util.ArrayList(current());
        }

        public static void clearEvents()
        {
            // Clearing leaves the storing flag as it was.
            current().clear();
        }

        public static void setStoreEvents(bool value)
        {
            storeEvents = value;
        }

        private static global::java.util.List current()
        {
            // The list is made on first use on each thread, because a thread-static field starts
            // out null on every thread.
            if (events == null)
                events = new global::java.util.ArrayList();
            return events;
        }
    }
}
