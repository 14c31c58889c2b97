/*
 * Defines three field security levels as a Java-style enum, each carrying a string value that
 * toString returns in place of the constant name. The static constructor creates the constants and
 * records them for values(). It then indexes them by their string values in STRING_TO_ENUM, which
 * fromString reads. getAttributes writes that value under the security attribute for every level
 * except PUBLIC.
 */
using System;

namespace com.intuit.cg.fs.fps.security
{
    using IKVM.Attributes;
    using System.Runtime.CompilerServices;
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;

	[Serializable]
	[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Enum | Modifiers.Public), Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/security/FieldSecurity;>;")]
	public sealed class FieldSecurity : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static readonly FieldSecurity PUBLIC;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static readonly FieldSecurity SECURE;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static readonly FieldSecurity SENSITIVE;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FieldSecurity[] enumValues;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
		private string value;
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/security/FieldSecurity;>;")]
		private static java.util.Map STRING_TO_ENUM;

        /// <summary>
        /// Ordinals follow construction order: PUBLIC 0, SENSITIVE 1, SECURE 2.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 178, 106, 103 }), MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/String;)V")]
		private FieldSecurity(string name, int ordinal, string value) : base(name, ordinal)
		{
			this.value = value;
		}

		public sealed override string toString()
		{
			return value;
		}

        [LineNumberTable(19), MethodImpl(MethodImplOptions.NoInlining)]
		public static FieldSecurity[] values()
		{
			// Returns a copy, so callers cannot replace or reorder entries in the shared array.
			return (FieldSecurity[])enumValues.Clone();
		}

        [LineNumberTable(new byte[] { 17, 139, 146 }), MethodImpl(MethodImplOptions.NoInlining)]
        public AttributeCollector getAttributes(AttributeCollector attributes)
		{
			// PUBLIC adds nothing, and the same collector is returned in both cases.
			if (this != PUBLIC)
			{
				attributes.addAttribute("security", this.toString());
			}
			return attributes;
		}

        [LineNumberTable(47), MethodImpl(MethodImplOptions.NoInlining)]
        public static FieldSecurity fromString(string symbol)
		{
			// Looks up by value rather than name, so secure gives SECURE; a symbol that is not a
			// key gives null.
			return (FieldSecurity)STRING_TO_ENUM.get(symbol);
		}

        [LineNumberTable(19), MethodImpl(MethodImplOptions.NoInlining)]
        public static FieldSecurity valueOf(string name)
		{
			// Matches the constant name instead, so SECURE gives SECURE; an unknown name throws,
			// as Java enum valueOf does.
			return (FieldSecurity)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FieldSecurity>.Value, name);
		}

        [LineNumberTable(new byte[] { 159, 163, 31, 32, 255, 4, 70, 202, 150, 18, 198 })]
		static FieldSecurity()
		{
			PUBLIC = new FieldSecurity("PUBLIC", 0, "");
			SENSITIVE = new FieldSecurity("SENSITIVE", 1, "sensitive");
			SECURE = new FieldSecurity("SECURE", 2, "secure");
			// enumValues must be filled before the loop, because values() clones it.
			enumValues = new FieldSecurity[]{PUBLIC, SENSITIVE, SECURE};
			STRING_TO_ENUM = new java.util.HashMap();
			foreach (FieldSecurity security in values())
			{
				// Keys are the toString values, which are the same strings fromString must
				// receive.
				STRING_TO_ENUM.put(security.toString(), security);
			}
		}
	}

}
