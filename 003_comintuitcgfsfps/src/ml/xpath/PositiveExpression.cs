/*
 * Unary plus: the operand's number passes through unchanged, and the node prints with a "+"
 * operator.
 */
using Number = java.lang.Number;
namespace com.intuit.cg.fs.fps.ml.xpath
{
public class PositiveExpression : NumericUnaryExpression
{
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 105 })]
public PositiveExpression(XPathExpression expression) : base(expression)
{
}

[global::IKVM.Attributes.HideFromJava]
static PositiveExpression() {
NumericUnaryExpression.ensureInitialized();
}

/// <returns>Number</returns>
public override Number applyUnaryOperator(Number number)
{
// No conversion takes place; the Number the operand evaluated to is returned as it is.
return number;
}

/// <returns>string</returns>
protected internal override string getOperation()
{
return "+";
}
}
}
