namespace com.intuit.cg.fs.fps.journal
{
    /// <summary>
    /// Fluent builder of a journal event. The severity is fixed at creation; message and the
    /// logged flag are set by the chained calls, and the subclass's generate builds the event.
    /// </summary>
    public abstract class GenericEventGenerator : global::java.lang.Object
    {
        private readonly Event.Severity severity;
        private string messageValue;
        private bool loggableValue;

        protected GenericEventGenerator(Event.Severity severity)
            : this(severity, null)
        {
        }

        protected GenericEventGenerator(Event.Severity severity, string message)
        {
            this.severity = severity;
            this.messageValue = message;
        }

        public virtual GenericEventGenerator loggable(bool value)
        {
            loggableValue = value;
            return this;
        }

        public virtual GenericEventGenerator message(string value)
        {
            messageValue = value;
            return this;
        }

        /// <summary>
        /// Builds the event; each generator type answers with its own event type.
        /// </summary>
        public virtual Event __n1deeb545bc71f82e0a34798f()
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        /// <summary>
        /// Builds the event through the generator's own typed generate (DomainEvent.Generator,
        /// SecurityEvent.Generator...), whose bridge overrides the one above, for callers that only
        /// know the base type.
        /// </summary>
        public virtual Event generate()
        {
            return __n1deeb545bc71f82e0a34798f();
        }

        public virtual Event.Severity getSeverity()
        {
            return severity;
        }

        public virtual string getMessage()
        {
            return messageValue;
        }

        public virtual bool isLoggable()
        {
            return loggableValue;
        }
    }
}
