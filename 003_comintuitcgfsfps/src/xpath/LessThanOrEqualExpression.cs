/*
 * Implements the XPath less-than-or-equal comparison. The constructor throws an
 * XPathSyntaxException unless at least one operand is numeric or string-typed. Evaluation compares
 * as doubles when either side is numeric and as strings otherwise, returning a boolean literal
 * context.
 */
using com.intuit.cg.fs.fps.ml.xpath;
using System;

namespace com.intuit.cg.fs.fps.xpath
{
	using BooleanLiteralEvaluationContext = com.intuit.cg.fs.fps.ml.xpath.context.BooleanLiteralEvaluationContext;
	using EvaluationContext = com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext;

    public class LessThanOrEqualExpression : BinaryExpression
	{
		public LessThanOrEqualExpression(XPathExpression left, XPathExpression right) : base(left, right)
		{
			// Both sides are checked at construction, so an invalid comparison fails when the
			// expression is built rather than when it is evaluated.
			if (!right.isNumeric() && left.isNumeric() == false && right.isString() == false && left.isString() == false)
			{
				throw new XPathSyntaxException("Could not find literal number or literal text on either side of comparison operator: " + left.toString() + getOperation() + right.toString());
			}
		}

		protected internal override string getOperation()
		{
			return LESS_THAN_OR_EQUAL_TOKEN;
		}

		protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			if (right.isNumeric() || left.isNumeric())
			{
				java.lang.Number evaluatedLeft = left.evaluateAsNumber(context);
				java.lang.Number evaluatedRight = right.evaluateAsNumber(context);
				// Null on either side yields false; Double.compare treats -0.0 as less than 0.0,
				// so 0.0 <= -0.0 is false while 2 <= 2 is true.
				return BooleanLiteralEvaluationContext.valueOf(evaluatedLeft != null && evaluatedRight != null && java.lang.Double.compare(evaluatedLeft.doubleValue(), evaluatedRight.doubleValue()) <= 0);
			}
			else
			{
				string evaluatedLeft = left.evaluateAsString(context);
				string evaluatedRight = right.evaluateAsString(context);
				// Equal strings compare as 0, so 'a' <= 'a' is true.
				return BooleanLiteralEvaluationContext.valueOf(evaluatedLeft != null && evaluatedRight != null && java.lang.String.instancehelper_compareTo(evaluatedLeft, evaluatedRight) <= 0);
			}
		}

		public override bool isBoolean()
		{
			return true;
		}
	}
}
