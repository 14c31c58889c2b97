/*
 * Abstract base for XPath expression nodes that represent binary operators. It is hidden from Java
 * callers and from editor browsing.
 */
namespace __WorkaroundBaseClass__.com.intuit.cg.fs.fps.ml.xpath {

    /**
    * Base class for expression nodes representing binary operators.
    */
    [global::IKVM.Attributes.HideFromJavaAttribute]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class BinaryExpression : global::com.intuit.cg.fs.fps.ml.xpath.XPathExpression {
        [global::IKVM.Attributes.HideFromJavaAttribute]
        internal BinaryExpression() {
        }
        /// <summary>
        /// The body throws AbstractMethodError, so a call on any subclass that does not override
        /// this method fails at run time instead of returning a context.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal override global::com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext evaluateOnContext(global::com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext context)
        {
            throw new global::java.lang.AbstractMethodError();
        }
    }

}
