/*
 * Implements the XPath greater-than-or-equal comparison. The constructor rejects operand pairs
 * with no numeric or string side. Evaluation compares as numbers when either side is numeric and
 * as strings otherwise, returning a boolean literal context.
 */
using com.intuit.cg.fs.fps.ml.xpath;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using com.intuit.cg.fs.fps.ml.xpath.context;

namespace com.intuit.cg.fs.fps.xpath
{
	public class GreaterThanOrEqualExpression : BinaryExpression
	{
		protected internal override string getOperation()
		{
			return GREATER_THAN_OR_EQUAL_TOKEN;
		}

		/// <exception cref="com.intuit.cg.fs.fps.xpath.XPathSyntaxException"></exception>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 158, 106, 159, 1, 112, 159, 17})]
		public GreaterThanOrEqualExpression(XPathExpression left, XPathExpression right) : base(left, right)
		{
			// Construction succeeds only if at least one operand is numeric or string; otherwise
			// the error message joins left, operator token and right.
			if (!right.isNumeric() && !left.isNumeric() && (!right.isString() && !left.isString()))
			{
				string text = new StringBuilder().append("Could not find literal number or literal text on either side of comparison operator: ").append(Object.instancehelper_toString(left)).append(getOperation()).append(Object.instancehelper_toString(right)).toString();
				throw new XPathSyntaxException(text);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 169, 144, 104, 104, 223, 7, 104, 104})]
		protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
		{
			Number number;
			Number number2;
			bool value;
			// Either numeric side forces numeric comparison of both, so a numeric left with a
			// string-literal right still converts the string to a number.
			if (right.isNumeric() || left.isNumeric())
			{
				number = left.evaluateAsNumber(context);
				number2 = right.evaluateAsNumber(context);
				// A null number on either side yields false instead of throwing; Double.compare
				// orders NaN above every other value, so NaN >= 1 is true.
				value = number != null && number2 != null && Double.compare(number.doubleValue(), number2.doubleValue()) >= 0;
			}
			else
			{
				string text = left.evaluateAsString(context);
				string text2 = right.evaluateAsString(context);
				// String compareTo orders by UTF-16 code units, so "b" >= "abc" is true and "B" >=
				// "a" is false; a null string yields false.
				value = text != null && text2 != null && String.instancehelper_compareTo(text, text2) >= 0;
			}
			return BooleanLiteralEvaluationContext.valueOf(value);
		}

		public override bool isBoolean()
		{
			return true;
		}
	}
}
