/*
 * Defines a runtime exception whose only public constructor takes both a message and an underlying
 * cause.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.api.zip
{

	[Serializable]
	public class ZipDocumentException : java.lang.RuntimeException
	{

		private const long serialVersionUID = 1L;

		/// <summary>
		/// Constructor, auto-generated </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 167, 106})]
		public ZipDocumentException(string message, Exception cause) : base(message, cause)
		{
		}

		/// <summary>
		/// Serves .NET deserialization; HideFromJava keeps this constructor out of the Java-facing
		/// view of the class.
		/// </summary>
		[HideFromJava]
		protected ZipDocumentException(SerializationInfo b, StreamingContext c) : base(b, c)
		{
		}
	}

}
