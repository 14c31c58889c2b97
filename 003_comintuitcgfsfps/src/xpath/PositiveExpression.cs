/*
 * Implements unary plus as an identity: applyUnaryOperator hands back the very Number it receives,
 * so an Integer stays an Integer and no conversion happens.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using java.lang;

using Runtime = IKVM.Runtime;

namespace com.intuit.cg.fs.fps.xpath
{
	public class PositiveExpression : NumericUnaryExpression
	{
		[LineNumberTable(new byte[]
		{
			159, 155, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public PositiveExpression(XPathExpression expression)
			: base(expression)
		{
		}

		public override java.lang.Number applyUnaryOperator(java.lang.Number number)
		{
			return number;
		}

		protected internal override string getOperation()
		{
			return "+";
		}
	}
}
