/*
 * Evaluates an XPath multiplication: each operand expression is evaluated as a number against the
 * same context, the two values are multiplied as doubles, and the product is returned wrapped in a
 * number literal context.
 */
using System;
using System.Xml.XPath;
using IKVM.Attributes;
using __System = global::System;
namespace com.intuit.cg.fs.fps.xpath {
    public class MultiplicationExpression : BinaryExpression {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public MultiplicationExpression(global::com.intuit.cg.fs.fps.xpath.XPathExpression left, global::com.intuit.cg.fs.fps.xpath.XPathExpression right) : base(left, right) {
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] protected internal override global::com.intuit.cg.fs.fps.xpath.context.EvaluationContext evaluateBinary(global::com.intuit.cg.fs.fps.xpath.context.EvaluationContext context, global::com.intuit.cg.fs.fps.xpath.XPathExpression left, global::com.intuit.cg.fs.fps.xpath.XPathExpression right) {
            global::java.lang.Number leftValue = left.evaluateAsNumber(context);
            global::java.lang.Number rightValue = right.evaluateAsNumber(context);
            // Both operands are widened to double before multiplying, so integer inputs such as 3
            // and 4 yield 12.0, and a NaN operand gives NaN.
            global::java.lang.Double product = global::java.lang.Double.valueOf(leftValue.doubleValue() * rightValue.doubleValue());
            return new global::com.intuit.cg.fs.fps.xpath.context.NumberLiteralEvaluationContext(product);
        }
        /// <summary>
        /// Always reports a numeric result, whatever the operands.
        /// </summary>
        public override bool isNumeric() {
            return true;
        }
        protected internal override string getOperation() {
            // Operator text for this node, with surrounding spaces.
            return " * ";
        }
    }
}
