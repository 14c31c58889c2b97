/*
 * Adds the numeric values of two operand expressions and wraps the sum in a number evaluation
 * context.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.extensions;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.xpath.context;
namespace com.intuit.cg.fs.fps.ml.xpath{
	public class AdditionExpression : BinaryExpression
	{
		[LineNumberTable(new byte[]
		{
			159,
			158,
			106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AdditionExpression(XPathExpression left, XPathExpression right) : base(left, right)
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
			// Both operands are widened to double, so even two Integer operands give a Double: 2 +
			// 3 yields 5.0, not 5.
			java.lang.Double value = java.lang.Double.valueOf(number.doubleValue() + number2.doubleValue());
			return new NumberLiteralEvaluationContext(value);
		}
		public override bool isNumeric()
		{
			return true;
		}
		protected internal override string getOperation()
		{
			// Operator text, with a space on each side, that this class hands to its base class.
			return " + ";
		}
	}
}
