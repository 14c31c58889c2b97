/*
 * Subtracts the right operand's numeric value from the left's, always in double arithmetic, and
 * reports itself as numeric.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using java.lang;

using Runtime = IKVM.Runtime;

namespace com.intuit.cg.fs.fps.xpath
{
	public class SubtractionExpression : BinaryExpression
	{
		[LineNumberTable(new byte[]
		{
			159, 158, 106
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public SubtractionExpression(XPathExpression left, XPathExpression right)
			: base(left, right)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 164, 104, 136, 115
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.intuit.cg.fs.fps.xpath.context.EvaluationContext evaluateBinary(com.intuit.cg.fs.fps.xpath.context.EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			java.lang.Number number = left.evaluateAsNumber(context);
			java.lang.Number number2 = right.evaluateAsNumber(context);
			// Both sides are converted with doubleValue first, so Integers 7 minus 2 yield Double
			// 5.0, never Integer 5.
			java.lang.Double d = java.lang.Double.valueOf(number.doubleValue() - number2.doubleValue());
			return new com.intuit.cg.fs.fps.xpath.context.NumberLiteralEvaluationContext(d);
		}

		/// <summary>
		/// Returning true lets comparisons such as GreaterThanExpression accept this expression as
		/// a numeric operand and compare numerically.
		/// </summary>
		public override bool isNumeric()
		{
			return true;
		}

		protected internal override string getOperation()
		{
			return " - ";
		}
	}
}
