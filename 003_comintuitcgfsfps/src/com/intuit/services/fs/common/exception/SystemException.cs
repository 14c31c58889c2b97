namespace com.intuit.services.fs.common.exception
{
    /// <summary>
    /// An unchecked failure of the system rather than of the request (a missing algorithm, an
    /// unreadable repository, a broken writer).
    /// </summary>
    public class SystemException : global::java.lang.RuntimeException
    {
        private const long serialVersionUID = 1L;

        public SystemException(string message)
            : base(message)
        {
        }

        public SystemException(global::System.Exception cause)
            : base(cause)
        {
        }

        public SystemException(string message, global::System.Exception cause)
            : base(message, cause)
        {
        }

        protected SystemException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
