namespace com.intuit.cg.fs.fps.exception
{
    /// <summary>
    /// A reference (an include or ref URL) in the content that could not be resolved. The
    /// message names the URI and the element that holds it.
    /// </summary>
    public class InvalidRefException : com.intuit.services.fs.common.exception.DomainException
    {
        private const long serialVersionUID = 1L;

        private readonly string uri;
        private readonly string tagName;
        /// <summary>
        /// The connection is not serialized; a deserialized copy returns null from getConnection.
        /// </summary>
        [System.NonSerialized]
        private readonly java.net.URLConnection connection;

        /// <summary>
        /// Protected: only subclasses throw this, each with its own reason.
        /// </summary>
        protected InvalidRefException(string uri, string tagName, string message, java.net.URLConnection connection)
            : base(describe(uri, tagName, message))
        {
            this.uri = uri;
            this.tagName = tagName;
            this.connection = connection;
        }

        protected InvalidRefException(string uri, string tagName, string message, com.intuit.services.fs.common.exception.DomainException cause, java.net.URLConnection connection)
            : base(describe(uri, tagName, message), cause)
        {
            this.uri = uri;
            this.tagName = tagName;
            this.connection = connection;
        }

        /// <summary>
        /// The message is taken from the cause, so the cause must not be null.
        /// </summary>
        protected InvalidRefException(string uri, string tagName, java.lang.Exception cause, java.net.URLConnection connection)
            : base(describe(uri, tagName, cause.getMessage()), cause)
        {
            this.uri = uri;
            this.tagName = tagName;
            this.connection = connection;
        }

        /// <summary>
        /// For failures where no connection was opened; getConnection then returns null.
        /// </summary>
        protected InvalidRefException(string uri, string tagName, java.lang.Exception cause)
            : this(uri, tagName, cause, null)
        {
        }

        protected InvalidRefException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public virtual string getUri()
        {
            return uri;
        }

        public virtual string getTagName()
        {
            return tagName;
        }

        public virtual java.net.URLConnection getConnection()
        {
            return connection;
        }

        private static string describe(string uri, string tagName, string message)
        {
            // Example: "Invalid reference 'a.xml' in <include>: not found".
            return new java.lang.StringBuilder().append("Invalid reference '").append(uri).append("' in <").append(tagName).append(">: ").append(message).toString();
        }
    }
}
