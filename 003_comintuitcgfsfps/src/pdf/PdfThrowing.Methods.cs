namespace com.intuit.cg.fs.fps.pdf
{
	/// <summary>
	/// The adapters of PdfThrowing: each runs the throwing body and reports a checked failure as
	/// PdfDocumentException.
	/// </summary>
	public partial interface PdfThrowing
	{
		public static global::java.lang.Runnable runable(global::com.intuit.cg.fs.fps.util.ThrowingRunnable runnable)
		{
			return global::com.intuit.cg.fs.fps.util.ThrowingRunnable.wrap(runnable, new DocumentExceptionFunction());
		}

		public static global::java.util.function.Supplier supplier(global::com.intuit.cg.fs.fps.util.ThrowingSupplier supplier)
		{
			return global::com.intuit.cg.fs.fps.util.ThrowingSupplier.wrap(supplier, new DocumentExceptionFunction());
		}

		public static global::java.util.function.Consumer consumer(global::com.intuit.cg.fs.fps.util.ThrowingConsumer consumer)
		{
			return global::com.intuit.cg.fs.fps.util.ThrowingConsumer.wrap(consumer, new DocumentExceptionFunction());
		}

		public static global::java.util.function.Function function(global::com.intuit.cg.fs.fps.util.ThrowingFunction function)
		{
			return global::com.intuit.cg.fs.fps.util.ThrowingFunction.wrap(function, new DocumentExceptionFunction());
		}

		/// <summary>
		/// Each get opens the resource, applies the function to it and closes it.
		/// </summary>
		public static global::java.util.function.Supplier supplierWithResource(global::com.intuit.cg.fs.fps.util.ThrowingFunction function, global::java.util.function.Supplier resourceSupplier)
		{
			return new ResourceSupplier(resourceSupplier, function);
		}
	}
}
