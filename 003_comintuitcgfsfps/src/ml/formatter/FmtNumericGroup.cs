using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// A formatter that combines the numbers of its child expressions (add, multiply). Its
	/// builder is NumericGroupBuilder; the group needs at least one expression.
	/// </summary>
	public abstract class FmtNumericGroup : FmtBase, FmtExpression
	{
		protected internal Container expressions;

		protected FmtNumericGroup(string tagName) : base(tagName)
		{
			expressions = Containers.list();
		}

		public abstract FmtResult evaluate(string input, InputContext inCtx, OutputContext outCtx);

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			return evaluate(input, inCtx, outCtx);
		}

		public override Container getChildElements()
		{
			return expressions.immutable();
		}

		public virtual bool visitChildExpressions(FmtVisitor visitor)
		{
			for (int i = 0; i < expressions.size(); i++)
			{
				if (!((FmtExpression)expressions.get(i)).accept(visitor))
				{
					return false;
				}
			}
			return true;
		}

		public override bool visitChildElements(FmtVisitor visitor)
		{
			return visitChildExpressions(visitor);
		}

		/// <summary>
		/// The builder of the group under the name its subclasses use; the body is the top-level
		/// NumericGroupBuilder.
		/// </summary>
		public abstract class NumericGroupBuilder : global::com.intuit.cg.fs.fps.ml.formatter.NumericGroupBuilder
		{
			protected NumericGroupBuilder(FmtNumericGroup product) : base(product)
			{
			}
		}
	}

	/// <summary>
	/// A formatter that combines the booleans of its child expressions (and, or). Its builder is
	/// BooleanGroupBuilder; the group needs at least one expression.
	/// </summary>
	public abstract class FmtBooleanGroup : FmtBase, FmtExpression
	{
		protected internal Container expressions;

		protected FmtBooleanGroup(string tagName) : base(tagName)
		{
			expressions = Containers.list();
		}

		public abstract FmtResult evaluate(string input, InputContext inCtx, OutputContext outCtx);

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			return evaluate(input, inCtx, outCtx);
		}

		public override Container getChildElements()
		{
			return expressions.immutable();
		}

		public virtual bool visitChildExpressions(FmtVisitor visitor)
		{
			for (int i = 0; i < expressions.size(); i++)
			{
				if (!((FmtExpression)expressions.get(i)).accept(visitor))
				{
					return false;
				}
			}
			return true;
		}

		public override bool visitChildElements(FmtVisitor visitor)
		{
			return visitChildExpressions(visitor);
		}
	}

	/// <summary>
	/// BooleanGroupBuilder typed to its product and to the builder itself, so that
	/// FmtAnd.builder().expression(...).build() gives an FmtAnd.
	/// </summary>
	public abstract class BooleanGroupBuilder<P, B> : BooleanGroupBuilder where P : FmtBooleanGroup where B : BooleanGroupBuilder<P, B>
	{
		protected BooleanGroupBuilder(P product) : base(product)
		{
		}

		public new virtual B expression(FmtExpression expression)
		{
			base.expression(expression);
			return (B)this;
		}

		public new virtual P build()
		{
			return (P)base.build();
		}
	}
}
