/*
 * Combines two operands, each read as a boolean, with logical or, and wraps the answer in a
 * boolean evaluation context.
 */
using System.Runtime.CompilerServices;
using ikvm.extensions;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.xpath.context;
namespace com.intuit.cg.fs.fps.ml.xpath{
	public class OrExpression : BinaryExpression
	{
		[LineNumberTable(new byte[]
		{
			159,
			158,
			106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OrExpression(XPathExpression left, XPathExpression right) : base(left, right)
		{
		}
		[LineNumberTable(new byte[]
		{
			159,
			164,
			168,
			131,
			168
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
		{
            int num = left.evaluateAsBoolean(context) ? 1 : 0;
            // Short-circuit: the right operand is evaluated only when the left one is false, so a
            // true left side means the right side is never evaluated.
            if (num == 0)
            {
                num = right.evaluateAsBoolean(context) ? 1 : 0;
			}
            return new BooleanLiteralEvaluationContext(num != 0);
		}
		public override bool isBoolean()
		{
			return true;
		}
		protected internal override string getOperation()
		{
			return " or ";
		}
	}
}
