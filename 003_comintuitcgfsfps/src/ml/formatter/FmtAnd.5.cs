/*
 * Builds and evaluates a logical conjunction of boolean formatter expressions: builder or create
 * collects the children in order, evaluate folds their values with and, and accept walks them for
 * a visitor.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using cs = java.lang.CharSequence;
	using Iterator = java.util.Iterator;
	
	
	public  sealed class FmtAnd:FmtBooleanGroup
	{
		public static  FmtAnd.Builder  builder()
		{
			return new FmtAnd.Builder(new FmtAnd());
		}
		
		private  FmtAnd():base("and")
		{
		}
		public  FmtBooleanValue  evaluate(cs input, FmtContext context)
		{
			// Assumes at least one child; the first value seeds the fold and each later one is
			// combined in list order, so children [a, b, c] yield a.and(b).and(c).
			FmtExpression last = (FmtExpression) this.expressions.get(0);
			FmtBooleanValue res = (FmtBooleanValue) last.evaluate(input, context);
			// Every child is evaluated, even after the combined value is already settled.
			for (int i = 1; i < this.expressions.size(); ++i)
			{
				FmtExpression expr = (FmtExpression) this.expressions.get(i);
				FmtBooleanValue val = (FmtBooleanValue) expr.evaluate(input, context);
				res = res.and(val);
			}
			
			return res;
		}
		public static  FmtAnd  create(params FmtBoolean[] expressions)
		{
			FmtAnd.Builder builder = FmtAnd.builder();
			FmtBoolean[] arrayOfFmtBoolean = expressions;
			int j = expressions.Length;
			for (int i = 0; i < j; ++i)
			{
				FmtBoolean expr = arrayOfFmtBoolean[i];
				builder.expression(expr);
			}
			
			return (FmtAnd) builder.build();
		}
		
		public override  bool  accept(FmtVisitor visitor)
		{
			// Children are visited only when enter returns true, but exit is called either way and
			// its result is returned.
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
			protected internal Builder(FmtAnd product):base(product)
			{
			}
		}
	}
}
