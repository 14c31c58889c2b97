/*
 * Multiplies two numbers: each operand is evaluated as a number, and the product of their double
 * values is boxed and returned as a number literal context. The node prints with " * " between its
 * operands.
 */
using System;
using com.intuit.cg.fs.fps.ml.xpath.context;
using Double = java.lang.Double;
namespace com.intuit.cg.fs.fps.ml.xpath
{
public class MultiplicationExpression : BinaryExpression
{
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 158, 106 })]
public MultiplicationExpression(XPathExpression left, XPathExpression right) : base(left, right)
{
}

[global::IKVM.Attributes.HideFromJava]
static MultiplicationExpression() {
BinaryExpression.ensureInitialized();
}

/// <returns>EvaluationContext</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 164, 104, 136, 115 })]
protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
{
var leftArgument = left.evaluateAsNumber(context);
var rightArgument = right.evaluateAsNumber(context);
// The product is computed in double precision, so 2.5 * 4 gives 10.0, a result too large for a
// double becomes Infinity, and whole numbers above 2^53 lose exactness.
var evaluation = Double.valueOf(leftArgument.doubleValue() * rightArgument.doubleValue());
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
return " * ";
}
}
}
