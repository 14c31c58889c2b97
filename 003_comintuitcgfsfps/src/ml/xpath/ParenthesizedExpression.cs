/*
 * Every operation forwards to the inner expression when one is present: evaluation, subpath
 * collection and each of the six type queries. With empty brackets, evaluation yields the shared
 * NULL context, collection does nothing, and the type queries defer to the base class. Equality
 * and hashing work on the unwrapped inner expression, so an empty Optional and a null field are
 * treated alike. Printing rebuilds the brackets around the inner text.
 */
using System;
using com.intuit.cg.fs.fps.ml.xpath.context;
using Object = java.lang.Object;
using StringBuilder = java.lang.StringBuilder;
namespace com.intuit.cg.fs.fps.ml.xpath
{
/// <summary>
/// Brackets around an optional inner expression; with no inner expression, evaluation yields
/// EvaluationContext.NULL and the type checks fall back to the base class.
/// </summary>
public class ParenthesizedExpression : XPathExpression
{
/// <summary>
/// Optional rather than a nullable reference; equals and hashCode also tolerate the field itself
/// being null by mapping it to a missing inner expression.
/// </summary>
internal java.util.Optional/*<XPathExpression>*/ inner;

/// <summary>The bracketed expression, empty for "()".</summary>
public virtual java.util.Optional getInner()
{
return inner;
}

[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 162, 104, 103 })]
public ParenthesizedExpression(java.util.Optional/*<XPathExpression>*/ inner)
{
this.inner = inner;
}

[global::IKVM.Attributes.HideFromJava]
static ParenthesizedExpression() {
XPathExpression.ensureInitialized();
}

/// <returns>EvaluationContext</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 169, 141, 217 })]
protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
{
// Present: the brackets are transparent, so "(1 + 2)" evaluates to exactly what "1 + 2" does on
// the same context.
if (((java.util.Optional/*<XPathExpression>*/)inner).isPresent())
{
return ((XPathExpression)((XPathExpression)((java.util.Optional/*<XPathExpression>*/)inner).get())).evaluateOnContext(context);
}
// Empty brackets are not an error; they evaluate to the shared NULL context.
return EvaluationContext.NULL;

}

/// <returns>PathContext</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 182, 141, 184 })]
public override PathContext collectSubpaths(PathContext currentPathContext, XPathTrieRootNode collectionRoot)
{
// The context returned by the inner call is ignored and the incoming context is returned, so the
// brackets never move the current path position for whatever follows.
if (((java.util.Optional/*<XPathExpression>*/)inner).isPresent())
{
((XPathExpression)((XPathExpression)((java.util.Optional/*<XPathExpression>*/)inner).get())).collectSubpaths(currentPathContext, collectionRoot);
}
return currentPathContext;

}

/// <returns>boolean</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 1, 141, 216 })]
public override bool isBoolean()
{
// Type queries pass through, so "(a and b)" is boolean exactly when "a and b" is.
if (((java.util.Optional/*<XPathExpression>*/)inner).isPresent())
{
return ((XPathExpression)((XPathExpression)((java.util.Optional/*<XPathExpression>*/)inner).get())).isBoolean();
}
// For "()" the answer is whatever the base expression class reports.
return base.isBoolean();

}

/// <returns>boolean</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 14, 141, 216 })]
public override bool isNumeric()
{
// Same forwarding rule as isBoolean, here for the numeric check.
if (((java.util.Optional/*<XPathExpression>*/)inner).isPresent())
{
return ((XPathExpression)((XPathExpression)((java.util.Optional/*<XPathExpression>*/)inner).get())).isNumeric();
}
return base.isNumeric();

}

/// <returns>boolean</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 27, 141, 216 })]
public override bool isString()
{
// Same forwarding rule as isBoolean, here for the string check.
if (((java.util.Optional/*<XPathExpression>*/)inner).isPresent())
{
return ((XPathExpression)((XPathExpression)((java.util.Optional/*<XPathExpression>*/)inner).get())).isString();
}
return base.isString();

}

/// <returns>boolean</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 40, 141, 216 })]
public override bool isPath()
{
// Same forwarding rule as isBoolean, here for the path check.
if (((java.util.Optional/*<XPathExpression>*/)inner).isPresent())
{
return ((XPathExpression)((XPathExpression)((java.util.Optional/*<XPathExpression>*/)inner).get())).isPath();
}
return base.isPath();

}

/// <returns>boolean</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 53, 141, 216 })]
public override bool isNode()
{
// Same forwarding rule as isBoolean, here for the node check.
if (((java.util.Optional/*<XPathExpression>*/)inner).isPresent())
{
return ((XPathExpression)((XPathExpression)((java.util.Optional/*<XPathExpression>*/)inner).get())).isNode();
}
return base.isNode();

}

/// <returns>boolean</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 66, 141, 216 })]
public override bool isSequence()
{
// Same forwarding rule as isBoolean, here for the sequence check.
if (((java.util.Optional/*<XPathExpression>*/)inner).isPresent())
{
return ((XPathExpression)((XPathExpression)((java.util.Optional/*<XPathExpression>*/)inner).get())).isSequence();
}
return base.isSequence();

}

[global::IKVM.Attributes.LineNumberTable(new byte[] { 79, 139, 162, 103, 125, 125 })]
public override bool equals(object other)
{
if (other == null || !(other is ParenthesizedExpression))
{
return false;
}
var otherExpression = (ParenthesizedExpression) other;
// An empty Optional and a null field both map to null here, so any two "()" nodes compare equal,
// while "(x)" equals "(y)" only when x equals y.
var leftInner = this.inner == null ? null : (XPathExpression) this.inner.orElse(null);
var rightInner = otherExpression.inner == null ? null : (XPathExpression) otherExpression.inner.orElse(null);
return java.util.Objects.equals(leftInner, rightInner);
}

[global::IKVM.Attributes.LineNumberTable(new byte[] { 93, 99, 144, 125, 146, 112 })]
public override int hashCode()
{
var result = 17;
// The hash starts at 17, then folds in the hash of "(", the inner hash (0 when empty) and the hash
// of ")", multiplying by 37 at each step. The bracket terms are the same for every instance, so
// equal nodes keep equal hashes.
result = 37 * result + java.lang.String.instancehelper_hashCode("(");
var innerExpression = this.inner == null ? null : (XPathExpression) this.inner.orElse(null);
result = 37 * result + (innerExpression == null ? 0 : innerExpression.hashCode());
result = 37 * result + java.lang.String.instancehelper_hashCode(")");
return result;
}

[global::IKVM.Attributes.LineNumberTable((ushort)156)]
public override string toString()
{
// Prints "()" for an empty inner expression and otherwise the inner text in brackets, for example
// "(a and b)".
return new StringBuilder().append("(").append(!((java.util.Optional/*<XPathExpression>*/)inner).isPresent() ? "" : Object.instancehelper_toString((XPathExpression)((java.util.Optional/*<XPathExpression>*/)inner).get())).append(")").toString();
}
}
}
