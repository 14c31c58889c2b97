/*
 * Checked exception that carries a message, a cause, or both, for reporting XPath syntax problems.
 * It adds no state of its own and only forwards to the Java exception base class.
 */
namespace com.intuit.cg.fs.fps.ml.xpath
{
    using System.Runtime.CompilerServices;

    using IKVM.Attributes;
    using System.Runtime.Serialization;
    using global::java.lang;

    [Implements(new string[] {  })]
    [global::System.Serializable()]
    public class XPathSyntaxException : global::java.lang.Exception
    {
        // Fixed identifier for Java serialization; changing it makes previously serialized
        // instances unreadable.
        private const long serialVersionUID = 8207272030568944184L;
        
        [LineNumberTable(new byte[]
        {
            159, 164, 105
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public XPathSyntaxException(string message) : base(message)
        {
        }

        [LineNumberTable(new byte[]
        {
            159, 174, 105
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public XPathSyntaxException(global::System.Exception cause) : base(cause)
        {
        }

        [LineNumberTable(new byte[]
        {
            159, 185, 106
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public XPathSyntaxException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        // Used by .NET serialization to rebuild the exception from stored data; hidden from Java
        // callers.
        [HideFromJava()]
        protected XPathSyntaxException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
