/*
 * Models the outcome of producing a PDF as one of two nested variants: Success holds the PDF bytes
 * plus an Optional of signature data, and Failure holds an FpsPdfException. Internal factories
 * build the variants directly, while of and ofResult run a supplier and turn any
 * java.lang.Exception it raises into a Failure. Callers read the outcome through the abstract
 * accessors, which return or hand over the bytes and signatures, fall back to a caller's default,
 * or throw.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.image;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.api
{
	public abstract class FpsPdfResult : global::java.lang.Object
	{
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/api/signature/SignaturePdf;>;")]
		public abstract global::java.util.Optional getSignatures();
		
		/// <summary>
		/// Success returns its bytes and ignores the argument; Failure returns the argument, which
		/// may be null.
		/// </summary>
		public abstract byte[] getPdfOrElse(byte[] barr);
		
		[Signature("(Ljava/util/function/Consumer<[B>;)V")]
		public abstract void ifPdfPresent(global::java.util.function.Consumer c);
		
		/// <summary>
		/// Success returns its bytes; Failure throws, based on its stored exception, instead of
		/// returning.
		/// </summary>
		public abstract byte[] getPdfOrThrow();
		
		/// <summary>
		/// Lets callers convert the stored FpsPdfException into their own exception type through
		/// the function before it is thrown. Success never calls the function.
		/// </summary>
		[Throws(new string[] { "java.lang.Exception" })]
		[Signature("<C:Ljava/lang/Exception;>(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/FpsPdfException;TC;>;)[B^TC;")]
		public abstract byte[] getPdfOrThrowMapped(global::java.util.function.Function f);
		
		[Signature("(Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/api/signature/SignaturePdf;>;)V")]
		public abstract void ifSignaturesPresent(global::java.util.function.Consumer c);

		/// <summary>
		/// Private, so outside code cannot chain to it; the nested variants reach it through the
		/// internal constructor that takes a SyntheticAccess marker.
		/// </summary>
		[LineNumberTable(18)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FpsPdfResult()
		{
			
		}

		/// <summary>
		/// Builds a Success with no signature data: the signatures Optional is empty, not null.
		/// </summary>
		[LineNumberTable(78)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::com.intuit.cg.fs.fps.api.FpsPdfResult success(byte[] pdfBytes)
		{
			return new global::com.intuit.cg.fs.fps.api.FpsPdfResult.Success(pdfBytes, global::java.util.Optional.empty(), null);
		}

		[LineNumberTable(93)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::com.intuit.cg.fs.fps.api.FpsPdfResult failure(global::com.intuit.cg.fs.fps.api.FpsPdfException exception)
		{
			return new global::com.intuit.cg.fs.fps.api.FpsPdfResult.Failure(exception, null);
		}

		/// <summary>
		/// Unwraps getSignatures, giving null where the Optional is empty, which is always the case
		/// for a Failure.
		/// </summary>
		[LineNumberTable(73)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.intuit.cg.fs.fps.api.signature.SignaturePdf getSignaturesOrNull()
		{
			return (com.intuit.cg.fs.fps.api.signature.SignaturePdf)this.getSignatures().orElse(null);
		}

		/// <summary>
		/// The Optional is stored as given, so getSignatures and ifSignaturesPresent act on exactly
		/// this object.
		/// </summary>
		[LineNumberTable(83)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("([BLjava/util/Optional<Lcom/intuit/cg/fs/fps/api/signature/SignaturePdf;>;)Lcom/intuit/cg/fs/fps/api/FpsPdfResult;")]
		internal static global::com.intuit.cg.fs.fps.api.FpsPdfResult success(byte[] pdfBytes, global::java.util.Optional signatures)
		{
			return new global::com.intuit.cg.fs.fps.api.FpsPdfResult.Success(pdfBytes, signatures, null);
		}

		[LineNumberTable(88)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::com.intuit.cg.fs.fps.api.FpsPdfResult failure(string message)
		{
			return new global::com.intuit.cg.fs.fps.api.FpsPdfResult.Failure(new global::com.intuit.cg.fs.fps.api.FpsPdfException(message), null);
		}

		/// <summary>
		/// Runs the supplier once and wraps its byte array in a Success with no signatures. A
		/// java.lang.Exception from the supplier becomes a Failure whose FpsPdfException has it as
		/// cause; for example, a supplier that throws an IOException yields a Failure rather than
		/// propagating.
		/// </summary>
		[LineNumberTable(new byte[] { 50, 159, 12, 129 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/intuit/cg/fs/fps/util/ThrowingSupplier<[BLjava/lang/Exception;>;)Lcom/intuit/cg/fs/fps/api/FpsPdfResult;")]
		internal static global::com.intuit.cg.fs.fps.api.FpsPdfResult of(global::com.intuit.cg.fs.fps.util.ThrowingSupplier supplier)
		{
			try
			{
			    var result = success((byte[])supplier.get());
			    return result;
			}
			catch (global::System.Exception ex)
			{
				// Converts the caught .NET exception to its Java form; the result is null when
				// that form is not a java.lang.Exception.
				var exception = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				
				if (exception != null)
				{
			        return failure(new global::com.intuit.cg.fs.fps.api.FpsPdfException(exception));
				}
				// Throwables outside java.lang.Exception are rethrown unchanged, keeping their
				// original stack trace.
				throw;
			}
		}

		/// <summary>
		/// Works like of, but the supplier builds the whole FpsPdfResult, so its own Success or
		/// Failure passes through untouched. Only exceptions the supplier throws are turned into a
		/// Failure.
		/// </summary>
		[LineNumberTable(new byte[] { 62, 159, 7, 129 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/intuit/cg/fs/fps/util/ThrowingSupplier<Lcom/intuit/cg/fs/fps/api/FpsPdfResult;Ljava/lang/Exception;>;)Lcom/intuit/cg/fs/fps/api/FpsPdfResult;")]
		internal static global::com.intuit.cg.fs.fps.api.FpsPdfResult ofResult(global::com.intuit.cg.fs.fps.util.ThrowingSupplier supplier)
		{
			try
			{
			    var result = (FpsPdfResult)supplier.get();
			    return result;
			}
			catch (global::System.Exception ex)
			{
				var exception = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				
				if (exception != null)
				{
			    return failure(new global::com.intuit.cg.fs.fps.api.FpsPdfException(exception));
				}
				throw;
			}
		}

		/// <summary>
		/// Success and Failure call this with a null marker; the SyntheticAccess parameter only
		/// gives this overload a signature distinct from the private constructor.
		/// </summary>
		[LineNumberTable(16)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal FpsPdfResult(SyntheticAccess marker)
			: this()
		{
		}

	    [InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class Success : global::com.intuit.cg.fs.fps.api.FpsPdfResult
		{
			
			/// <summary>
			/// Holds the caller's array reference. Every accessor returns this same array, so
			/// changes made through one reference are seen through all of them.
			/// </summary>
			private byte[] pdfBytes;

			[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/api/signature/SignaturePdf;>;")]
			internal global::java.util.Optional signatures;

			[LineNumberTable(120)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Success(byte[] pdf, global::java.util.Optional pdfSignatures, SyntheticAccess marker)
				: this(pdf, pdfSignatures)
			{
			}

			[LineNumberTable(new byte[] { 76, 233, 61, 203, 103, 103 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("([BLjava/util/Optional<Lcom/intuit/cg/fs/fps/api/signature/SignaturePdf;>;)V")]
			private Success(byte[] pdf, global::java.util.Optional pdfSignatures)
				: base(null)
			{
				// This empty default is overwritten two lines later, so the stored Optional is
				// always the one passed in.
				signatures = global::java.util.Optional.empty();
				pdfBytes = pdf;
				this.signatures = pdfSignatures;
			}

			public override byte[] getPdfOrElse(byte[] other)
			{
				return pdfBytes;
			}

			[LineNumberTable(new byte[] { 90, 110 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/function/Consumer<[B>;)V")]
			public override void ifPdfPresent(global::java.util.function.Consumer consumer)
			{
				consumer.accept(pdfBytes);
			}

			public override byte[] getPdfOrThrow()
			{
				return pdfBytes;
			}

			[Throws(new string[] { "java.lang.Exception" })]
			[Signature("<C:Ljava/lang/Exception;>(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/FpsPdfException;TC;>;)[B^TC;")]
			public override byte[] getPdfOrThrowMapped(global::java.util.function.Function mapper)
			{
				return pdfBytes;
			}

			[LineNumberTable(new byte[] { 108, 110 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/api/signature/SignaturePdf;>;)V")]
			public override void ifSignaturesPresent(global::java.util.function.Consumer consumer)
			{
				// Delegates to Optional.ifPresent, so the consumer runs only when signature data
				// was supplied.
				signatures.ifPresent(consumer);
			}

			[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/api/signature/SignaturePdf;>;")]
			public override global::java.util.Optional getSignatures()
			{
				return signatures;
			}
		}

		/// <summary>
		/// Outcome with no PDF. The byte and signature accessors yield nothing or the caller's
		/// fallback, and the two throwing accessors raise an exception built from the stored
		/// FpsPdfException.
		/// </summary>
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class Failure : global::com.intuit.cg.fs.fps.api.FpsPdfResult
		{
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private global::com.intuit.cg.fs.fps.api.FpsPdfException exception;

			[LineNumberTable(168)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Failure(global::com.intuit.cg.fs.fps.api.FpsPdfException exception, SyntheticAccess marker)
				: this(exception)
			{
			}

			[LineNumberTable(new byte[] { 124, 105, 103 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Failure(global::com.intuit.cg.fs.fps.api.FpsPdfException exception)
				: base(null)
			{
				this.exception = exception;
			}

			public override byte[] getPdfOrElse(byte[] other)
			{
				return other;
			}

			[Signature("(Ljava/util/function/Consumer<[B>;)V")]
			public override void ifPdfPresent(global::java.util.function.Consumer consumer)
			{
			}

			[LineNumberTable(193)]
			public override byte[] getPdfOrThrow()
			{
				// Throws the value that Throwable.__nb13fd5996ee5e4f6b5d3ea20 returns for the
				// stored exception, so this method never returns normally.
				throw global::java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(exception);
			}

			[Throws(new string[] { "java.lang.Exception" })]
			[Signature("<C:Ljava/lang/Exception;>(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/FpsPdfException;TC;>;)[B^TC;")]
			[LineNumberTable(199)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override byte[] getPdfOrThrowMapped(global::java.util.function.Function mapper)
			{
				// Applies the mapper to the stored exception, casts its result to
				// System.Exception, and throws what the same Throwable helper returns for it. If
				// the mapper itself throws, that exception propagates instead.
				throw global::java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(((global::System.Exception)mapper.apply(exception)));
			}

			[Signature("(Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/api/signature/SignaturePdf;>;)V")]
			public override void ifSignaturesPresent(global::java.util.function.Consumer consumer)
			{
			}

			[LineNumberTable(211)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/api/signature/SignaturePdf;>;")]
			public override global::java.util.Optional getSignatures()
			{
				// Always empty for a failure, which is why getSignaturesOrNull returns null here.
				return global::java.util.Optional.empty();
			}
		}

		/// <summary>
		/// Marker type for the synthetic constructors. Its constructor is private, and every call
		/// site in this file passes null.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[EnclosingMethod(null, null, null)]
		[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
		internal class SyntheticAccess : global::java.lang.Object
		{
			private SyntheticAccess()
			{
			}
		}
	}
}
