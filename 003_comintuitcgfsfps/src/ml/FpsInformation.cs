/*
 * Defines the sequence formatter tagged "information" and a shared default instance exposed as
 * DEFAULT, EMPTY and knz. The constructor is private, so instances come only from builder(), which
 * wraps a new FpsInformation in a Builder. Formatter calls configure it, and build returns it. The
 * static constructor uses that path once, chaining three formatters in order: the literal
 * "Additional Information", a prefix of " From ", and FmtDescription.jiv.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.formatter;
using IKVM.Attributes;
using ikvm.lang;


#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.ml
{
	public sealed class FpsInformation : FmtSequenceBase
	{
		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Forces Builder's static setup, and with it SequenceBuilder's, before a Builder is
		/// created; the null token just picks the internal constructor.
		/// </summary>
		[LineNumberTable(32)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FpsInformation.Builder builder()
		{
			global::com.intuit.cg.fs.fps.ml.FpsInformation.Builder.ensureInitialized();
			return new FpsInformation.Builder(new FpsInformation(), (BuilderToken) null);
		}

		[LineNumberTable(new byte[] { 159, 169, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FpsInformation()
			: base("information")
		{
		}

		/// <summary>
		/// FmtSequenceBase must be ready before DEFAULT is built through its builder; each cast
		/// narrows a base-typed formatter or build result back to this class so the chain can
		/// continue.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 138, 101, 106, 116, 116, 106, 239, 60 })]
		static FpsInformation()
		{
			FmtSequenceBase.ensureInitialized();
			FpsInformation.defaultInstance = (FpsInformation)(object)((FpsInformation.Builder)(object)((FpsInformation.Builder)(object)((FpsInformation.Builder)(object)FpsInformation.builder().formatter((FmtBase)FmtText.literal("Additional Information"))).formatter((FmtBase)FmtSequence.prefix(" From "))).formatter((FmtBase)FmtDescription.jiv)).build();
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static FpsInformation DEFAULT
		{
			[HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.ml.FpsInformation.defaultInstance;
			}
			
		}

		internal static FpsInformation defaultInstance;

		/// <summary>
		/// The names other renderings of the engine give DEFAULT, the information used when a
		/// form or formset has none.
		/// </summary>
		public static FpsInformation EMPTY { get { return defaultInstance; } }

		/// <summary>
		/// Returns the same shared instance as DEFAULT and EMPTY.
		/// </summary>
		public static FpsInformation knz { get { return defaultInstance; } }

		public const string ADDITIONAL_INFORMATION = "Additional Information";

		/// <summary>
		/// Same text the private constructor passes to the base class.
		/// </summary>
		public const string TAG = "information";

		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequenceBase$SequenceBuilder<Lcom/intuit/cg/fs/fps/ml/FpsInformation;Lcom/intuit/cg/fs/fps/ml/FpsInformation$Builder;>;")]
		public class Builder : FmtSequenceBase.SequenceBuilder
		{

			[SpecialName]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void ensureInitialized()
			{
			}

			[LineNumberTable(new byte[] { 159, 182, 105 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder(FpsInformation b)
				: base(b)
			{
			}

			[LineNumberTable(36)]
			[Modifiers(Modifiers.Synthetic)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(FpsInformation b, BuilderToken c)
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
