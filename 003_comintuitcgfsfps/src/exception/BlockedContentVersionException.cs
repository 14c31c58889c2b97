/*
 * Defines a domain exception for a blocked content version. It is built from a message, or from a
 * message plus the exception that caused it, and it reports its own numeric error code through
 * getErrorCode.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.exception
{
	[Serializable]
	public class BlockedContentVersionException : com.intuit.services.fs.common.exception.DomainException
	{
		[LineNumberTable(new byte[] { 159, 156, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BlockedContentVersionException(String message)
			: base(message)
		{
		}

		[LineNumberTable(new byte[] { 159, 167, 106 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BlockedContentVersionException(String message, Exception cause)
			: base(message, cause)
		{
		}

		[LineNumberTable(31)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int getErrorCode()
		{
			// The number is defined once in the shared ErrorCode table, and this override only
			// picks its entry.
			return com.intuit.services.fs.common.exception.ServiceException.ErrorCode.BLOCKED_CONTENT_VERSION_ERROR_CODE.getCode();
		}

		private const long serialVersionUID = 1L;

		/// <summary>
		/// Lets .NET serialization rebuild the exception, with the base constructor restoring its
		/// state.
		/// </summary>
		[HideFromJava]
		protected BlockedContentVersionException(SerializationInfo b, StreamingContext c)
			: base(b, c)
		{
		}
	}
}
