/*
 * Defines a serializable InvalidRefException for a reference whose URL could not be parsed. It
 * takes the malformed-URL exception as its cause, needs no message or connection, and leaves all
 * state to the base.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace com.intuit.cg.fs.fps.exception
{
	[global::System.Serializable]
    public class InvalidRefURLException : com.intuit.cg.fs.fps.exception.InvalidRefException
    {
        const long serialVersionUID = 7405082846192056991L;
        
        /// <summary>
        /// Passes the uri, the tag name and the MalformedURLException to the base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 159, (byte) 170, (byte) 107})]
        public InvalidRefURLException(System.String uri, System.String tagName, java.net.MalformedURLException cause):base(uri, tagName, cause)
        {
        }
		
		/// <summary>
		/// Deserialization constructor, handled entirely by the base.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
        protected InvalidRefURLException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
            base(info, context)
        {
        }
    }
}
