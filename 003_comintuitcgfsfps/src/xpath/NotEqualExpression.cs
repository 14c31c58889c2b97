/*
 * Implements the XPath not-equal comparison by evaluating both operands to contexts and comparing
 * the contexts themselves, without converting them to numbers or strings.
 */
using com.intuit.cg.fs.fps.ml.xpath;
namespace com.intuit.cg.fs.fps.xpath
{
	using BooleanLiteralEvaluationContext = com.intuit.cg.fs.fps.ml.xpath.context.BooleanLiteralEvaluationContext;
	using EvaluationContext = com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext;

    public class NotEqualExpression : BinaryExpression {

		public NotEqualExpression(XPathExpression left, XPathExpression right) : base(left, right)
		{
		}

		protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			EvaluationContext leftContext = left.evaluateOnContext(context);
			EvaluationContext rightContext = right.evaluateOnContext(context);

			// An operand that evaluates to none() makes the result false, so a missing value is
			// never reported as different; otherwise the result is true only for unequal contexts.
			int result = leftContext.equals(EvaluationContext.none()) || rightContext.equals(EvaluationContext.none()) || leftContext.equals(rightContext) ? 0 : 1;
			return BooleanLiteralEvaluationContext.valueOf(result != 0);
		}
            
		public override bool isBoolean()
        {
			return true;
	    }

	    protected internal override string getOperation()
	    {
			return NOT_EQUAL_TOKEN;
	    }
    }
}
