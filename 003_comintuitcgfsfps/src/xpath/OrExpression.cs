/*
 * Implements the XPath or operator, yielding a boolean literal context that is true when either
 * operand evaluates to true.
 */
namespace com.intuit.cg.fs.fps.xpath
{
	using BooleanLiteralEvaluationContext = com.intuit.cg.fs.fps.xpath.context.BooleanLiteralEvaluationContext;
	using EvaluationContext = com.intuit.cg.fs.fps.xpath.context.EvaluationContext;

    public class OrExpression : BinaryExpression
    {
		public OrExpression(XPathExpression left, XPathExpression right) : base(left, right)
		{
		}

		protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			// The right operand is evaluated only when the left one is false, so once the left is
			// true the right is skipped entirely.
			int result = left.evaluateAsBoolean(context) ? 1 : 0;
			if (result == 0)
			{
				result = right.evaluateAsBoolean(context) ? 1 : 0;
			}
			return BooleanLiteralEvaluationContext.valueOf(result != 0);
		}

		public override bool isBoolean()
	    {
			return true;
	    }

	    protected internal override string getOperation()
	    {
			return " or ";
	    }
    }
}
