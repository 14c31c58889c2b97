/*
 * Message-only subtype of CheckDigitException for rejected input; NYIndividualSSN.transform
 * declares it as thrown when its length check fails.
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
	public class InvalidCheckDigitInputException : CheckDigitException
	{
		/// <summary>
		/// Fixed Java serialization version, kept separate from the parent's.
		/// </summary>
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 164, 105
		})]
		public InvalidCheckDigitInputException(string message) : base(message)
		{
		}

		/// <summary>
		/// Lets .NET serialization rebuild the exception; hidden from the Java side.
		/// </summary>
		[HideFromJava]
		protected InvalidCheckDigitInputException(SerializationInfo b, StreamingContext c)
			: base(b, c)
		{
		}
	}
}
