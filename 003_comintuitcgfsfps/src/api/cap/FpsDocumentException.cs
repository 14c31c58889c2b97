/*
 * Unchecked exception for failed document writing. FpsForm's PDF writing wraps errors raised by
 * the document writer in this type and keeps the original error as its cause.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using java.lang;

namespace com.intuit.cg.fs.fps.api.cap
{
	[Serializable]
	public class FpsDocumentException : RuntimeException
	{
		private const long serialVersionUID = 1L;

		[LineNumberTable(new byte[]
		{
			159, 186, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FpsDocumentException(System.Exception cause) : base(cause)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 165, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FpsDocumentException(string message) : base(message)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 176, 106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FpsDocumentException(string message, System.Exception cause) : base(message, cause)
		{
		}

		/// <summary>
		/// Deserialization constructor that restores the exception's state from serialized data. It
		/// is hidden from Java callers.
		/// </summary>
		[HideFromJava]
		protected FpsDocumentException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
