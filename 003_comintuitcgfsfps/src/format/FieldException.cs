namespace com.intuit.cg.fs.fps.format
{
    /// <summary>
    /// A field that cannot be formatted or written as its print format asks.
    /// </summary>
    public class FieldException : FormatException
    {
        private const long serialVersionUID = 1L;

        public FieldException(string message)
            : base(message)
        {
        }

        public FieldException(string message, global::System.Exception cause)
            : base(message, cause)
        {
        }

        protected FieldException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
