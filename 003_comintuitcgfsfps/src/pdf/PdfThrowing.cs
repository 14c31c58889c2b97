/*
 * Adapts the Throwing* functional types to the java.util.function types. ResourceSupplier holds a
 * resource supplier and a ThrowingFunction, and each get() runs applyWithResource. That method
 * obtains a resource, applies the function to it, disposes it, returns the result and turns
 * java.lang.Exception failures into PdfDocumentException. DocumentExceptionFunction wraps a given
 * exception in a PdfDocumentException. __Methods forwards each of its five entry points to the
 * static method of the same name on PdfThrowing.
 */
namespace com.intuit.cg.fs.fps.pdf
{
	
	public partial interface PdfThrowing
	{
		
		private static class ResourceCall
		{
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{9, 140, 119, 63, 7, 6, 223, 92, 130})]
			internal static object applyWithResource(global::java.util.function.Supplier resourceSupplier, global::com.intuit.cg.fs.fps.util.ThrowingFunction resourceFunction)
			{
				try
				{
					// Each call takes a new resource from the supplier; a value that is neither
					// null nor IDisposable fails this cast, and that exception reaches the outer
					// catch like any other.
					global::System.IDisposable resource = (global::System.IDisposable)resourceSupplier.get();
					object result;
					try
					{
						// The function receives the resource even when it is null, and a null
						// resource is never disposed.
						result = resourceFunction.apply(resource);
					}
					catch (global::System.Exception applyException)
					{
						if (resource != null)
						{
							try
							{
								// Disposal still runs when the function fails; a failure while
								// disposing is attached to the function's exception as suppressed,
								// so the original cause is the one rethrown.
								resource.Dispose();
							}
							catch (global::System.Exception closeException)
							{
								global::java.lang.Throwable.instancehelper_addSuppressed(applyException, closeException);
							}
						}
						// throw; rethrows with the original stack, into the outer catch below.
						throw;
					}
					// This Dispose sits outside the inner try, so a failure here is not suppressed
					// and the computed result is lost; the outer catch handles it.
					if (resource != null)
					{
						resource.Dispose();
					}
					return result;
				}
				catch (global::System.Exception ex)
				{
					// MapException gives the java.lang.Exception form of the caught exception, or
					// null when it is not a java.lang.Exception; in that case the exception is
					// rethrown unchanged.
					global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (mapped == null)
					{
						throw;
					}
					// Every other failure, whether from the supplier, the function or Dispose,
					// leaves as a PdfDocumentException that takes the mapped exception as its
					// argument.
					throw new global::com.intuit.cg.fs.fps.api.pdf.PdfDocumentException(mapped);
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class DocumentExceptionFunction : global::java.util.function.Function
		{
			internal DocumentExceptionFunction()
			{
			}
			
			public object apply(object b)
			{
				// The argument must be a java.lang.Exception, or the cast fails.
				return new global::com.intuit.cg.fs.fps.api.pdf.PdfDocumentException((global::java.lang.Exception)b);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function compose(global::java.util.function.Function b)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, b);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function andThen(global::java.util.function.Function b)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, b);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class ResourceSupplier : global::java.util.function.Supplier
		{
			/// <summary>
			/// Both fields are set once and reused by every get(), so each get() obtains and
			/// disposes its own resource.
			/// </summary>
			private readonly global::java.util.function.Supplier resourceSupplier;
			
			private readonly global::com.intuit.cg.fs.fps.util.ThrowingFunction resourceFunction;
			
			internal ResourceSupplier(global::java.util.function.Supplier b, global::com.intuit.cg.fs.fps.util.ThrowingFunction c)
			{
				resourceSupplier = b;
				resourceFunction = c;
			}
			
			public object get()
			{
				return PdfThrowing.ResourceCall.applyWithResource(resourceSupplier, resourceFunction);
			}
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public static class __Methods
		{
			
			public static global::java.lang.Runnable runable(global::com.intuit.cg.fs.fps.util.ThrowingRunnable b)
			{
				return (global::java.lang.Runnable)global::com.intuit.cg.fs.fps.pdf.PdfThrowing.runable((global::com.intuit.cg.fs.fps.util.ThrowingRunnable)((global::com.intuit.cg.fs.fps.util.ThrowingRunnable)(@b)));
			}
			
			public static global::java.util.function.Supplier supplier(global::com.intuit.cg.fs.fps.util.ThrowingSupplier b)
			{
				return (global::java.util.function.Supplier)global::com.intuit.cg.fs.fps.pdf.PdfThrowing.supplier((global::com.intuit.cg.fs.fps.util.ThrowingSupplier)((global::com.intuit.cg.fs.fps.util.ThrowingSupplier)(@b)));
			}
			
			public static global::java.util.function.Consumer consumer(global::com.intuit.cg.fs.fps.util.ThrowingConsumer b)
			{
				return (global::java.util.function.Consumer)global::com.intuit.cg.fs.fps.pdf.PdfThrowing.consumer((global::com.intuit.cg.fs.fps.util.ThrowingConsumer)((global::com.intuit.cg.fs.fps.util.ThrowingConsumer)(@b)));
			}
			
			public static global::java.util.function.Function function(global::com.intuit.cg.fs.fps.util.ThrowingFunction b)
			{
				return (global::java.util.function.Function)global::com.intuit.cg.fs.fps.pdf.PdfThrowing.function((global::com.intuit.cg.fs.fps.util.ThrowingFunction)((global::com.intuit.cg.fs.fps.util.ThrowingFunction)(@b)));
			}
			
			/// <summary>
			/// Takes the function first and the resource supplier second, the reverse of the order
			/// the ResourceSupplier constructor uses.
			/// </summary>
			public static global::java.util.function.Supplier supplierWithResource(global::com.intuit.cg.fs.fps.util.ThrowingFunction b, global::java.util.function.Supplier c)
			{
				return (global::java.util.function.Supplier)global::com.intuit.cg.fs.fps.pdf.PdfThrowing.supplierWithResource((global::com.intuit.cg.fs.fps.util.ThrowingFunction)((global::com.intuit.cg.fs.fps.util.ThrowingFunction)(@b)), (global::java.util.function.Supplier)((global::java.util.function.Supplier)(@c)));
			}
		}
	}
}
