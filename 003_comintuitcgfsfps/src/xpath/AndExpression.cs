/*
 * Implements the logical "and" of two XPath sub-expressions, reducing both operands to booleans
 * and wrapping the combined result as a boolean evaluation context.
 */
using System;
namespace com.intuit.cg.fs.fps.xpath
{
	
	public class AndExpression:com.intuit.cg.fs.fps.xpath.BinaryExpression
	{
		public AndExpression(com.intuit.cg.fs.fps.xpath.XPathExpression left, com.intuit.cg.fs.fps.xpath.XPathExpression right):base(left, right)
		{
		}
		
		protected internal override com.intuit.cg.fs.fps.xpath.context.EvaluationContext evaluateBinary(com.intuit.cg.fs.fps.xpath.context.EvaluationContext context, com.intuit.cg.fs.fps.xpath.XPathExpression left, com.intuit.cg.fs.fps.xpath.XPathExpression right)
		{
			// The && short-circuits, so the right operand is not evaluated when the left one is
			// false.
			bool evaluate = left.evaluateAsBoolean(context) && right.evaluateAsBoolean(context);
			return com.intuit.cg.fs.fps.xpath.context.BooleanLiteralEvaluationContext.valueOf(evaluate);
		}
		
		/// <summary>
		/// Always true, because the result is a boolean.
		/// </summary>
		public  override bool isBoolean()
		{
			return true;
		}
		
		protected internal override System.String getOperation()
		{
			// The operator text keeps its surrounding spaces.
			return " and ";
		}
	}
}
