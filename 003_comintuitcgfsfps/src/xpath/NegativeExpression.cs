/*
 * Negates a number for unary minus, keeping Integer values as Integer and turning every other
 * Number into a Double.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using java.lang;

using Runtime = IKVM.Runtime;

namespace com.intuit.cg.fs.fps.xpath
{
	public class NegativeExpression : NumericUnaryExpression
	{
		[LineNumberTable(new byte[]
		{
			159, 155, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public NegativeExpression(XPathExpression expression)
			: base(expression)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 161, 168, 207
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override java.lang.Number applyUnaryOperator(java.lang.Number number)
		{
			bool flag = number is java.lang.Integer;
			if (flag)
			{
				// Int negation wraps, so Integer.MIN_VALUE comes back unchanged. A Long 5 takes
				// the path below and becomes Double -5.0.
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
