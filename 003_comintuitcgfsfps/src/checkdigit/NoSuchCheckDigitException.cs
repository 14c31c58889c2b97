/*
 * Message-only subtype of CheckDigitException that callers can catch apart from the invalid-input
 * case.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using System.Runtime.Serialization;

namespace com.intuit.cg.fs.fps.checkdigit
{
	[Serializable]
	public class NoSuchCheckDigitException : CheckDigitException
	{
		/// <summary>
		/// Fixed Java serialization version for this exception type.
		/// </summary>
		private const long serialVersionUID = 1L;

		[LineNumberTable(new byte[]
		{
			159, 164, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoSuchCheckDigitException(string message) : base(message)
		{
		}

		/// <summary>
		/// Lets .NET serialization rebuild the exception; hidden from the Java side.
		/// </summary>
		[HideFromJava]
		protected NoSuchCheckDigitException(SerializationInfo b, StreamingContext c)
			: base(b, c)
		{
		}
	}
}
