/*
 * Defines a domain exception whose type names a missing form. It carries only a message and an
 * optional cause, and it takes its error code from DomainException unchanged.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.exception
{
	[Serializable]
	public class NoSuchFormException : com.intuit.services.fs.common.exception.DomainException
	{
		[LineNumberTable(new byte[] { 159, 166, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoSuchFormException(String message)
			: base(message)
		{
		}

		/// <summary>
		/// Passes the cause on so the underlying failure stays attached to this exception.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 177, 106 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoSuchFormException(String message, Exception cause)
			: base(message, cause)
		{
		}

		private const long serialVersionUID = 1L;

		[HideFromJava]
		protected NoSuchFormException(SerializationInfo b, StreamingContext c)
			: base(b, c)
		{
		}
	}
}
