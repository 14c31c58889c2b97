/*
 * A quoted string constant in an expression. It evaluates to a string literal context holding the
 * raw value and contributes no paths. Equality and hashing use only the value. The delimiter is
 * used only when printing the literal back as source text, with any embedded delimiters doubled.
 */
using System;
using com.intuit.cg.fs.fps.ml.xpath.context;
namespace com.intuit.cg.fs.fps.ml.xpath
{
public class StringLiteral : XPathExpression
{
/// <summary>
/// The unescaped text, without surrounding delimiters.
/// </summary>
private string value;
/// <summary>
/// The quote sequence written around the value when printing.
/// </summary>
private string delimiter;
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 157, 104, 103, 103 })]
public StringLiteral(string value, string delimiter)
{
this.value = value;
this.delimiter = delimiter;
}

[global::IKVM.Attributes.HideFromJava]
static StringLiteral() {
XPathExpression.ensureInitialized();
}

/// <returns>EvaluationContext</returns>
[global::IKVM.Attributes.LineNumberTable((ushort)23)]
protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
{
StringLiteralEvaluationContext.ensureInitialized();
return new StringLiteralEvaluationContext(value);
}

/// <returns>PathContext</returns>
public override PathContext collectSubpaths(PathContext currentPathContext, XPathTrieRootNode collectionRoot)
{
// A literal references no document paths, so the incoming context passes through untouched.
return currentPathContext;
}

/// <returns>boolean</returns>
public override bool isString()
{
return true;
}

[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 183, 139, 162, 103 })]
public override bool equals(object other)
{
if (other == null || !(other is StringLiteral))
{
return false;
}
var otherExpression = (StringLiteral) other;
// The delimiter is ignored, so 'a' and "a" are equal; hashCode also skips the delimiter, so equal
// literals hash alike.
return java.util.Objects.equals(value, otherExpression.value);
}

[global::IKVM.Attributes.LineNumberTable(new byte[] { 3, 99, 124 })]
public override int hashCode()
{
var result = 17;
result = 37 * result + (value == null ? 0 : java.lang.String.instancehelper_hashCode(value));
return result;
}

[global::IKVM.Attributes.LineNumberTable((ushort)61)]
public override string toString()
{
// Each delimiter inside the value is doubled and the result is wrapped in delimiters: the value
// it's with delimiter ' prints as 'it''s'.
return new java.lang.StringBuilder().append(delimiter).append(java.lang.String.instancehelper_replaceAll(value, delimiter, new java.lang.StringBuilder().append(delimiter).append(delimiter).toString())).append(delimiter).toString();
}
}
}
