/*
 * A Java-style enum of four print-format constants, each carrying a lower camel-case text that
 * toString returns in place of the constant name. The static constructor builds the four instances
 * in ordinal order, keeps them in internal fields and in the allValues array, and the public
 * properties return those fields. values() hands out a copy of that array, and fromString passes
 * the copy with a text to StringUtil.enumOf, returning its Optional result. valueOf looks up by
 * the upper-case constant name through java.lang.Enum instead.
 */
namespace com.intuit.cg.fs.fps.ml.printformat
{
	[global::System.Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/printformat/PfmlSpecial;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	public sealed class PfmlSpecial : global::java.lang.Enum
	{
		/// <summary>
		/// The body is empty; the instances are created in the static constructor at the end of the
		/// class, not here.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		
		/// <summary>
		/// Each of the four properties returns the internal field of the same constant, so every
		/// access yields the one shared instance built by the static constructor.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial BLANK_AS_ZERO
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial.blankAsZero;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial ZERO_AS_BLANK
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial.zeroAsBlank;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial ZERO_OR_BLANK_AS_NONE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial.zeroOrBlankAsNone;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial NONE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial.none;
			}
		}
		
		/// <summary>
		/// The lookup rules belong to StringUtil.enumOf; this method supplies a fresh array from
		/// values() and the caller's text, and returns the Optional that enumOf gives back.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/printformat/PfmlSpecial;" +
			">;")]
		[global::IKVM.Attributes.LineNumberTable(40)]
		public static global::java.util.Optional fromString(string value)
		{
			return global::com.intuit.cg.fs.fps.util.StringUtil.enumOf(com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial.values(), value);
		}
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(18)]
		public static global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial[] values()
		{
			// Clone makes a new array on each call, so a caller that reorders or overwrites
			// entries leaves allValues intact; the elements are still the shared instances.
			return (global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial[])global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial.allValues.Clone();
		}
		
		/// <summary>
		/// The members follow the same order as the ordinals 0 to 3 given in the static constructor
		/// and the order of allValues.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			BLANK_AS_ZERO,
			ZERO_AS_BLANK,
			ZERO_OR_BLANK_AS_NONE,
			NONE,
		}
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 170, 106, 103
		})]
		private PfmlSpecial(string @string, int num, string value) : 
				base(@string, num)
		{
			this.value = value;
			global::System.GC.KeepAlive(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(18)]
		public static global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial valueOf(string name)
		{
			// This matches the constant name, so "ZERO_AS_BLANK" resolves but "zeroAsBlank" does
			// not; java.lang.Enum.valueOf throws IllegalArgumentException for a name that matches
			// no constant.
			return (com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial>.Value, name);
		}
		
		/// <summary>
		/// For example, ZERO_OR_BLANK_AS_NONE prints as "zeroOrBlankAsNone", not as its constant
		/// name.
		/// </summary>
		public override string toString()
		{
			return value;
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial blankAsZero;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial zeroAsBlank;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial zeroOrBlankAsNone;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial none;
		
		/// <summary>
		/// Set once in the constructor and read only by toString.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string value;
		
		/// <summary>
		/// Holds the constants by ordinal, index 0 to 3, and is only read through the copy made in
		/// values().
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial[] allValues;
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 162, 117, 117, 117, 245, 59
		})]
		static PfmlSpecial()
		{
			// Each ordinal has to equal the instance's index in allValues and its position in
			// __Enum, or ordinal-based lookups would disagree with the array.
			blankAsZero = new global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial("BLANK_AS_ZERO", 0, "blankAsZero");
			zeroAsBlank = new global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial("ZERO_AS_BLANK", 1, "zeroAsBlank");
			zeroOrBlankAsNone = new global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial("ZERO_OR_BLANK_AS_NONE", 2, "zeroOrBlankAsNone");
			none = new global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial("NONE", 3, "none");
			// The array is filled last, after all four fields are assigned, so none of its entries
			// is null.
			allValues = new global::com.intuit.cg.fs.fps.ml.printformat.PfmlSpecial[] { blankAsZero, zeroAsBlank, zeroOrBlankAsNone, none };
		}
	}
}
