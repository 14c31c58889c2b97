using com.intuit.cg.fs.fps.context;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// An operation of an FmtOperationBase formatter (FmtBooleanOperation, FmtNumericOperation,
	/// FmtTextOperation). The operation picks the perform method of the formatter it is given; the
	/// formatter hands itself in as the operation's Formatters interface.
	/// </summary>
	public interface FmtOperation
	{
		FmtOperation.PerformFormatter getPerformFormatter(object formatters);

		/// <summary>
		/// One perform method of a formatter, bound to that formatter.
		/// </summary>
		public interface PerformFormatter
		{
			FmtResult format(string input, InputContext inCtx, OutputContext outCtx);
		}
	}

	/// <summary>
	/// Shared body of the three operation enums: a Java-style enum constant whose string form is
	/// its attribute value and whose perform method is chosen from the formatter it is given.
	/// </summary>
	public abstract class FmtOperationEnum : java.lang.Enum, FmtOperation
	{
		private readonly string value;
		private readonly System.Func<object, string, InputContext, OutputContext, FmtResult> perform;

		protected FmtOperationEnum(string name, int ordinal, string value, System.Func<object, string, InputContext, OutputContext, FmtResult> perform)
			: base(name, ordinal)
		{
			this.value = value;
			this.perform = perform;
		}

		public virtual FmtOperation.PerformFormatter getPerformFormatter(object formatters)
		{
			return new BoundPerform(this, formatters);
		}

		public override string toString()
		{
			return value;
		}

		/// <summary>
		/// Looks the constant up by its attribute value; an unknown value is an error in the
		/// formatter markup.
		/// </summary>
		protected static object lookup(object[] values, string value, string kind)
		{
			java.util.Optional found = com.intuit.cg.fs.fps.util.StringUtil.enumOf(values, value);
			if (!found.isPresent())
			{
				throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("Unknown ").append(kind).append(" operation \"").append(value).append("\".").toString());
			}
			return found.get();
		}

		private sealed class BoundPerform : FmtOperation.PerformFormatter
		{
			private readonly FmtOperationEnum operation;
			private readonly object formatters;

			internal BoundPerform(FmtOperationEnum operation, object formatters)
			{
				this.operation = operation;
				this.formatters = formatters;
			}

			public FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
			{
				return operation.perform(formatters, input, inCtx, outCtx);
			}
		}
	}
}
