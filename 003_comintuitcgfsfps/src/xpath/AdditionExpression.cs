/*
 * Implements the XPath addition operator as a binary expression that evaluates both operands as
 * numbers and returns their sum as a double literal context.
 */
using com.intuit.cg.fs.fps.xpath.context;
using System;

namespace com.intuit.cg.fs.fps.xpath
{
    public class AdditionExpression : BinaryExpression
    {
        public AdditionExpression(XPathExpression left, XPathExpression right) : base(left, right)
        {
        }

		/// <summary>
		/// Both operands are converted to doubles before adding, so integer inputs such as 2 and 3
		/// yield the double 5.0.
		/// </summary>
		protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			java.lang.Number leftValue = left.evaluateAsNumber(context);
			java.lang.Number rightValue = right.evaluateAsNumber(context);
			return new NumberLiteralEvaluationContext(java.lang.Double.valueOf(leftValue.doubleValue() + rightValue.doubleValue()));
		}

        public override bool isNumeric()
        {
            return true;
        }

	    protected internal override string getOperation()
	    {
			return " + ";
	    }
    }
}
