/*
 * Enum of the four people a signature field can belong to, built as a subclass of java.lang.Enum.
 * The static constructor creates the four instances with ordinals 0 to 3 and puts them in
 * allValues. The properties and values() all hand out those same instances, so reference
 * comparison works, and NONE returns the very instance OTHER does. Each instance also carries a
 * lowercase text that toString returns. fromString passes a copy of the constants to
 * StringUtil.enumOf, while valueOf looks up by the upper-case constant name through the base
 * class.
 */
using System;
using java.lang;
using java.util;
using Enum = java.lang.Enum;

namespace com.intuit.cg.fs.fps.api.signature
{
	[Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/api/signature/SignaturePerson;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	public sealed class SignaturePerson : Enum
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static SignaturePerson PRIMARY
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return primaryInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static SignaturePerson SECONDARY
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return secondaryInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static SignaturePerson PREPARER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return preparerInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static SignaturePerson OTHER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return otherInstance;
			}
		}

		/// <summary>
		/// Backing fields for the public properties. Only the static constructor sets them, and
		/// they are internal, so code elsewhere in the assembly can read them directly.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static SignaturePerson primaryInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static SignaturePerson secondaryInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static SignaturePerson preparerInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static SignaturePerson otherInstance;

		/// <summary>
		/// Lowercase text for each constant, used only by toString. For example, PRIMARY has the
		/// name "PRIMARY" and the value "primary".
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
		private string value;

		/// <summary>
		/// Master array in declaration order. values() hands out only clones of it, so callers
		/// cannot overwrite the shared slots.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static SignaturePerson[] allValues;

		/// <summary>
		/// The person of a signature field whose print format names none (no particular signer).
		/// </summary>
		public static SignaturePerson NONE => OTHER;

		/// <summary>
		/// The empty body still makes the static constructor run first, so all four constants exist
		/// when this returns.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Each call clones the array through values() before handing it to enumOf. How the string
		/// is matched, and what null or empty input gives, is decided there; the result comes back
		/// as an Optional.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/api/signature/SignaturePerson;>;")]
		[global::IKVM.Attributes.LineNumberTable(32)]
		public static Optional fromString(string value)
		{
			return com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
		}

		/// <summary>
		/// Returns a new array on every call, in order PRIMARY, SECONDARY, PREPARER, OTHER. The
		/// clone is shallow, so its elements are the shared constants, but reordering the array
		/// does not affect them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(16)]
		public static SignaturePerson[] values()
		{
			return (SignaturePerson[])allValues.Clone();
		}

		/// <summary>
		/// name and ordinal go to the java.lang.Enum base, which supplies name() and ordinal();
		/// value only feeds toString.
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
		private SignaturePerson(string name, int ordinal, string value)
			: base(name, ordinal)
		{
			SignaturePerson _ = this;
			this.value = value;
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Looks up by constant name, not by the lowercase value: "PREPARER" finds PREPARER, but
		/// "preparer" is no constant name. java.lang.Enum.valueOf throws IllegalArgumentException
		/// when no constant has that name.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(16)]
		public static SignaturePerson valueOf(string name)
		{
			return (SignaturePerson)Enum.valueOf(global::ikvm.@internal.ClassLiteral<SignaturePerson>.Value, (string)name);
		}

		/// <summary>
		/// Returns the lowercase value rather than the constant name, so logging or string
		/// concatenation shows, for example, "secondary"; name() still gives "SECONDARY".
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
		static SignaturePerson()
		{
			// The ordinals passed here match each instance's position in allValues and in __Enum:
			// PRIMARY is 0 and OTHER is 3.
			primaryInstance = new SignaturePerson("PRIMARY", 0, "primary");
			secondaryInstance = new SignaturePerson("SECONDARY", 1, "secondary");
			preparerInstance = new SignaturePerson("PREPARER", 2, "preparer");
			otherInstance = new SignaturePerson("OTHER", 3, "other");
			// Built only after all four instances exist, so no slot is null.
			allValues = new SignaturePerson[4]
			{
				primaryInstance,
				secondaryInstance,
				preparerInstance,
				otherInstance
			};
		}

		/// <summary>
		/// Plain .NET enum listing the same four constants in the same order, so its numbers 0 to 3
		/// equal the ordinals set above.
		/// </summary>
		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			PRIMARY,
			SECONDARY,
			PREPARER,
			OTHER
		}
	}
}
