/*
 * Defines a fixed set of fifteen form field types as a java.lang.Enum subclass running on the IKVM
 * runtime, and gives each one a default fill-all pattern string. The static constructor builds
 * every constant with its name, ordinal and pattern, then fills allValues and, from it, a
 * name-keyed LOOKUP map, so the map depends on allValues being set first. Callers resolve a type
 * by name in one of two ways: fromString maps null to Text and returns null for unknown names,
 * while valueOf defers to java.lang.Enum. collectAttributes writes the constant's name into an
 * attribute collector as an xsi:type attribute. The public static properties and the nested __Enum
 * expose the same constants to C# code in ordinal order.
 */
using System;

namespace com.intuit.cg.fs.fps.ml.form
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/form/FmlFieldType;>;")]
	[Serializable]
	public sealed class FmlFieldType : global::java.lang.Enum
	{
		/// <summary>
		/// Backing field for the Boolean constant, assigned once in the static constructor with
		/// ordinal 0 and pattern "true", which is the same pattern Checkbox uses.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType booleanValue;

		/// <summary>
		/// Backing field for CreditCard, ordinal 1; its pattern "9999(9){11}" is the only one that
		/// contains a brace quantifier.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType creditCardValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType dateValue;

		/// <summary>
		/// Day and Year are both built with the pattern "9999", so the pattern alone does not tell
		/// them apart.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType dayValue;

		/// <summary>
		/// EIN, Money, SSN, TIN and Zip all share the pattern "999999999"; code that needs the type
		/// must keep the constant, not just its pattern.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType einValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType moneyValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType monthValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType numberValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType phoneValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType ssnValue;

		/// <summary>
		/// Text is the fallback fromString returns for a null name, and its pattern "(X)*" is the
		/// only one that uses X.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType textValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType tinValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType yearValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType zipValue;

		/// <summary>
		/// Checkbox is ordinal 14 and sits last in allValues, so its position there matches its
		/// ordinal like every other constant.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType checkboxValue;

		/// <summary>
		/// Per-constant pattern set once by the private constructor; nothing in this class changes
		/// it afterwards, and getDefaultFillAllPattern returns it as is.
		/// </summary>
		private string defaultFillAllPattern;

		/// <summary>
		/// Compile-time constant, so any code that references it gets the value "type" inlined at
		/// its own build.
		/// </summary>
		public const string TAG = "type";

		/// <summary>
		/// Maps each constant's name() to the constant, e.g. "SSN" to ssnValue. Because it is a
		/// HashMap, keys match case-sensitively and a miss gives null rather than an exception.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/form/FmlFieldType;>;")]
		private static global::java.util.Map LOOKUP;

		/// <summary>
		/// Master array in ordinal order; values() hands out clones so callers cannot reorder or
		/// overwrite it, and the LOOKUP loop reads it through values().
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType[] allValues;

		/// <summary>
		/// Resolves a name through LOOKUP with three outcomes: null input returns Text, an exact
		/// name such as "Zip" returns zipValue, and any other string such as "zip" returns null
		/// because HashMap.get finds no key. Callers must handle a null result for non-null names
		/// that are not recognized.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(73)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType fromString(string value)
		{
			return (value != null) ? ((global::com.intuit.cg.fs.fps.ml.form.FmlFieldType)global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.LOOKUP.get(value)) : com.intuit.cg.fs.fps.ml.form.FmlFieldType.textValue;
		}

		/// <summary>
		/// Returns the pattern given at construction, e.g. "(9)*" for Number or "99999999" for
		/// Date.
		/// </summary>
		public string getDefaultFillAllPattern()
		{
			return defaultFillAllPattern;
		}

		/// <summary>
		/// Adds one attribute named "xsi:type" whose value is the constant's name(), e.g.
		/// "CreditCard" for creditCardValue, and returns the same collector so calls can be
		/// chained. A null collector makes the instance call throw a NullReferenceException.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 34, 114 })]
		public global::com.intuit.cg.fs.fps.ml.common.AttributeCollector collectAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeCollector attributes)
		{
			attributes.addAttribute("xsi:type", name());
			return attributes;
		}

		/// <summary>
		/// Private, so the fifteen constants built in the static constructor are the only
		/// instances; b and c go to java.lang.Enum as name and ordinal, and d becomes the fill-all
		/// pattern.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 184, 106, 103 })]
		private FmlFieldType(string b, int c, string d) : base(b, c)
		{
			defaultFillAllPattern = d;
		}

		/// <summary>
		/// Returns a fresh clone of allValues on each call, ordered from Boolean to Checkbox;
		/// changing the returned array has no effect on later calls or on LOOKUP.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(18)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType[] values()
		{
			return (global::com.intuit.cg.fs.fps.ml.form.FmlFieldType[])com.intuit.cg.fs.fps.ml.form.FmlFieldType.allValues.Clone();
		}

		/// <summary>
		/// Delegates to java.lang.Enum.valueOf with this class as the enum type. Unlike fromString,
		/// an unknown name throws IllegalArgumentException and a null name throws
		/// NullPointerException.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(18)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType valueOf(string name)
		{
			return (global::com.intuit.cg.fs.fps.ml.form.FmlFieldType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.ml.form.FmlFieldType>.Value, name);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 162, 117, 117, 117, 117, 117, 117, 117, 117, 117, 118, 118, 118, 118, 182, 246, 46, 255, 107, 102, 170, 147, 18, 198 })]
		static FmlFieldType()
		{
			// Each constant gets its name, an ordinal equal to its position in allValues below,
			// and its pattern; the name given here is what name(), the LOOKUP keys and the
			// xsi:type attribute all use.
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.booleanValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("Boolean", 0, "true");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.creditCardValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("CreditCard", 1, "9999(9){11}");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.dateValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("Date", 2, "99999999");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.dayValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("Day", 3, "9999");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.einValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("EIN", 4, "999999999");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.moneyValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("Money", 5, "999999999");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.monthValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("Month", 6, "999999");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.numberValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("Number", 7, "(9)*");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.phoneValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("Phone", 8, "9999999999");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.ssnValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("SSN", 9, "999999999");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.textValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("Text", 10, "(X)*");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.tinValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("TIN", 11, "999999999");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.yearValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("Year", 12, "9999");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.zipValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("Zip", 13, "999999999");
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.checkboxValue = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType("Checkbox", 14, "true");
			// allValues must be assigned before the LOOKUP loop, because that loop calls values(),
			// which clones allValues; reversing the order would make values() fail on a null
			// array.
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.allValues = new global::com.intuit.cg.fs.fps.ml.form.FmlFieldType[]
			{
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.booleanValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.creditCardValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.dateValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.dayValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.einValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.moneyValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.monthValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.numberValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.phoneValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.ssnValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.textValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.tinValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.yearValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.zipValue,
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.checkboxValue
			};
			// LOOKUP starts empty here and is filled only by the loop below, so code calling
			// fromString after type initialization sees all fifteen entries.
			global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.LOOKUP = new global::java.util.HashMap();
			com.intuit.cg.fs.fps.ml.form.FmlFieldType[] array = com.intuit.cg.fs.fps.ml.form.FmlFieldType.values();
			int num = array.Length;
			int num2 = 0;
			// Puts each constant under its name(); the fifteen names are distinct, so no entry
			// overwrites another and the map ends with 15 entries.
			while (num2 < num)
			{
				global::com.intuit.cg.fs.fps.ml.form.FmlFieldType fmlFieldType = array[num2];
				com.intuit.cg.fs.fps.ml.form.FmlFieldType.LOOKUP.put(fmlFieldType.name(), fmlFieldType);
				num2++;
			}
		}

		/// <summary>
		/// Read-only C# view of booleanValue. Like the other properties below, it returns the same
		/// shared instance every time, so types can be compared by reference.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType Boolean
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.booleanValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType CreditCard
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.creditCardValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType Date
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.dateValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType Day
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.dayValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType EIN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.einValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType Money
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.moneyValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType Month
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.monthValue;
			}
		}

		/// <summary>
		/// Returns numberValue, whose pattern "(9)*" differs from Text's "(X)*" only in the
		/// repeated character.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType Number
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.numberValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType Phone
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.phoneValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType SSN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.ssnValue;
			}
		}

		/// <summary>
		/// Text is also what fromString returns for a null argument, so a result equal to Text
		/// cannot show whether the caller passed null or the name "Text".
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType Text
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.textValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType TIN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.tinValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType Year
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.yearValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType Zip
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.zipValue;
			}
		}

		/// <summary>
		/// Returns checkboxValue, which shares the pattern "true" with Boolean but has its own
		/// name, ordinal and LOOKUP entry.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlFieldType Checkbox
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return com.intuit.cg.fs.fps.ml.form.FmlFieldType.checkboxValue;
			}
		}

		/// <summary>
		/// Plain C# enum mirroring the fifteen constants. Its member order matches the ordinals 0
		/// to 14 given in the static constructor, so a constant's ordinal() equals the integer of
		/// the matching __Enum member.
		/// </summary>
		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			Boolean,
			CreditCard,
			Date,
			Day,
			EIN,
			Money,
			Month,
			Number,
			Phone,
			SSN,
			Text,
			TIN,
			Year,
			Zip,
			/// <summary>
			/// Checkbox is last both here and in allValues; adding or moving a constant in only one
			/// of the two lists would break that integer correspondence.
			/// </summary>
			Checkbox
		}
	}
}
