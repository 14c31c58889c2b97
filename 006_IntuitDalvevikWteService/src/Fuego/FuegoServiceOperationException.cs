using System;
using System.Text;

namespace Intuit.Dalvevik.Wte.Service.Fuego
{
    /// <summary>
    /// Serializable so the exception can cross app domain or remoting boundaries.
    /// </summary>
    [Serializable]
    public class FuegoServiceOperationException : ServiceOperationException
    {
        /// <summary>
        /// constructor with message.
        /// </summary>
        /// <param name="message">message object.</param>
        public FuegoServiceOperationException(string message) : base(message)
        {
        }

        /// <summary>
        /// constructor with message.
        /// </summary>
        /// <param name="message">message object.</param>
        public FuegoServiceOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Builds an Service Operation Exception.
        /// </summary>
        /// <param name="code">error code.</param>
        /// <param name="message">error message.</param>
        /// <param name="name">service name.</param>
        /// <param name="operation">service operation name.</param>
        /// <param name="implementation">service implementation.</param>
        /// <returns>Service Operation Exception returned.</returns>
        public static FuegoServiceOperationException BuildFuegoServiceOperationException(int code, string message, string name, 
            string operation, string implementation)
        {
            StringBuilder sbMessage = new StringBuilder();
            // The context is folded into the message text as well as set as properties, so logs
            // that keep only the message still show the service, operation and implementation.
            sbMessage.AppendFormat("{0}; ServiceName={1}; ServiceOperation={2}; ImplementationClass={3}", message, name, operation,
                implementation);
			
            // The builder only sets properties after construction; the constructors leave
            // ServiceName, ServiceOperation, ServiceImplementation and Code unset.
            FuegoServiceOperationException sInvalFmtExc = new FuegoServiceOperationException(sbMessage.ToString());
			
            sInvalFmtExc.ServiceName = name;
            sInvalFmtExc.ServiceOperation = operation;
            sInvalFmtExc.ServiceImplementation = implementation;
            sInvalFmtExc.Code = code;

            return sInvalFmtExc;
        }

        /// <summary>
        /// Builds an Service Operation Exception
        /// </summary>
        /// <param name="code">error code.</param>
        /// <param name="message">error message.</param>
        /// <param name="name">service name.</param>
        /// <param name="operation">service operation name.</param>
        /// <param name="implementation">service implementation.</param>
        /// <param name="inner">inner exception.</param>
        /// <returns>Service Operation Exception returned.</returns>
        public static FuegoServiceOperationException BuildFuegoServiceOperationException(int code, string message, string name,
            string operation, string implementation, Exception inner)
        {
            StringBuilder sbMessage = new StringBuilder();
            sbMessage.AppendFormat("{0}; ServiceName={1}; ServiceOperation={2}; ImplementationClass={3}", message, name, operation,
                implementation);

			// Same as the other overload but keeps the inner exception for the original stack
			// trace.
			FuegoServiceOperationException sInvalFmtExc = new FuegoServiceOperationException(sbMessage.ToString(), inner);

			sInvalFmtExc.ServiceName = name;
            sInvalFmtExc.ServiceOperation = operation;
            sInvalFmtExc.ServiceImplementation = implementation;
            sInvalFmtExc.Code = code;

            return sInvalFmtExc;
        }

    }
}
