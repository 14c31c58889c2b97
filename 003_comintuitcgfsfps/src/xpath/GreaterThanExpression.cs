/*
 * Builds a greater-than comparison that is checked when constructed and evaluated either as
 * numbers or as text. The constructor rejects an operand pair where neither side reports being
 * numeric or a string. At evaluation, a numeric operand on either side sends both sides through
 * evaluateAsNumber; otherwise both go through evaluateAsString. The outcome is returned as a
 * boolean literal context.
 */
using com.intuit.cg.fs.fps.ml.xpath;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using java.lang;

using Runtime = IKVM.Runtime;

namespace com.intuit.cg.fs.fps.xpath
{
	public class GreaterThanExpression : BinaryExpression
	{
		[Throws(new string[] { "com.intuit.cg.fs.fps.xpath.XPathSyntaxException" })]
		[LineNumberTable(new byte[]
		{
			159, 158, 106, 159, 1, 112, 159, 17
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public GreaterThanExpression(XPathExpression left, XPathExpression right)
			: base(left, right)
		{
			// For example, two operands that each report false for isNumeric and isString fail
			// here, while one string literal on either side is enough to pass.
			bool flag = !right.isNumeric() && !left.isNumeric() && !right.isString() && !left.isString();
			if (flag)
			{
				java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder().append("Could not find literal number or literal text on either side of comparison operator: ");
				java.lang.Object obj = left;
				java.lang.StringBuilder stringBuilder2 = stringBuilder.append(java.lang.Object.instancehelper_toString(obj)).append(getOperation());
				obj = right;
				string message = stringBuilder2.append(java.lang.Object.instancehelper_toString(obj)).toString();
				throw new XPathSyntaxException(message);
			}
		}

		protected internal override string getOperation()
		{
			return ">";
		}

		[LineNumberTable(new byte[]
		{
			159, 169, 144, 104, 104, 223, 7, 104, 104
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext evaluateBinary(com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			bool flag = right.isNumeric() || left.isNumeric();
			bool flag2;
			if (flag)
			{
				java.lang.Number number = left.evaluateAsNumber(context);
				java.lang.Number number2 = right.evaluateAsNumber(context);
				// Double.compare orders NaN above every other value, so NaN > 5 yields true, and a
				// null from either side yields false.
				flag2 = ((number != null && number2 != null && java.lang.Double.compare(number.doubleValue(), number2.doubleValue()) > 0) ? true : false);
			}
			else
			{
				string text = left.evaluateAsString(context);
				string b = right.evaluateAsString(context);
				// Text is compared by UTF-16 code units, so "10" > "9" is false while "b" > "abc"
				// is true.
				flag2 = ((text != null && b != null && java.lang.String.instancehelper_compareTo(text, b) > 0) ? true : false);
			}
			return com.intuit.cg.fs.fps.ml.xpath.context.BooleanLiteralEvaluationContext.valueOf(flag2);
		}

		public override bool isBoolean()
		{
			return true;
		}
	}
}
