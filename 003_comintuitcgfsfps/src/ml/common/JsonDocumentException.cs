/*
 * Defines a JSON-specific exception type with no state or behavior of its own. Each constructor
 * passes its message, cause, or both straight to DocumentException, so callers can catch JSON
 * failures separately or through the base type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.ml.common
{
	[global::IKVM.Attributes.SourceFile("JsonDocumentException.java")]
	[Serializable]
	public class JsonDocumentException : DocumentException
	{
		
		private const long serialVersionUID = -2099037105256226032L;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(21)]
		public JsonDocumentException(global::System.Exception cause):base((global::System.Exception) cause)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(25)]
		public JsonDocumentException(string message):base((string) message)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(29)]
		public JsonDocumentException(string message, global::System.Exception cause):base((string) message, (global::System.Exception) cause)
		{
		}
		
		/// <summary>
		/// Rebuilds an instance from SerializationInfo during .NET deserialization, which the
		/// Serializable attribute relies on. HideFromJava keeps it out of the Java-visible
		/// constructors.
		/// </summary>
		[HideFromJava]
		protected JsonDocumentException(SerializationInfo b, StreamingContext c) : base(b, c)
		{
		}
	}
}
