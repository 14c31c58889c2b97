/*
 * Signals a document failure during XML handling. Its constructors take a message, a cause or both
 * and pass them to the base document exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.ml.common
{
	[Serializable]
	public class XmlDocumentException : DocumentException
	{
		[LineNumberTable(new byte[] { 159, 186, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public XmlDocumentException(System.Exception cause) : base(cause)
		{
		}

		[LineNumberTable(new byte[] { 159, 176, 106 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public XmlDocumentException(string message, System.Exception cause) : base(message, cause)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 165, 105 })]
		public XmlDocumentException(string message) : base(message)
		{
		}

		/// <summary>
		/// Keep this serialization version number unchanged so that instances serialized earlier
		/// stay compatible.
		/// </summary>
		private const long serialVersionUID = 3781862634656450046L;

		/// <summary>
		/// Restores the exception from serialized data, and the base class reads the stored state.
		/// </summary>
		[HideFromJava]
		protected XmlDocumentException(SerializationInfo b, StreamingContext c) : base(b, c)
		{
		}
	}
}
