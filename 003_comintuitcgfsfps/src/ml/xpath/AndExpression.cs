/*
 * Computes a logical "and" of two sub-expressions, returns the result as a boolean literal
 * context, and prints with " and " between the operands.
 */
using com.intuit.cg.fs.fps.ml.xpath.context;
namespace com.intuit.cg.fs.fps.ml.xpath
{
public class AndExpression : BinaryExpression
{
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 158, 106 })]
public AndExpression(XPathExpression left, XPathExpression right) : base(left, right)
{
}

[global::IKVM.Attributes.HideFromJava]
static AndExpression() {
BinaryExpression.ensureInitialized();
}

/// <returns>EvaluationContext</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 164, 168, 131, 168 })]
protected internal override EvaluationContext evaluateBinary(EvaluationContext context, XPathExpression left, XPathExpression right)
{
// Short-circuit: the right operand is evaluated only when the left one is true, so a false left
// side skips any work or failure on the right.
var result = left.evaluateAsBoolean(context) ? 1 : 0;
if (result != 0)
{
result = right.evaluateAsBoolean(context) ? 1 : 0;
}
return new BooleanLiteralEvaluationContext(result != 0);
}

/// <returns>boolean</returns>
public override bool isBoolean()
{
return true;
}

/// <returns>string</returns>
protected internal override string getOperation()
{
return " and ";
}
}
}
