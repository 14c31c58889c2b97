/*
 * Implements the XPath mod operator, returning the floating-point remainder of two numeric
 * operands as a double literal context.
 */
using com.intuit.cg.fs.fps.xpath.context;
using System;

namespace com.intuit.cg.fs.fps.xpath
{
    public class ModuloExpression : BinaryExpression
    {
        public ModuloExpression(XPathExpression left, XPathExpression right) : base(left, right)
        {
        }

        /// <summary>
        /// The remainder keeps the sign of the dividend, so -7 mod 3 gives -1.0 and 7.5 mod 2 gives
        /// 1.5.
        /// </summary>
        protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
        {
			java.lang.Number leftValue = left.evaluateAsNumber(context);
			java.lang.Number rightValue = right.evaluateAsNumber(context);
			return new NumberLiteralEvaluationContext(java.lang.Double.valueOf(leftValue.doubleValue() % rightValue.doubleValue()));
        }

        public override bool isNumeric()
        {
            return true;
        }

	    protected internal override string getOperation()
	    {
			return " mod ";
	    }
    }
}
