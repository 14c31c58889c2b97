/*
 * Wraps the outcome of producing a PlmlRoot so callers get either that root or an
 * FpsPrintListException without handling exceptions at the call site. The static of method runs a
 * supplier and picks the Success or Failure variant, while success and the two failure overloads
 * build a variant directly. Each variant answers the four abstract accessors: Success hands back
 * its stored root and ignores fallbacks and mappers, while Failure returns the fallback, skips the
 * consumer, or throws its stored exception, either as is or after mapping. Each instance holds one
 * value set at construction, and the shown code never changes it.
 */
namespace com.intuit.cg.fs.fps.api
{
	public abstract class FpsPrintListResult : global::java.lang.Object
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/util/ThrowingSupplier<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlRoot;Ljava/lang/Exception;>;)Lcom/intuit/cg/fs/fps/api/FpsPrintListResult;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 16, 159, 12, 129 })]
		internal static global::com.intuit.cg.fs.fps.api.FpsPrintListResult of(global::com.intuit.cg.fs.fps.util.ThrowingSupplier supplier)
		{
			// The cast to PlmlRoot sits inside the try, so any exception raised by the cast goes
			// through the same catch as one thrown by the supplier.
			try
			{
				return success((global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot)supplier.@get());
			}
			catch (global::System.Exception ex)
			{
				// MapException turns the caught .NET exception into its Java counterpart and
				// returns null when that throwable is not a java.lang.Exception.
				global::java.lang.Exception exception = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				// A null here means the throwable is not a java.lang.Exception, so it is not
				// turned into a Failure and keeps propagating.
				if (exception == null)
				{
					// A bare throw rethrows the original exception with its stack trace intact.
					throw;
				}
				// Every java.lang.Exception from the supplier is handed to a new
				// FpsPrintListException and returned as a Failure instead of being thrown.
				return failure(new global::com.intuit.cg.fs.fps.api.FpsPrintListException((global::System.Exception)exception));
			}
		}

		/// <summary>
		/// Being private, this constructor can only be reached inside the class, which here happens
		/// through the marker constructor below.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(17)]
		private FpsPrintListResult()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(49)]
		internal static global::com.intuit.cg.fs.fps.api.FpsPrintListResult success(global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot printList)
		{
			// The marker argument is null because it only selects the accessible constructor.
			return new global::com.intuit.cg.fs.fps.api.FpsPrintListResult.Success(printList, (global::com.intuit.cg.fs.fps.api.FpsPrintListResult.SyntheticAccess)null);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(54)]
		internal static global::com.intuit.cg.fs.fps.api.FpsPrintListResult failure(string message)
		{
			// Builds the exception from the message text alone, so no underlying exception is
			// attached by this overload.
			return new global::com.intuit.cg.fs.fps.api.FpsPrintListResult.Failure(new global::com.intuit.cg.fs.fps.api.FpsPrintListException(message), (global::com.intuit.cg.fs.fps.api.FpsPrintListResult.SyntheticAccess)null);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(59)]
		internal static global::com.intuit.cg.fs.fps.api.FpsPrintListResult failure(global::com.intuit.cg.fs.fps.api.FpsPrintListException exception)
		{
			// Stores the given exception as is, with no null check.
			return new global::com.intuit.cg.fs.fps.api.FpsPrintListResult.Failure(exception, (global::com.intuit.cg.fs.fps.api.FpsPrintListResult.SyntheticAccess)null);
		}

		/// <summary>
		/// The SyntheticAccess argument is only a marker that lets the nested classes reach the private
		/// constructor; it is always passed null and never read.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTable(15)]
		internal FpsPrintListResult(global::com.intuit.cg.fs.fps.api.FpsPrintListResult.SyntheticAccess marker)
			: this()
		{
		}

		/// <summary>
		/// Variant holding a successful result; each accessor returns the stored root.
		/// </summary>
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
		internal class Success : global::com.intuit.cg.fs.fps.api.FpsPrintListResult
		{
			/// <summary>
			/// Set once in the constructor and returned unchanged by every accessor, even when it
			/// is null.
			/// </summary>
			private global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot printList;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable(74)]
			internal Success(global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot printList, global::com.intuit.cg.fs.fps.api.FpsPrintListResult.SyntheticAccess marker)
				: this(printList)
			{
			}

			/// <summary>
			/// Chains to the base marker constructor, which in turn calls the private base
			/// constructor.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 29, 105, 103 })]
			private Success(global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot printList)
				: base((global::com.intuit.cg.fs.fps.api.FpsPrintListResult.SyntheticAccess)null)
			{
				this.printList = printList;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("(Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlRoot;>;)V")]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 36, 110 })]
			public override void ifPrintListPresent(global::java.util.function.Consumer consumer)
			{
				// Calls the consumer exactly once, passing the stored root, which may be null.
				consumer.accept(this.printList);
			}

			/// <summary>
			/// The fallback is ignored whenever a root was stored, including a null root.
			/// </summary>
			public override global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot getPrintListOrElse(global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot fallback)
			{
				return this.printList;
			}

			public override global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot getPrintListOrThrow()
			{
				// Never throws, because a Success holds no exception.
				return this.printList;
			}

			[global::IKVM.Attributes.Throws(new string[] { "java.lang.Exception" })]
			[global::IKVM.Attributes.Signature("<C:Ljava/lang/Exception;>(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/FpsPrintListException;TC;>;)Lcom/intuit/cg/fs/fps/ml/printlist/PlmlRoot;^TC;")]
			public override global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot getPrintListOrThrowMapped(global::java.util.function.Function mapper)
			{
				// The mapper is never called on success, so any exceptions it could build are
				// never created.
				return this.printList;
			}
		}

		/// <summary>
		/// Variant holding a failure; no root exists, and the accessors either fall back or throw.
		/// </summary>
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
		internal class Failure : global::com.intuit.cg.fs.fps.api.FpsPrintListResult
		{
			/// <summary>
			/// Final field: it is assigned once in the private constructor and only read
			/// afterwards.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
			private global::com.intuit.cg.fs.fps.api.FpsPrintListException exception;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable(109)]
			internal Failure(global::com.intuit.cg.fs.fps.api.FpsPrintListException exception, global::com.intuit.cg.fs.fps.api.FpsPrintListResult.SyntheticAccess marker)
				: this(exception)
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 65, 105, 103 })]
			private Failure(global::com.intuit.cg.fs.fps.api.FpsPrintListException exception)
				: base((global::com.intuit.cg.fs.fps.api.FpsPrintListResult.SyntheticAccess)null)
			{
				this.exception = exception;
			}

			[global::IKVM.Attributes.Signature("(Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlRoot;>;)V")]
			public override void ifPrintListPresent(global::java.util.function.Consumer consumer)
			{
			}

			/// <summary>
			/// Returns whatever the caller passed, so a null fallback yields null.
			/// </summary>
			public override global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot getPrintListOrElse(global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot fallback)
			{
				return fallback;
			}

			[global::IKVM.Attributes.LineNumberTable(134)]
			public override global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot getPrintListOrThrow()
			{
				// Throws the stored exception itself. If a null exception was stored through
				// failure(FpsPrintListException), the C# throw of null raises a
				// NullReferenceException instead.
				throw this.exception;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "java.lang.Exception" })]
			[global::IKVM.Attributes.Signature("<C:Ljava/lang/Exception;>(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/FpsPrintListException;TC;>;)Lcom/intuit/cg/fs/fps/ml/printlist/PlmlRoot;^TC;")]
			[global::IKVM.Attributes.LineNumberTable(140)]
			public override global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot getPrintListOrThrowMapped(global::java.util.function.Function mapper)
			{
				// The mapper receives the stored exception, and its result is cast to
				// java.lang.Exception and thrown. A result of any other type fails the cast, and a
				// null result makes the throw raise a NullReferenceException.
				throw (global::java.lang.Exception)mapper.apply(this.exception);
			}
		}

		/// <summary>
		/// Marker type for the SyntheticAccess parameters; no instance is ever created here.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal class SyntheticAccess : global::java.lang.Object
		{
			internal SyntheticAccess()
			{
			}
		}

		/// <summary>
		/// Returns the root on success. On failure it throws whatever the mapper builds from the
		/// stored exception.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.lang.Exception" })]
		[global::IKVM.Attributes.Signature("<C:Ljava/lang/Exception;>(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/api/FpsPrintListException;TC;>;)Lcom/intuit/cg/fs/fps/ml/printlist/PlmlRoot;^TC;")]
		public abstract global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot getPrintListOrThrowMapped(global::java.util.function.Function f);

		/// <summary>
		/// Runs the consumer only when a root is present; on failure it does nothing.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlRoot;>;)V")]
		public abstract void ifPrintListPresent(global::java.util.function.Consumer c);

		/// <summary>
		/// Returns the stored root on success and the given argument on failure.
		/// </summary>
		public abstract global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot getPrintListOrElse(global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot pr);

		/// <summary>
		/// Returns the stored root, or throws the stored FpsPrintListException unchanged.
		/// </summary>
		public abstract global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot getPrintListOrThrow();
	}
}
