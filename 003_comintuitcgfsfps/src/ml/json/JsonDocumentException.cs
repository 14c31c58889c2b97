/*
 * Exception type for JSON document errors that adds no state of its own to DocumentException. Its
 * three public constructors forward a cause, a message, or both, and JsonNumber throws it when a
 * numeric string cannot be parsed.
 */
namespace com.intuit.cg.fs.fps.ml.json
{
    [global::System.Serializable]
    public class JsonDocumentException : global::com.intuit.cg.fs.fps.ml.common.DocumentException
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 187, 105 })]
        public JsonDocumentException(global::System.Exception cause)
            : base(cause)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 105 })]
        public JsonDocumentException(string message)
            : base(message)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 177, 106 })]
        public JsonDocumentException(string message, global::System.Exception cause)
            : base(message, cause)
        {
        }

        /// <summary>
        /// Protected serialization constructor so .NET serialization can rebuild the exception from
        /// SerializationInfo, as the Serializable attribute requires.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        protected JsonDocumentException(global::System.Runtime.Serialization.SerializationInfo
            info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Java serialization version identifier for this exception class.
        /// </summary>
        private const long serialVersionUID = -2099037105256226032L;
    }
}
