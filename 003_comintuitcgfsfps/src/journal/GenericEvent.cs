namespace com.intuit.cg.fs.fps.journal
{
    /// <summary>
    /// Base of the journal events: takes severity, message and the logged flag from the
    /// generator that builds it.
    /// </summary>
    public abstract class GenericEvent : global::java.lang.Object, Event
    {
        private readonly Event.Severity severity;
        private readonly string message;
        private readonly bool loggableValue;

        protected internal GenericEvent(GenericEventGenerator generator)
        {
            this.severity = generator.getSeverity();
            this.message = generator.getMessage();
            this.loggableValue = generator.isLoggable();
        }

        public virtual Event.Severity getSeverity()
        {
            return severity;
        }

        public virtual string getMessage()
        {
            return message;
        }

        public virtual bool isLoggable()
        {
            return loggableValue;
        }

        public override string toString()
        {
            return severity.toString() + " : " + message;
        }
    }
}
