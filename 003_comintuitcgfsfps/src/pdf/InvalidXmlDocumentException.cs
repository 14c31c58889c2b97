/*
 * Exception type derived from DomainException that forwards a message, an optional cause or
 * serialized state to its base constructors.
 */
using com.intuit.services.fs.common.exception;
using System;
using System.Runtime.Serialization;


namespace com.intuit.cg.fs.fps.pdf
{
	[Serializable]
	public class InvalidXmlDocumentException : DomainException
	{
		private const long serialVersionUID = 1L;

		public InvalidXmlDocumentException(string message)
			: base(message)
		{
		}

		public InvalidXmlDocumentException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		/// <summary>
		/// Lets the runtime rebuild the exception from serialized data, which a [Serializable]
		/// exception type needs.
		/// </summary>
		protected InvalidXmlDocumentException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
