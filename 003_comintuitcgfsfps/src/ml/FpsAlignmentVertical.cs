/*
 * Defines three vertical alignments, TOP, CENTER and BOTTOM, as enum constants on java.lang.Enum,
 * each carrying a lowercase text and a float multiplier. The static constructor creates each
 * constant once with its name, ordinal, text and multiplier, and keeps them in allValues in
 * declaration order. The public properties return those shared instances and values returns a copy
 * of the array. fromString hands that copy, with the caller's text, to StringUtil.enumOf, which
 * yields an Optional.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;


#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.ml
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/FpsAlignmentVertical;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
	public sealed class FpsAlignmentVertical : java.lang.Enum
	{

		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Fixed per constant by the static constructor: 1 for TOP, 0.5 for CENTER and 0 for
		/// BOTTOM, so it falls from top to bottom in steps of one half.
		/// </summary>
		public float getMultiplier()
		{
			return multiplier;
		}

		/// <summary>
		/// b and c become the enum name and ordinal kept by java.lang.Enum; d is the text toString
		/// returns and e the value getMultiplier returns.
		/// </summary>
		[Signature("(Ljava/lang/String;F)V")]
		[LineNumberTable(new byte[] { 159, 165, 106, 103, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FpsAlignmentVertical(string b, int c, string d, float e)
			: base(b, c)
		{
			this.value = d;
			multiplier = (float)e;
			GC.KeepAlive((object)this);
		}

		/// <summary>
		/// Matches the exact constant name, so "BOTTOM" resolves while "bottom" throws
		/// IllegalArgumentException.
		/// </summary>
		[LineNumberTable(13)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FpsAlignmentVertical valueOf(string name)
		{
			return (FpsAlignmentVertical)(object)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<com.intuit.cg.fs.fps.ml.FpsAlignmentVertical>.Value, name);
		}

		[LineNumberTable(13)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FpsAlignmentVertical[] values()
		{
			// Copies the array so callers cannot change allValues through the result.
			return (FpsAlignmentVertical[])global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.allValues.Clone();
		}

		/// <summary>
		/// Returns the lowercase text, such as "top", not the constant name.
		/// </summary>
		public override string toString()
		{
			return value;
		}

		/// <summary>
		/// Matching rules, including what null or unknown input gives, live in StringUtil.enumOf;
		/// this method only supplies all three constants.
		/// </summary>
		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsAlignmentVertical;>;")]
		[LineNumberTable(40)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Optional fromString(string input)
		{
			return StringUtil.enumOf(values(), input);
		}

		/// <summary>
		/// Declaration order here fixes the ordinals 0 to 2 and the order of values.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 157, 122, 122, 250, 60 })]
		static FpsAlignmentVertical()
		{
			global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.top = new FpsAlignmentVertical("TOP", 0, "top", 1f);
			global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.center = new FpsAlignmentVertical("CENTER", 1, "center", 0.5f);
			global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.bottom = new FpsAlignmentVertical("BOTTOM", 2, "bottom", 0f);
			global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.allValues = new FpsAlignmentVertical[3]
			{
				global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.top,
				global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.center,
				global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.bottom
			};
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FpsAlignmentVertical top;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FpsAlignmentVertical center;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FpsAlignmentVertical bottom;

		private string value;

		private float multiplier;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FpsAlignmentVertical[] allValues;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FpsAlignmentVertical TOP
		{
			[HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.top;
			}
			
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FpsAlignmentVertical CENTER
		{
			[HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.center;
			}
			
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FpsAlignmentVertical BOTTOM
		{
			[HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.FpsAlignmentVertical.bottom;
			}
			
		}

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			TOP,
			CENTER,
			BOTTOM
		}
	}
}
