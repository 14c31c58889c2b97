/*
 * Implements the idiv operator, dividing two numeric operands in double precision and returning
 * the quotient truncated to an Integer literal context.
 */
using com.intuit.cg.fs.fps.xpath.context;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.xpath
{
    public class IntegerDivisionExpression : BinaryExpression
    {
        public IntegerDivisionExpression(XPathExpression left, XPathExpression right) : base(left, right)
        {
        }

		/// <summary>
		/// d2i follows Java double-to-int conversion: it truncates toward zero, so 7 idiv 2 gives 3
		/// and -7 idiv 2 gives -3, NaN becomes 0, and out-of-range results are clamped.
		/// </summary>
		protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			java.lang.Number leftValue = left.evaluateAsNumber(context);
			java.lang.Number rightValue = right.evaluateAsNumber(context);
			return new NumberLiteralEvaluationContext(java.lang.Integer.valueOf(ByteCodeHelper.d2i(leftValue.doubleValue() / rightValue.doubleValue())));
		}

        public override bool isNumeric()
        {
            return true;
        }

	    protected internal override string getOperation()
	    {
			return " idiv ";
	    }
    }
}
