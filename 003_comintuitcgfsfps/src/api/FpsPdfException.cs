/*
 * Defines the unchecked exception that the failure variant of FpsPdfResult carries. Each
 * constructor forwards its message, cause, or both unchanged to java.lang.RuntimeException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using com.intuit.cg.fs.fps.api;

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.api
{
	[Serializable]
	public class FpsPdfException : java.lang.RuntimeException
	{
		private const long serialVersionUID = 1L;

		[LineNumberTable(new byte[] { 159, 165, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FpsPdfException(string message)
		    : base(message)
		{
		}

		[LineNumberTable(new byte[] { 159, 174, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FpsPdfException(Exception cause)
		    : base(cause)
		{
		}

		[LineNumberTable(new byte[] { 159, 183, 106 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FpsPdfException(string message, Exception cause)
		    : base(message, cause)
		{
		}

		/// <summary>
		/// Lets .NET serialization rebuild the exception from SerializationInfo. It is hidden from
		/// the Java side, so only .NET serializers reach it.
		/// </summary>
		[HideFromJava]
		protected FpsPdfException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
