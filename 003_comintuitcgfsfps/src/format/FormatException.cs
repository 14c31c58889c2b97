/*
 * Domain exception for formatting failures, with constructors for a message alone, a message with
 * its underlying cause, and the serialization form.
 */
#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.format
{
	[global::System.Serializable]
	public class FormatException : global::com.intuit.services.fs.common.exception.DomainException
	{
		private const long serialVersionUID = 1L;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 164, 105 })]
		public FormatException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Keeps the original exception as the cause so the first failure stays reachable from the
		/// wrapper.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 169, 106 })]
		public FormatException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		/// <summary>
		/// Lets the standard serialization machinery rebuild the exception from stored data,
		/// passing it straight to the base.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		protected FormatException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}

#pragma warning restore 1591
