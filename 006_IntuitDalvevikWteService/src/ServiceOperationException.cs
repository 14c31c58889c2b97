using System;

namespace Intuit.Dalvevik.Wte.Service
{
    /// <summary>
    /// A service operation failed; carries which service, operation and implementation failed and
    /// the error code.
    /// </summary>
    [Serializable]
    public class ServiceOperationException : Exception
    {
        public ServiceOperationException(string message) : base(message)
        {
        }

        public ServiceOperationException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public string ServiceName { get; set; }
        public string ServiceOperation { get; set; }
        public string ServiceImplementation { get; set; }
        public int Code { get; set; }
    }
}
