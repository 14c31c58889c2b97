/*
 * Combines the boolean results of an "or" tag's child expressions, folding them left to right with
 * a three-valued rule. The builder collects the children, and create feeds each given expression
 * to a fresh builder before building. evaluate evaluates each child in turn and merges each result
 * with the running result through flatMapAsBoolean and the private or rule.
 */
using System;
using System.Text;
using java.lang;
using StringBuilder = System.Text.StringBuilder;
using Boolean = java.lang.Boolean;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	using Container_Java = com.intuit.cg.fs.fps.util.Container;

    public sealed class FmtOr : FmtBooleanGroup
    {
    	public new class Builder : BooleanGroupBuilder<FmtOr, Builder>
				{
				    protected internal Builder(FmtOr product)
            			: base(product)
				    {}

				}
				
		public const string TAG = "or";
		
		public static new Builder builder()
        {
            return new Builder(new FmtOr());
        }
        
				/// <summary>
				/// Expressions are added in argument order, which is the order evaluate later folds
				/// them in.
				/// </summary>
				public static FmtOr create(params FmtBoolean[] expressions)
				{
						Builder b = builder();
						foreach(FmtBoolean expression in expressions)
						{
						    b.expression(expression);
						}
						return b.build();
				}
				
		FmtOr()
			: base(TAG)
		{}
		
		/// <summary>
		/// True if either side is true, false if both are false, otherwise null, so a null side
		/// outranks a false one.
		/// </summary>
		private static FmtBooleanResult or(Boolean b, Boolean c)
        {
            if(Boolean.TRUE.equals(b) || Boolean.TRUE.equals(c))
            {
                return FmtBooleanResult.BOOLEAN_TRUE;
            }
            else if(Boolean.FALSE.equals(b)
                    && Boolean.FALSE.equals(c))
            {
                return FmtBooleanResult.BOOLEAN_FALSE;
            }
            else
            {
                return FmtBooleanResult.BOOLEAN_NULL;
            }
        }
        
				public override FmtResult evaluate(string input, InputContext inCtx, OutputContext outCtx)
				{
				    FmtResult intermediate = ((FmtExpression)expressions.get(0)).evaluate(input, inCtx, outCtx);
				    // For children a, b, c the result is or(or(a, b), c); every child is
				    // evaluated, even after a true operand.
				    for(int i = 1; i < expressions.size(); i++)
				    {
				        // tmp freezes the current running result for the lambda, since
				        // intermediate is reassigned on the following line.
				        FmtResult tmp = intermediate;
				        FmtResult next = ((FmtExpression)expressions.get(i)).evaluate(input, inCtx, outCtx);
				        intermediate = next.flatMapAsBoolean(n => tmp.flatMapAsBoolean(t => or((Boolean)t, (Boolean)n)));
				    }
				    return intermediate;

				}
    }
}
