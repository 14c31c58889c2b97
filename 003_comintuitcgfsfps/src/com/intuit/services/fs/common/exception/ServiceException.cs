/*
 * Defines a service exception that carries a verbose flag and a numeric error code, plus a nested
 * Java-style enum of error codes. Constructors without a verbose argument set the flag to true,
 * while the overloads that take one store it unchanged. The base getErrorCode reads
 * UNKNOWN_ERROR_CODE through the enum's static getter, so the enum's static constructor has
 * already built every constant before the code is read. Both isVerbose and getErrorCode are
 * virtual, so subclasses can supply their own flag or code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using ikvm.@internal;

namespace com.intuit.services.fs.common.exception
{
	[Serializable]
	public class ServiceException : java.lang.Exception
	{
		private const long serialVersionUID = 3431141201578676656L;

		/// <summary>
		/// Held as a boxed Boolean rather than a bool, so it can be null when a caller passes null
		/// to an explicit-flag constructor, and isVerbose returns that null as is.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private java.lang.Boolean verbose;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			17,
			105,
			108
		})]
		public ServiceException(System.Exception cause) : base(cause)
		{
			// Constructors without a verbose argument default the flag to true.
			verbose = java.lang.Boolean.valueOf(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			6,
			105,
			108
		})]
		public ServiceException(string message) : base(message)
		{
			verbose = java.lang.Boolean.valueOf(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			30,
			106,
			108
		})]
		public ServiceException(string message, System.Exception cause) : base(message, cause)
		{
			verbose = java.lang.Boolean.valueOf(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			41,
			105,
			103
		})]
		public ServiceException(string message, java.lang.Boolean verbose) : base(message)
		{
			// Stores the caller's flag unchanged, including null.
			this.verbose = verbose;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			52,
			105,
			103
		})]
		public ServiceException(System.Exception cause, java.lang.Boolean verbose) : base(cause)
		{
			this.verbose = verbose;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			65,
			106,
			103
		})]
		public ServiceException(string message, System.Exception cause, java.lang.Boolean verbose) : base(message, cause)
		{
			this.verbose = verbose;
		}

		/// <summary>
		/// Callers that unbox the result must handle null.
		/// </summary>
		public virtual java.lang.Boolean isVerbose()
		{
			return verbose;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(136)]
		public virtual int getErrorCode()
		{
			// Returns -1, because the static constructor builds UNKNOWN_ERROR_CODE with code -1;
			// subclasses override this to report their own code.
			return ErrorCode.UNKNOWN_ERROR_CODE.getCode();
		}

		/// <summary>
		/// Runtime serialization constructor: the base restores the message and cause, and the
		/// empty body leaves verbose at its default of null.
		/// </summary>
		[HideFromJava]
		protected ServiceException(SerializationInfo b, StreamingContext c) : base(b, c)
		{}

		[Serializable]
		[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lcom/intuit/services/fs/common/exception/ServiceException$ErrorCode;>;")]
		[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		public sealed class ErrorCode : java.lang.Enum
		{
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static ErrorCode unknownErrorCode;
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static ErrorCode blockedContentVersionErrorCode;
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static ErrorCode unsupportedContentVersionErrorCode;
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static ErrorCode invalidFormsetRequestErrorCode;

			/// <summary>
			/// The reported code is separate from the ordinal: ordinal 0 maps to -1, and ordinals 1
			/// to 3 map to codes 1 to 3.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private int code;

			/// <summary>
			/// Kept in ordinal order; values clones it rather than handing out the shared array.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			private static ErrorCode[] allValues;

			[Serializable]
			[HideFromJava]
			public enum __Enum
			{
				/// <summary>
				/// These numbers are ordinals, not getCode values, so UNKNOWN_ERROR_CODE is 0 here
				/// but getCode returns -1 for it.
				/// </summary>
				UNKNOWN_ERROR_CODE = 0,
				BLOCKED_CONTENT_VERSION_ERROR_CODE = 1,
				UNSUPPORTED_CONTENT_VERSION_ERROR_CODE = 2,
				INVALID_FORMSET_REQUEST_ERROR_CODE = 3,
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void ensureInitialized()
			{}

			public int getCode()
			{
				return code;
			}

			/// <summary>
			/// Takes the constant's name b, its ordinal c and its reported code d; the name and
			/// ordinal go to java.lang.Enum.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				159,
				175,
				106,
				103
			})]
			[Signature("(I)V")]
			private ErrorCode(string b, int c, int d) : base(b, c)
			{
				code = d;
				GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(21)]
			public static ErrorCode[] values()
			{
				// Returns a fresh copy on each call, so a caller writing into the result cannot
				// change later results.
				return (ErrorCode[])allValues.Clone();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(21)]
			public static ErrorCode valueOf(string name)
			{
				// Matches the exact constant name, for example
				// "BLOCKED_CONTENT_VERSION_ERROR_CODE" gives code 1; java.lang.Enum.valueOf throws
				// for a name that matches no constant.
				return (ErrorCode)java.lang.Enum.valueOf(ClassLiteral<ErrorCode>.Value, name);
			}

			[LineNumberTable(new byte[]
			{
				159,
				167,
				113,
				113,
				113,
				241,
				57
			})]
			static ErrorCode()
			{
				// Ordinals are assigned in declaration order and must line up with __Enum and with
				// the order of allValues.
				unknownErrorCode = new ErrorCode("UNKNOWN_ERROR_CODE", 0, -1);
				blockedContentVersionErrorCode = new ErrorCode("BLOCKED_CONTENT_VERSION_ERROR_CODE", 1, 1);
				unsupportedContentVersionErrorCode = new ErrorCode("UNSUPPORTED_CONTENT_VERSION_ERROR_CODE", 2, 2);
				invalidFormsetRequestErrorCode = new ErrorCode("INVALID_FORMSET_REQUEST_ERROR_CODE", 3, 3);
				allValues = new ErrorCode[]
				{
					unknownErrorCode,
					blockedContentVersionErrorCode,
					unsupportedContentVersionErrorCode,
					invalidFormsetRequestErrorCode
				};
			}

			/// <summary>
			/// Each getter returns the instance built in the static constructor, so every read
			/// yields the same object and identity comparison is reliable.
			/// </summary>
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static ErrorCode UNKNOWN_ERROR_CODE
			{
				[HideFromJava]
				get
				{
					return unknownErrorCode;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static ErrorCode BLOCKED_CONTENT_VERSION_ERROR_CODE
			{
				[HideFromJava]
				get
				{
					return blockedContentVersionErrorCode;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static ErrorCode UNSUPPORTED_CONTENT_VERSION_ERROR_CODE
			{
				[HideFromJava]
				get
				{
					return unsupportedContentVersionErrorCode;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static ErrorCode INVALID_FORMSET_REQUEST_ERROR_CODE
			{
				[HideFromJava]
				get
				{
					return invalidFormsetRequestErrorCode;
				}
			}
		}
	}
}
