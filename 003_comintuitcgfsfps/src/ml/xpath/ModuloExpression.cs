/*
 * Computes a numeric "mod": both operands are coerced to numbers, and the remainder of their
 * double values becomes a number literal context.
 */
using System;
using com.intuit.cg.fs.fps.ml.xpath.context;
namespace com.intuit.cg.fs.fps.ml.xpath
{
public class ModuloExpression : BinaryExpression
{
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 158, 106 })]
public ModuloExpression(XPathExpression left, XPathExpression right) : base(left, right)
{
}

[global::IKVM.Attributes.HideFromJava]
static ModuloExpression() {
BinaryExpression.ensureInitialized();
}

/// <returns>EvaluationContext</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 164, 104, 136, 115 })]
protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
{
var leftArgument = left.evaluateAsNumber(context);
var rightArgument = right.evaluateAsNumber(context);
// The double remainder keeps the sign of the dividend and allows fractions: 7 mod 3 is 1, -7 mod 3
// is -1, and 5.5 mod 2 is 1.5. A zero divisor gives NaN rather than an exception.
var evaluation = java.lang.Double.valueOf(leftArgument.doubleValue() % rightArgument.doubleValue());
return new NumberLiteralEvaluationContext(evaluation);
}

/// <returns>boolean</returns>
public override bool isNumeric()
{
return true;
}

/// <returns>string</returns>
protected internal override string getOperation()
{
return " mod ";
}
}
}
