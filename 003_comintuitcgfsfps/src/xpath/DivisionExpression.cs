/*
 * Implements the XPath div operator, evaluating both operands as numbers and returning their
 * floating-point quotient as a double literal context.
 */
using com.intuit.cg.fs.fps.xpath.context;
using System;

namespace com.intuit.cg.fs.fps.xpath
{
    public class DivisionExpression : BinaryExpression
    {
        public DivisionExpression(XPathExpression left, XPathExpression right) : base(left, right)
        {
        }

        /// <summary>
        /// Division is done in doubles, so 7 div 2 gives 3.5, and a zero divisor follows IEEE
        /// rules: 1 div 0 is Infinity and 0 div 0 is NaN, with no exception.
        /// </summary>
        protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
        {
            java.lang.Number leftValue = left.evaluateAsNumber(context);
            java.lang.Number rightValue = right.evaluateAsNumber(context);
            return new NumberLiteralEvaluationContext(java.lang.Double.valueOf(leftValue.doubleValue() / rightValue.doubleValue()));
        }

        public override bool isNumeric()
        {
            return true;
        }

        protected internal override string getOperation()
        {
            return " div ";
        }
    }
}
