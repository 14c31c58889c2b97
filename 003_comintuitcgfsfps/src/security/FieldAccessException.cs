/*
 * Signals a security failure related to field access as its own subtype of SecurityException,
 * adding no behavior. Each constructor hands its message and cause straight to the base. The
 * protected constructor lets the runtime serializer rebuild an instance from SerializationInfo.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.intuit.cg.fs.fps.security
{
	[Serializable]
	public class FieldAccessException : SecurityException
	{
		
		[LineNumberTable(new byte[] { 159, 166, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FieldAccessException(string message) : base(message)
		{
		}
		
		[LineNumberTable(new byte[] { 159, 174, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FieldAccessException(Exception cause) : base(cause)
		{
		}
		
		[LineNumberTable(new byte[] { 159, 183, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FieldAccessException(string message, Exception cause) : base(message, cause)
		{
		}

		[HideFromJava]
		protected FieldAccessException(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b)
			: base(a, b)
		{
		}

        private const long serialVersionUID = -8179322143037494091L;
    }
}
