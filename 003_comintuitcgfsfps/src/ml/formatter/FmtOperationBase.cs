using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using java.util.function;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// Builders of formatters that have an operation (boolean, number, text), as callers see them
	/// when only the operation is to be set.
	/// </summary>
	public interface FmtOperationBuilder
	{
		FmtOperationBuilder operation(FmtOperation value);
	}

	/// <summary>
	/// A formatter whose value comes from an operation: the optional child formatters run first
	/// and the operation then works on their text (or on the raw input when there are none). The
	/// select attribute is the operation's argument: the literal value, the text to compare with,
	/// the pattern, the rounding mode.
	/// </summary>
	public abstract class FmtOperationBase : FmtSequenceBase
	{
		public const string ATTR_OPERATION = "operation";

		public const string ATTR_SELECT = "select";

		protected internal FmtOperation operation;

		protected internal FmtOperation defaultOperation;

		protected internal string select;

		protected FmtOperationBase()
		{
		}

		protected FmtOperationBase(string tagName, FmtOperation defaultOperation) : base(tagName)
		{
			this.defaultOperation = defaultOperation;
			this.operation = defaultOperation;
		}

		public virtual FmtOperation getOperation()
		{
			return operation != null ? operation : defaultOperation;
		}

		public virtual string getSelect()
		{
			return select;
		}

		public virtual bool hasSelection()
		{
			return select != null;
		}

		/// <summary>
		/// Runs when the formatter is built: an operation left unset falls back to the default
		/// one, so a built formatter always has an operation to perform.
		/// </summary>
		protected internal virtual void checkSelect()
		{
			if (operation == null)
			{
				operation = defaultOperation;
			}
		}

		/// <summary>
		/// The operation named by an attribute value, in this formatter's own operation set; null
		/// stays null, which the builders turn into the default operation.
		/// </summary>
		protected internal virtual FmtOperation parseOperation(string value)
		{
			if (value == null)
			{
				return null;
			}
			if (defaultOperation is FmtBooleanOperation)
			{
				return FmtBooleanOperation.fromString(value);
			}
			if (defaultOperation is FmtNumericOperation)
			{
				return FmtNumericOperation.fromString(value);
			}
			return FmtTextOperation.fromString(value);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			if (operation != null && operation != defaultOperation)
			{
				attributes.addAttribute(ATTR_OPERATION, operation);
			}
			attributes.addAttribute(ATTR_SELECT, select);
		}

		private static void assign(FmtOperation value, FmtOperationBase product)
		{
			product.operation = value == null ? product.defaultOperation : value;
		}

		private static void assignSelect(string value, FmtOperationBase product)
		{
			product.select = value;
		}

		/// <summary>
		/// Builder that sets the product's operation and select directly.
		/// </summary>
		public abstract class Builder : FmtSequenceBase.SequenceBuilder, FmtOperationBuilder
		{
			protected Builder(FmtOperationBase product) : base(product)
			{
			}

			protected internal virtual FmtOperationBase access()
			{
				return (FmtOperationBase)getProduct();
			}

			public virtual Builder operation(FmtOperation value)
			{
				FmtOperationBase.assign(value, access());
				return this;
			}

			FmtOperationBuilder FmtOperationBuilder.operation(FmtOperation value)
			{
				return operation(value);
			}

			public virtual Builder select(string value)
			{
				FmtOperationBase.assignSelect(value, access());
				return this;
			}

			public virtual new Builder formatter(FmtBase formatter)
			{
				base.formatter(formatter);
				return this;
			}

			public override ContentHandler supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				operation(access().parseOperation(atts.getValue(ATTR_OPERATION)));
				select(atts.getValue(ATTR_SELECT));
				return this;
			}

			public virtual FmtOperationBase build()
			{
				access().checkSelect();
				return (FmtOperationBase)base.build();
			}
		}

		/// <summary>
		/// Builder that queues the operation and select on the product, like the other content
		/// builders; the body is in the top-level OperationBaseBuilder.
		/// </summary>
		public abstract class OperationBaseBuilder : global::com.intuit.cg.fs.fps.ml.formatter.OperationBaseBuilder, FmtOperationBuilder
		{
			protected OperationBaseBuilder(FmtOperationBase product) : base(product)
			{
			}

			/// <summary>
			/// An operation attribute names one of the product's own operations.
			/// </summary>
			public override global::com.intuit.cg.fs.fps.ml.formatter.OperationBaseBuilder operation(string str)
			{
				return operation(((FmtOperationBase)getProduct()).parseOperation(str));
			}

			FmtOperationBuilder FmtOperationBuilder.operation(FmtOperation value)
			{
				return (FmtOperationBuilder)operation(value);
			}

			public virtual new OperationBaseBuilder formatter(FmtBase formatter)
			{
				base.formatter(formatter);
				return this;
			}
		}
	}
}
