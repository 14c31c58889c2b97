/*
 * Defines a serializable InvalidRefException for bad data found behind a reference. The
 * constructors add no logic of their own: they hand the uri, tag name, message, optional domain
 * cause and URL connection straight to the base.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.intuit.services.fs.common.exception;

namespace com.intuit.cg.fs.fps.exception
{
	[global::System.Serializable]
    public class InvalidRefDataException : com.intuit.cg.fs.fps.exception.InvalidRefException
    {
        const long serialVersionUID = -4211371430185865933L;
        
        /// <summary>
        /// Variant with no cause; the connection is passed through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 159, (byte) 173, (byte) 109})]
        public InvalidRefDataException(System.String uri, System.String tagName, System.String message, java.net.URLConnection connection):base(uri, tagName, message, connection)
        {
        }
        
        /// <summary>
        /// Variant that also carries the DomainException that led to this error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 159, (byte) 188, (byte) 111})]
        public InvalidRefDataException(System.String uri, System.String tagName, System.String message, DomainException cause, java.net.URLConnection connection):base(uri, tagName, message, cause, connection)
        {
        }
		
		/// <summary>
		/// Restores an instance from serialized data through the base class.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
        protected InvalidRefDataException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
            base(info, context)
        {
        }
    }
}
