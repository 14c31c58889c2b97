/*
 * Defines an unchecked exception type that derives from java.lang.RuntimeException. Its three
 * public constructors accept a message, a cause, or both, and each passes its arguments straight
 * to the base class without adding state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.api
{

	/// <summary>
	/// Serializable and the protected SerializationInfo constructor below let .NET serialization
	/// rebuild an instance of this exception.
	/// </summary>
	[Serializable]
	public class FpsPrintListException : java.lang.RuntimeException
	{

		/// <summary>
		/// Java serialization uses this value to check that stored instances are compatible, so
		/// changing it would break reading instances stored earlier.
		/// </summary>
		private const long serialVersionUID = 1L;

		// <editor-fold defaultstate="collapsed" desc="Constructors">

		/// <summary>
		/// Constructor, auto-generated </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 165, 105})]
		public FpsPrintListException(string message) : base(message)
		{
		}

		/// <summary>
		/// Constructor, auto-generated </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 174, 105})]
		public FpsPrintListException(Exception cause) : base(cause)
		{
		}

		/// <summary>
		/// Constructor, auto-generated </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 183, 106})]
		public FpsPrintListException(string message, Exception cause) : base(message, cause)
		{
		}

		// </editor-fold>

		// <editor-fold defaultstate="collapsed" desc="Standard">

		[HideFromJava]
		protected FpsPrintListException(SerializationInfo b, StreamingContext c) : base(b, c)
		{
		}

		// </editor-fold>

	}

}
