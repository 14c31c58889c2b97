/*
 * Defines the sequence formatter tagged "continuation" and a shared DEFAULT instance of it. The
 * constructor is private, so instances come from builder(), which wraps a new FpsContinuation in a
 * Builder. Formatter calls on the builder configure it, and build returns it. The static
 * constructor takes that path once to make DEFAULT, configured with the literal text "Continuation
 * Statement".
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.formatter;
using IKVM.Attributes;
using ikvm.lang;


#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.ml
{
	public sealed class FpsContinuation : FmtSequenceBase
	{
		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Runs Builder's static setup, which first readies SequenceBuilder, before the Builder is
		/// constructed; the null token only selects the internal constructor that leads to the
		/// private one.
		/// </summary>
		[LineNumberTable(28)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FpsContinuation.Builder builder()
		{
			global::com.intuit.cg.fs.fps.ml.FpsContinuation.Builder.ensureInitialized();
			return new FpsContinuation.Builder(new FpsContinuation(), (BuilderToken) null);
		}

		[LineNumberTable(new byte[] { 159, 165, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FpsContinuation()
			: base("continuation")
		{
		}

		/// <summary>
		/// FmtSequenceBase is readied before DEFAULT is built through it; the casts narrow the
		/// base-typed results of formatter and build back to this class.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 139, 165, 106, 111, 15 })]
		static FpsContinuation()
		{
			FmtSequenceBase.ensureInitialized();
			FpsContinuation.defaultInstance = (FpsContinuation)(object)((FpsContinuation.Builder)(object)FpsContinuation.builder().formatter((FmtBase)FmtText.literal("Continuation Statement"))).build();
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static FpsContinuation DEFAULT
		{
			[HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.FpsContinuation.defaultInstance;
			}
			
		}

		/// <summary>
		/// Set once by the static constructor and returned by DEFAULT.
		/// </summary>
		internal static FpsContinuation defaultInstance;

		public const string CONTINUATION_STATEMENT = "Continuation Statement";

		public const string TAG = "continuation";

		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequenceBase$SequenceBuilder<Lcom/intuit/cg/fs/fps/ml/FpsContinuation;Lcom/intuit/cg/fs/fps/ml/FpsContinuation$Builder;>;")]
		public class Builder : FmtSequenceBase.SequenceBuilder
		{

			[SpecialName]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void ensureInitialized()
			{
			}

			[LineNumberTable(new byte[] { 159, 178, 105 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder(FpsContinuation b)
				: base(b)
			{
			}

			[LineNumberTable(32)]
			[Modifiers(Modifiers.Synthetic)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(FpsContinuation b, BuilderToken c)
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
