/*
 * Builds and evaluates a logical disjunction of boolean formatter expressions: builder or create
 * gathers the children in order, evaluate combines their values with or, and accept lets a visitor
 * traverse them.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using cs = java.lang.CharSequence;
	using Iterator = java.util.Iterator;
	
	
	public  sealed class FmtOr:FmtBooleanGroup
	{
		public static  FmtOr.Builder  builder()
		{
			return new FmtOr.Builder(new FmtOr());
		}
		
		private  FmtOr():base("or")
		{
		}

		public  FmtBooleanValue  evaluate(cs input, FmtContext context)
		{
			// Needs at least one child: the first value starts the result and each following one
			// is merged in list order, so [a, b, c] gives a.or(b).or(c).
			FmtExpression last = (FmtExpression) this.expressions.get(0);
			FmtBooleanValue res = (FmtBooleanValue) last.evaluate(input, context);
			// No short-circuit: every child is evaluated, even once the result is already
			// determined.
			for (int i = 1; i < this.expressions.size(); ++i)
			{
				FmtExpression expr = (FmtExpression) this.expressions.get(i);
				FmtBooleanValue val = (FmtBooleanValue) expr.evaluate(input, context);
				res = res.or(val);
			}
			
			return res;
		}
		
		public static  FmtOr  create(params FmtBoolean[] expressions)
		{
			FmtOr.Builder builder = FmtOr.builder();
			FmtBoolean[] arrayOfFmtBoolean = expressions;
			int j = expressions.Length;
			for (int i = 0; i < j; ++i)
			{
				FmtBoolean expr = arrayOfFmtBoolean[i];
				builder.expression(expr);
			}
			
			return (FmtOr) builder.build();
		}
		
		public override  bool  accept(FmtVisitor visitor)
		{
			// A false return from enter skips the children, yet exit still runs and decides the
			// return value.
			if (visitor.enter(this))
			{
				Iterator iter = expressions.iterator();
				while (iter.hasNext())
				{
					FmtExpression expr = (FmtExpression) iter.next();
					expr.accept(visitor);
				}
			}
			
			return visitor.exit(this);
		}
		
		public   class Builder:FmtBooleanGroup.Builder
		{
			protected internal Builder(FmtOr product):base(product)
			{
			}
		}
	}
}
