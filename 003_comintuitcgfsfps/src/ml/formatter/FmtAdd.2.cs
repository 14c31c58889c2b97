/*
 * Represents an "add" node in a formatter expression tree, summing the numeric results of its
 * child expressions. Instances come only from the nested Builder, either directly or through
 * create. evaluate folds the children left to right, and accept walks the node with a visitor.
 */
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;

namespace com.intuit.cg.fs.fps.ml.formatter{
    
    public  sealed class FmtAdd : FmtNumericGroup, FmtExpression, XmlElement, Content      {
        
		public static  FmtAdd.Builder  builder(){
			
			
			return      new Builder(  new FmtAdd() );
        
        }
        
        
        
        
        private   FmtAdd() : base("add") 		{
        }
        
		
        
        
        /// <exception cref="FmtInputException"></exception>
		public  FmtNumericValue  evaluate( java.lang.CharSequence  input,  InputContext  inCtx,  OutputContext  outCtx )		{
			
			// At least one child is needed because the first result seeds the total. For example,
			// children yielding 2, 3 and 4 give 2, then 5, then 9.
			FmtNumericValue value = (FmtNumericValue) ((FmtExpression) expressions.get(0)).evaluate(input, inCtx, outCtx);
            for (int i = 1; i < expressions.size(); ++i)
            {
                FmtNumericValue right = (FmtNumericValue) ((FmtExpression) expressions.get(i)).evaluate(input, inCtx, outCtx);

                value = value.add(right);
            }
            return value;
        
        }
        
        
        
		/// <summary>
		/// Arguments are added in order, which is also the order evaluate sums them.
		/// </summary>
		public static  FmtAdd  create( params FmtNumeric[]  expressions ) {
			
			
            FmtAdd.Builder  builder = FmtAdd.builder();
            
			foreach (FmtNumeric expression in expressions)
            {
                builder.expression( expression);
            }
            
			return (FmtAdd) builder.build();
        
        }
        
        public override    bool  accept( FmtVisitor  visitor )  {
			
			
            // Children are visited only when enter returns true, but exit is always called and its
            // result returned.
            if (visitor.enter(this))
            {
                visitChildExpressions(visitor);
            }

            return visitor.exit(this);
        
        }
        
        
        
        
        /// <summary>
        /// Lets callers that hold only an FmtExpression reach the typed evaluate.
        /// </summary>
        object  FmtExpression.evaluate( java.lang.CharSequence  input,  InputContext  inCtx,  OutputContext  outCtx ){
			return     evaluate(input, inCtx, outCtx);
        } 
        
        
        
        
		public  class Builder : FmtNumericGroup.Builder		{
			
			
            protected internal  Builder( FmtAdd  product ) : base(product)  {
			
			}
        
        }
    }
}
