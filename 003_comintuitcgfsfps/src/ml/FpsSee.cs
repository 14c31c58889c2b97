/*
 * Defines the sequence formatter tagged "see" and a shared DEFAULT instance. The constructor is
 * private, so instances come from builder(), which wraps a new FpsSee in a Builder that is
 * configured by formatter calls and finished by build. The static constructor builds DEFAULT once
 * from two formatters in order: a prefix made of the literal SEE text plus FmtText.izc, then
 * FmtDescription.jiv.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.formatter;
using IKVM.Attributes;
using ikvm.lang;


#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.ml
{
	public sealed class FpsSee : FmtSequenceBase
	{
		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Runs Builder's static setup, and so SequenceBuilder's, before constructing it; the null
		/// token only selects the internal constructor.
		/// </summary>
		[LineNumberTable(32)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FpsSee.Builder builder()
		{
			global::com.intuit.cg.fs.fps.ml.FpsSee.Builder.ensureInitialized();
			return new FpsSee.Builder(new FpsSee(), (BuilderToken) null);
		}

		[LineNumberTable(new byte[] { 159, 169, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FpsSee()
			: base("see")
		{
		}

		/// <summary>
		/// FmtSequenceBase is readied first because DEFAULT is built through its builder; the
		/// two-element array groups both parts into one prefix.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 138, 133, 114, 127, 3, 106, 239, 61 })]
		static FpsSee()
		{
			FmtSequenceBase.ensureInitialized();
			FpsSee.defaultInstance = (FpsSee)(object)((FpsSee.Builder)(object)((FpsSee.Builder)(object)FpsSee.builder().formatter((FmtBase)FmtSequence.prefix(new FmtBase[2]
			{
				FmtText.literal(SEE),
				FmtText.izc
			}))).formatter((FmtBase)FmtDescription.jiv)).build();
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static FpsSee DEFAULT
		{
			[HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.FpsSee.defaultInstance;
			}
			
		}

		/// <summary>
		/// Set once by the static constructor and returned by DEFAULT.
		/// </summary>
		internal static FpsSee defaultInstance;

		public const string SEE = "See";

		public const string SEE_STATEMENT = "See Statement";

		/// <summary>
		/// Same text the private constructor gives the base class.
		/// </summary>
		public const string TAG = "see";

		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequenceBase$SequenceBuilder<Lcom/intuit/cg/fs/fps/ml/FpsSee;Lcom/intuit/cg/fs/fps/ml/FpsSee$Builder;>;")]
		public class Builder : FmtSequenceBase.SequenceBuilder
		{

			[SpecialName]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void ensureInitialized()
			{
			}

			[LineNumberTable(new byte[] { 159, 182, 105 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder(FpsSee b)
				: base(b)
			{
			}

			[LineNumberTable(36)]
			[Modifiers(Modifiers.Synthetic)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(FpsSee b, BuilderToken c)
				: this(b)
			{
			}

			[HideFromJava]
			static Builder()
			{
				FmtSequenceBase.SequenceBuilder.ensureInitialized();
			}
		}

		[SpecialName]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[EnclosingMethod(null, null, null)]
		[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
		internal class BuilderToken : java.lang.Object
		{
			internal BuilderToken()
			{
				throw null;
			}
		}
	}
}
