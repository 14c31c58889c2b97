/*
 * Turns an expression used where a boolean is expected into an existence test. The constructor
 * builds an exists function call around the expression, and evaluation goes through that call.
 * Path collection, equality, hashing and printing use the unwrapped expression instead, so the
 * implied exists never appears in output or comparisons.
 */
using System;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xpath.context;
namespace com.intuit.cg.fs.fps.ml.xpath
{
public class ImpliedExistsExpression : XPathExpression
{
/// <summary>
/// The expression as written; it is the identity of this node for equals, hashCode and toString.
/// </summary>
private XPathExpression originalExpression;
/// <summary>
/// exists(originalExpression), built once in the constructor and used only for evaluation.
/// </summary>
private XPathExpression wrappedExpression;
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 157, 104, 103, 102, 117 })]
public ImpliedExistsExpression(XPathExpression expression) /* throws XPathSyntaxException */
{
originalExpression = expression;
// Building the function call can throw the syntax exception declared on this constructor.
wrappedExpression = XPathFunction.create(EXISTS_TOKEN, Container.emptyList().add(expression));
}

/// <returns>EvaluationContext</returns>
[global::IKVM.Attributes.LineNumberTable((ushort)24)]
protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
{
return wrappedExpression.evaluateOnContext(context);
}

/// <returns>PathContext</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 172, 110 })]
public override PathContext collectSubpaths(PathContext currentPathContext, XPathTrieRootNode collectionRoot)
{
// Subpaths are collected from the inner expression only, and the caller's path context is handed
// back unchanged.
originalExpression.collectSubpaths(currentPathContext, collectionRoot);
return currentPathContext;
}

/// <returns>boolean</returns>
public override bool isBoolean()
{
return true;
}

[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 185, 139, 162, 103 })]
public override bool equals(object other)
{
if (other == null || !(other is ImpliedExistsExpression))
{
return false;
}
var otherExpression = (ImpliedExistsExpression) other;
return java.util.Objects.equals(originalExpression, otherExpression.originalExpression);
}

[global::IKVM.Attributes.LineNumberTable(new byte[] { 5, 99, 124 })]
public override int hashCode()
{
var result = 17;
// With a null original expression the hash is 37 * 17 = 629.
result = 37 * result + (originalExpression == null ? 0 : originalExpression.hashCode());
return result;
}

[global::IKVM.Attributes.LineNumberTable((ushort)63)]
public override string toString()
{
return java.lang.Object.instancehelper_toString(originalExpression);
}

[global::IKVM.Attributes.HideFromJava]
static ImpliedExistsExpression() {
XPathExpression.ensureInitialized();
}
}
}
