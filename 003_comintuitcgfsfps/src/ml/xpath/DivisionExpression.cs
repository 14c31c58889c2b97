/*
 * Divides the left operand's numeric value by the right one's as doubles and wraps the quotient in
 * a number evaluation context.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.extensions;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.xpath.context;
namespace com.intuit.cg.fs.fps.ml.xpath{
	public class DivisionExpression : BinaryExpression
	{
		[LineNumberTable(new byte[]
		{
			159,
			158,
			106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DivisionExpression(XPathExpression left, XPathExpression right) : base(left, right)
		{
		}
		[LineNumberTable(new byte[]
		{
			159,
			164,
			104,
			136,
			115
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			java.lang.Number number = left.evaluateAsNumber(context);
			java.lang.Number number2 = right.evaluateAsNumber(context);
			// Double division keeps fractions, so 7 div 2 gives 3.5, and by IEEE rules a zero
			// divisor gives Infinity or NaN rather than throwing.
			java.lang.Double value = java.lang.Double.valueOf(number.doubleValue() / number2.doubleValue());
			return new NumberLiteralEvaluationContext(value);
		}
		public override bool isNumeric()
		{
			return true;
		}
		protected internal override string getOperation()
		{
			// Operator text, with a space on each side, that this class hands to its base class.
			return " div ";
		}
	}
}
