/*
 * Defines three horizontal alignments, LEFT, CENTER and RIGHT, as enum constants on
 * java.lang.Enum, each with a lowercase word as its text form. The static constructor creates each
 * constant once and stores them in allValues in declaration order. The public properties hand out
 * those same shared instances, so constants compare by reference. values copies that array, and
 * fromString passes the copy with the caller's text to StringUtil.enumOf to get an Optional.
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
	[Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/FpsAlignmentHorizontal;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
	public sealed class FpsAlignmentHorizontal : java.lang.Enum
	{

		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// b and c become the enum name and ordinal kept by java.lang.Enum; d is the text toString
		/// returns, so LEFT prints as "left".
		/// </summary>
		[Signature("(Ljava/lang/String;)V")]
		[LineNumberTable(new byte[] { 159, 164, 106, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FpsAlignmentHorizontal(string b, int c, string d)
			: base(b, c)
		{
			this.value = d;
			GC.KeepAlive((object)this);
		}

		/// <summary>
		/// Goes through java.lang.Enum.valueOf, which matches only the exact constant name, so
		/// "LEFT" resolves while "left" throws IllegalArgumentException.
		/// </summary>
		[LineNumberTable(13)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FpsAlignmentHorizontal valueOf(string name)
		{
			return (FpsAlignmentHorizontal)(object)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal>.Value, name);
		}

		[LineNumberTable(13)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FpsAlignmentHorizontal[] values()
		{
			// A copy is returned so callers that change their array cannot alter allValues.
			return (FpsAlignmentHorizontal[])global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.allValues.Clone();
		}

		/// <summary>
		/// Yields the lowercase text, not the constant name that name() still gives.
		/// </summary>
		public override string toString()
		{
			return value;
		}

		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsAlignmentHorizontal;>;")]
		[LineNumberTable(33)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Optional fromString(string input)
		{
			// How text is matched, and what comes back for null or unknown input, is decided in
			// StringUtil.enumOf; this method only supplies all three constants.
			return StringUtil.enumOf(values(), input);
		}

		/// <summary>
		/// Construction order here fixes the ordinals 0, 1 and 2 and the order values returns.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 157, 117, 117, 245, 60 })]
		static FpsAlignmentHorizontal()
		{
			global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.left = new FpsAlignmentHorizontal("LEFT", 0, "left");
			global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.center = new FpsAlignmentHorizontal("CENTER", 1, "center");
			global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.right = new FpsAlignmentHorizontal("RIGHT", 2, "right");
			global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.allValues = new FpsAlignmentHorizontal[3]
			{
				global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.left,
				global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.center,
				global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.right
			};
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FpsAlignmentHorizontal left;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FpsAlignmentHorizontal center;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FpsAlignmentHorizontal right;

		private string value;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FpsAlignmentHorizontal[] allValues;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FpsAlignmentHorizontal LEFT
		{
			[HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.left;
			}
			
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FpsAlignmentHorizontal CENTER
		{
			[HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.center;
			}
			
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FpsAlignmentHorizontal RIGHT
		{
			[HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.FpsAlignmentHorizontal.right;
			}
			
		}

		/// <summary>
		/// Plain .NET enum with the same three names in the same order.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			LEFT,
			CENTER,
			RIGHT
		}
	}
}
