/*
 * Root of the check-digit exception family: a message-only Java-style checked exception that the
 * subclasses extend so callers can catch all check-digit failures together.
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
	public class CheckDigitException : java.lang.Exception
	{
		/// <summary>
		/// Fixed Java serialization version for this exception type.
		/// </summary>
		private const long serialVersionUID = 1L;

		[LineNumberTable(new byte[]
		{
			159, 165, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CheckDigitException(string message) : base(message)
		{
		}

		/// <summary>
		/// Lets .NET serialization rebuild the exception; hidden from the Java side.
		/// </summary>
		[HideFromJava]
		protected CheckDigitException(SerializationInfo b, StreamingContext c)
			: base(b, c)
		{
		}
	}
}
