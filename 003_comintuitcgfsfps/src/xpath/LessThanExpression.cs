/*
 * Implements the XPath less-than comparison. The constructor throws an XPathSyntaxException when
 * neither operand is numeric or string-typed. Evaluation compares numerically when either side is
 * numeric and by string ordering otherwise, producing a boolean literal context.
 */
using com.intuit.cg.fs.fps.ml.xpath;
using System;

namespace com.intuit.cg.fs.fps.xpath
{
	using BooleanLiteralEvaluationContext = com.intuit.cg.fs.fps.ml.xpath.context.BooleanLiteralEvaluationContext;
	using EvaluationContext = com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext;

    public class LessThanExpression : BinaryExpression
    {
		public LessThanExpression(XPathExpression left, XPathExpression right) : base(left, right)
		{
			if (!right.isNumeric() && !left.isNumeric() && !right.isString() && !left.isString())
			{
				throw new XPathSyntaxException("Could not find literal number or literal text on either side of comparison operator: " + left.toString() + getOperation() + right.toString());
			}
		}

		protected internal override string getOperation()
	    {
			return "<";
	    }

		protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			// One numeric side is enough to force numeric comparison, so the other operand is
			// converted with evaluateAsNumber as well.
			if (right.isNumeric() || left.isNumeric())
			{
				java.lang.Number evaluatedLeft = left.evaluateAsNumber(context);
				java.lang.Number evaluatedRight = right.evaluateAsNumber(context);
				// A null from either side makes the result false; Double.compare orders NaN above
				// every other value, so NaN < 1 is false.
				return BooleanLiteralEvaluationContext.valueOf(evaluatedLeft != null && evaluatedRight != null && java.lang.Double.compare(evaluatedLeft.doubleValue(), evaluatedRight.doubleValue()) < 0);
			}
			else
			{
				// Strings compare lexicographically by character code, so 'abc' < 'abd' is true.
				string evaluatedLeft = left.evaluateAsString(context);
				string evaluatedRight = right.evaluateAsString(context);
				return BooleanLiteralEvaluationContext.valueOf(evaluatedLeft != null && evaluatedRight != null && java.lang.String.instancehelper_compareTo(evaluatedLeft, evaluatedRight) < 0);
			}
		}

		public override bool isBoolean()
		{
			return true;
		}
    }
}
