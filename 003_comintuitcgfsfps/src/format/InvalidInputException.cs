namespace com.intuit.cg.fs.fps.format
{
    /// <summary>
    /// A field value that its formatter cannot format.
    /// </summary>
    public class InvalidInputException : FormatException
    {
        private const long serialVersionUID = 1L;

        /// <summary>
        /// Message only; the two-argument form keeps the underlying cause.
        /// </summary>
        public InvalidInputException(string message)
            : base(message)
        {
        }

        public InvalidInputException(string message, global::System.Exception cause)
            : base(message, cause)
        {
        }

        protected InvalidInputException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
