/*
 * Enum of what a signature field asks for: a signature, a date, initials or something else. It is
 * built on java.lang.Enum in the same way as SignaturePerson. The static constructor makes the
 * four instances with ordinals 0 to 3 and stores them in allValues. The properties, values() and
 * JUST_TO_PRINT_TODAY all return those shared instances, and JUST_TO_PRINT_TODAY gives the very
 * one DATE does. toString yields each constant's lowercase text, fromString hands a copy of the
 * constants to StringUtil.enumOf, and valueOf resolves the upper-case name through the base class.
 */
using System;
using java.lang;
using java.util;
using Enum = java.lang.Enum;

namespace com.intuit.cg.fs.fps.api.signature
{
	[Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/api/signature/SignatureType;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	public sealed class SignatureType : Enum
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static SignatureType SIGNATURE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return signatureInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static SignatureType DATE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return dateInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static SignatureType INITIALS
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return initialsInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static SignatureType OTHER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return otherInstance;
			}
		}

		/// <summary>
		/// Only the static constructor assigns these. They are internal, so other code in the
		/// assembly can reach them without the properties.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static SignatureType signatureInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static SignatureType dateInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static SignatureType initialsInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static SignatureType otherInstance;

		/// <summary>
		/// Lowercase text per constant, returned by toString. SignatureType.OTHER and
		/// SignaturePerson.OTHER both print "other" but are different types and never equal.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
		private string value;

		/// <summary>
		/// Declaration-ordered store of the constants. Only clones leave this class, so the shared
		/// array itself stays unchanged.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static SignatureType[] allValues;

		/// <summary>
		/// The type a signature field gets when the print format names none: it only prints
		/// today's date.
		/// </summary>
		public static SignatureType JUST_TO_PRINT_TODAY => DATE;

		/// <summary>
		/// Calling it runs the static constructor first, so the constants are built even though the
		/// body is empty.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/api/signature/SignatureType;>;")]
		[global::IKVM.Attributes.LineNumberTable(32)]
		public static Optional fromString(string value)
		{
			// values() makes a fresh copy for every lookup. Matching rules and the result for null
			// or empty text belong to enumOf, and the result comes back as an Optional.
			return com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(16)]
		public static SignatureType[] values()
		{
			// New shallow copy in order SIGNATURE, DATE, INITIALS, OTHER. Its elements are the
			// shared constants, but changing the array leaves allValues alone.
			return (SignatureType[])allValues.Clone();
		}

		/// <summary>
		/// name and ordinal are handed to java.lang.Enum for name() and ordinal(), and value is
		/// kept for toString.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			168,
			106,
			103
		})]
		private SignatureType(string name, int ordinal, string value)
			: base(name, ordinal)
		{
			SignatureType _ = this;
			this.value = value;
			GC.KeepAlive(this);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(16)]
		public static SignatureType valueOf(string name)
		{
			// Resolves by constant name: "DATE" gives DATE, but "date" matches no name, and
			// java.lang.Enum.valueOf then throws IllegalArgumentException.
			return (SignatureType)Enum.valueOf(global::ikvm.@internal.ClassLiteral<SignatureType>.Value, (string)name);
		}

		/// <summary>
		/// Gives the lowercase value, for example "initials" for INITIALS, not the name; call
		/// name() for "INITIALS".
		/// </summary>
		public sealed override string toString()
		{
			return value;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			160,
			117,
			117,
			117,
			245,
			59
		})]
		static SignatureType()
		{
			// Ordinals 0 to 3 follow declaration order and equal the positions in allValues and in
			// __Enum.
			signatureInstance = new SignatureType("SIGNATURE", 0, "signature");
			dateInstance = new SignatureType("DATE", 1, "date");
			initialsInstance = new SignatureType("INITIALS", 2, "initials");
			otherInstance = new SignatureType("OTHER", 3, "other");
			// Filled after every instance is created, so values() never returns a null element.
			allValues = new SignatureType[4]
			{
				signatureInstance,
				dateInstance,
				initialsInstance,
				otherInstance
			};
		}

		/// <summary>
		/// .NET enum with the same four members in the same order, so its numeric values equal the
		/// ordinals.
		/// </summary>
		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			SIGNATURE,
			DATE,
			INITIALS,
			OTHER
		}
	}
}
