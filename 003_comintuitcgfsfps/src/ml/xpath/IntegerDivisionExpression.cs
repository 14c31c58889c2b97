/*
 * Divides two numeric operands as doubles, then truncates the quotient to an Integer and wraps it
 * in a number evaluation context.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.extensions;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.xpath.context;
namespace com.intuit.cg.fs.fps.ml.xpath{
	public class IntegerDivisionExpression : BinaryExpression
	{
		[LineNumberTable(new byte[]
		{
			159,
			158,
			106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegerDivisionExpression(XPathExpression left, XPathExpression right) : base(left, right)
		{
		}
		[LineNumberTable(new byte[]
		{
			159,
			164,
			104,
			136,
			115,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			java.lang.Number number = left.evaluateAsNumber(context);
			java.lang.Number number2 = right.evaluateAsNumber(context);
			java.lang.Double value = java.lang.Double.valueOf(number.doubleValue() / number2.doubleValue());
			// intValue truncates toward zero: 7 idiv 2 is 3.5, then 3, and -7 idiv 2 is -3.5, then
			// -3. Java narrowing turns NaN into 0 and clamps an out-of-range quotient to the
			// nearest int limit.
			java.lang.Integer quotient = java.lang.Integer.valueOf(value.intValue());
			return new NumberLiteralEvaluationContext(quotient);
		}
		public override bool isNumeric()
		{
			return true;
		}
		protected internal override string getOperation()
		{
			return " idiv ";
		}
	}
}
