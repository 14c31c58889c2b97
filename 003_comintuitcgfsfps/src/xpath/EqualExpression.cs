/*
 * Evaluates both operand expressions against the same context and returns a boolean literal
 * context telling whether the two results are equal. Equality is decided by the left result's
 * equals method.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using Runtime = IKVM.Runtime;

namespace com.intuit.cg.fs.fps.xpath
{
	public class EqualExpression : BinaryExpression
	{
		[LineNumberTable(new byte[]
		{
			159, 158, 106
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public EqualExpression(XPathExpression left, XPathExpression right)
			: base(left, right)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 164, 104, 136
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.intuit.cg.fs.fps.xpath.context.EvaluationContext evaluateBinary(com.intuit.cg.fs.fps.xpath.context.EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			com.intuit.cg.fs.fps.xpath.context.EvaluationContext other = left.evaluateOnContext(context);
			com.intuit.cg.fs.fps.xpath.context.EvaluationContext other2 = right.evaluateOnContext(context);
			// The result is wrapped through valueOf rather than a constructor. isBoolean reports
			// true so callers can treat this expression as a condition.
			return com.intuit.cg.fs.fps.xpath.context.BooleanLiteralEvaluationContext.valueOf(other.equals(other2));
		}

		public override bool isBoolean()
		{
			return true;
		}

		protected internal override string getOperation()
		{
			return "=";
		}
	}
}
