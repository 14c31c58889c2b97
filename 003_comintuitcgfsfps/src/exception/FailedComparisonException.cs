/*
 * Defines a serializable domain error for a failed comparison. Each constructor only passes its
 * arguments up to DomainException, so the message, the cause and any serialized state are all kept
 * by the base class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.intuit.services.fs.common.exception;

namespace com.intuit.cg.fs.fps.exception
{
	[global::System.Serializable]
    public class FailedComparisonException : DomainException
    {
        const long serialVersionUID = 1L;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 159, (byte) 165, (byte) 105})]
        public FailedComparisonException(System.String message):base(message)
        {
        }
        
        /// <summary>
        /// Keeps the underlying exception as the cause and passes it to the base unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 159, (byte) 176, (byte) 106})]
        public FailedComparisonException(System.String message, System.Exception cause):base(message, cause)
        {
        }
		
		/// <summary>
		/// Rebuilds an instance from SerializationInfo; the class declares no fields of its own to
		/// restore.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
        protected FailedComparisonException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
            base(info, context)
        {
        }
    }
}
