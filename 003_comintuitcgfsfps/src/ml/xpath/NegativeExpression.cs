/*
 * Supplies the negation step that the numeric unary base class applies to its operand's value.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.extensions;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.xpath.context;
namespace com.intuit.cg.fs.fps.ml.xpath{
	public class NegativeExpression : NumericUnaryExpression
	{
		[LineNumberTable(new byte[]
		{
			159,
			155,
			105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NegativeExpression(XPathExpression expression) : base(expression)
		{
		}
		[LineNumberTable(new byte[]
		{
			159,
			161,
			168,
			207
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override java.lang.Number applyUnaryOperator(java.lang.Number number)
		{
			// An Integer stays an Integer, so 5 becomes -5. Any other Number is negated as a
			// double, so 2.5 becomes -2.5 and a Long 3 becomes -3.0.
			if (number is java.lang.Integer)
			{
				return java.lang.Integer.valueOf(-number.intValue());
			}
			return java.lang.Double.valueOf(-number.doubleValue());
		}
		protected internal override string getOperation()
		{
			return "-";
		}
	}
}
