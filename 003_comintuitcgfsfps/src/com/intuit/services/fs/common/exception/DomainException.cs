/*
 * A ServiceException subtype that adds no fields or behavior; each constructor passes its message,
 * cause or both straight to the base.
 */
namespace com.intuit.services.fs.common.exception
{
    /// <summary>
    /// Marked serializable, with the protected info/context constructor so the runtime can rebuild
    /// instances.
    /// </summary>
    [global::System.Serializable]
    public class DomainException : global::com.intuit.services.fs.common.exception.ServiceException
    {

        // This constructor exists solely to support .NET serialization
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2238")]
        protected DomainException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        private const long serialVersionUID = -9182827612851319444L;


        public DomainException(string message) : base(message)
        {
        }


        public DomainException(global::System.Exception cause) : base(cause)
        {
        }


        public DomainException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }
}
