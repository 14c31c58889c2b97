/*
 * Defines a serializable InvalidRefException for an I/O failure while resolving a reference. Its
 * one public constructor forwards the uri, tag name, underlying exception and URL connection to
 * the base unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace com.intuit.cg.fs.fps.exception
{
	[global::System.Serializable]
    public class InvalidRefIOException : com.intuit.cg.fs.fps.exception.InvalidRefException
    {
        const long serialVersionUID = 1268985855124264198L;
        
        /// <summary>
        /// Takes no message; the cause is a java.lang.Exception and is forwarded with the other
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 159, (byte) 172, (byte) 109})]
        public InvalidRefIOException(System.String uri, System.String tagName, java.lang.Exception cause, java.net.URLConnection connection):base(uri, tagName, cause, connection)
        {
        }
		
		/// <summary>
		/// Restores an instance during deserialization through the base.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
        protected InvalidRefIOException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
            base(info, context)
        {
        }
    }
}
