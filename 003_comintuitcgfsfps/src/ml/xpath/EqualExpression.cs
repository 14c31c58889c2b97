/*
 * Tests equality by evaluating both operands against the same context and wrapping whether the two
 * resulting evaluation contexts are equal as a boolean literal.
 */
using com.intuit.cg.fs.fps.ml.xpath.context;
namespace com.intuit.cg.fs.fps.ml.xpath
{
public class EqualExpression : BinaryExpression
{
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 158, 106 })]
public EqualExpression(XPathExpression left, XPathExpression right) : base(left, right)
{
}

[global::IKVM.Attributes.HideFromJava]
static EqualExpression() {
BinaryExpression.ensureInitialized();
}

/// <returns>EvaluationContext</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 164, 104, 136 })]
protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
{
// Both sides are always evaluated, unlike the and-expression, and the comparison rests entirely on
// the equals method of the left result's context type.
var leftContext = left.evaluateOnContext(context);
var rightContext = right.evaluateOnContext(context);
BooleanLiteralEvaluationContext.ensureInitialized();
return new BooleanLiteralEvaluationContext(leftContext.equals(rightContext));
}

/// <returns>boolean</returns>
public override bool isBoolean()
{
return true;
}

/// <returns>string</returns>
protected internal override string getOperation()
{
return "=";
}
}
}
