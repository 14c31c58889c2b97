/*
 * Represents an "and" node that combines the boolean results of its child expressions. It is built
 * only through its Builder or through create. evaluate folds the children left to right with
 * FmtBooleanValue.and, and accept drives a visitor over the node.
 */
using com.intuit.cg.fs.fps.context;

namespace com.intuit.cg.fs.fps.ml.formatter{
    
    public  sealed class FmtAnd : FmtBooleanGroup      {
        
		public static  FmtAnd.Builder  builder(){
			
			
			return      new Builder(  new FmtAnd() );
        
        }
        
        
        
        
        private   FmtAnd() : base("and") 		{
        }
        
		
        
        
        /// <exception cref="FmtInputException"></exception>
		public  FmtBooleanValue  evaluate( java.lang.CharSequence  input,  InputContext  inCtx,  OutputContext  outCtx )		{
			
			// The first child seeds the result, so at least one child is required. The loop
			// evaluates every child in order, even after an earlier false.
			FmtBooleanValue value = (FmtBooleanValue) ((FmtExpression) expressions.get(0)).evaluate(input, inCtx, outCtx);
            for (int i = 1; i < expressions.size(); ++i)
            {
                FmtBooleanValue right = (FmtBooleanValue) ((FmtExpression) expressions.get(i)).evaluate(input, inCtx, outCtx);
                
				value = value.and(right);
            }
            return value;
        
        }
        
        
        
		public static  FmtAnd  create( params FmtBoolean[]  expressions ) {
			
			
            // Each argument is passed to the builder in the given order.
            FmtAnd.Builder builder = FmtAnd.builder();
            foreach (FmtBoolean expression in expressions)
            {
                builder.expression(expression);
            }
            return (FmtAnd) builder.build();
        
        }
        
        public override    bool  accept( FmtVisitor  visitor )  {
			
			
            // Children are skipped when enter returns false, yet exit still runs and decides the
            // return value.
            if (visitor.enter(this))
            {
                visitChildExpressions(visitor);
            }

            return visitor.exit(this);
        
        }
        
        
        
        
		public  class Builder : FmtBooleanGroup.Builder		{
			
			
            protected internal  Builder( FmtAnd  product ) : base(product)  {
			
			}
        
        }
    }
}
