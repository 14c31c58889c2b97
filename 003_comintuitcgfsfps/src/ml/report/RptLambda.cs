namespace com.intuit.cg.fs.fps.ml.report
{
	/// <summary>
	/// Adapts a delegate to the supplier, consumer and function shapes the report builders take
	/// (attribute getters and setters, child element suppliers and consumers).
	/// </summary>
	internal sealed class RptLambda : global::java.lang.Object, global::java.util.function.Supplier, global::java.util.function.Consumer, global::java.util.function.Function
	{
		private readonly global::System.Func<object> supplier;
		private readonly global::System.Action<object> consumer;
		private readonly global::System.Func<object, object> function;

		private RptLambda(global::System.Func<object> supplier, global::System.Action<object> consumer, global::System.Func<object, object> function)
		{
			this.supplier = supplier;
			this.consumer = consumer;
			this.function = function;
		}

		internal static RptLambda Get(global::System.Func<object> supplier)
		{
			return new RptLambda(supplier, null, null);
		}

		internal static RptLambda Set(global::System.Action<object> consumer)
		{
			return new RptLambda(null, consumer, null);
		}

		internal static RptLambda Map(global::System.Func<object, object> function)
		{
			return new RptLambda(null, null, function);
		}

		/// <summary>Writes a Float attribute without a trailing ".0".</summary>
		internal static RptLambda FloatText()
		{
			return Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((global::java.lang.Float)v));
		}

		public object get()
		{
			return supplier();
		}

		public void accept(object value)
		{
			consumer(value);
		}

		public object apply(object value)
		{
			return function(value);
		}
	}
}
