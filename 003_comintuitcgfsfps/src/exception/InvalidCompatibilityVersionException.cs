/*
 * Defines a domain exception for an invalid compatibility version, built from a message alone or
 * from a message plus its cause. Unlike the blocked-version exception, it does not override
 * getErrorCode, so its code is whatever DomainException supplies.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.exception
{
	[Serializable]
	public class InvalidCompatibilityVersionException : com.intuit.services.fs.common.exception.DomainException
	{
		[LineNumberTable(new byte[] { 159, 165, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InvalidCompatibilityVersionException(String message)
			: base(message)
		{
		}

		[LineNumberTable(new byte[] { 159, 176, 106 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InvalidCompatibilityVersionException(String message, Exception cause)
			: base(message, cause)
		{
		}

		private const long serialVersionUID = 1L;

		/// <summary>
		/// Lets .NET serialization recreate the exception.
		/// </summary>
		[HideFromJava]
		protected InvalidCompatibilityVersionException(SerializationInfo b, StreamingContext c)
			: base(b, c)
		{
		}
	}
}
