/*
 * Reports content whose version is unsupported, as a DomainException whose error code is fixed
 * rather than taken from the message or cause.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

#pragma warning disable CS1720 // Expression will always cause a System.NullReferenceException because the type's default value is null

namespace com.intuit.cg.fs.fps.exception
{
	[Serializable]
	public class UnsupportedContentVersionException : com.intuit.services.fs.common.exception.DomainException
	{
		/// <summary>
		/// Java serialization version tag for this class; changing it stops earlier serialized
		/// instances from being read back.
		/// </summary>
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 156, 105 })]
		public UnsupportedContentVersionException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Keeps the underlying exception as the cause so its stack trace travels with this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 167, 106 })]
		public UnsupportedContentVersionException(string message, Exception cause)
			: base(message, cause)
		{
		}

		[LineNumberTable(31)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int getErrorCode()
		{
			// Every instance returns UNSUPPORTED_CONTENT_VERSION_ERROR_CODE, whichever constructor
			// built it.
			return com.intuit.services.fs.common.exception.ServiceException.ErrorCode.UNSUPPORTED_CONTENT_VERSION_ERROR_CODE.getCode();
		}

		[IKVM.Attributes.HideFromJava]
		protected UnsupportedContentVersionException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
