namespace __WorkaroundBaseClass__.com.intuit.cg.fs.fps.ml.xpath {

    /**
    * Base class for nodes representing numeric operators.
    */
    [global::IKVM.Attributes.HideFromJavaAttribute]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class NumericUnaryExpression : global::com.intuit.cg.fs.fps.ml.xpath.UnaryExpression {
        /// <summary>
        /// The operand is handed straight to the UnaryExpression constructor, so this class stores
        /// no state of its own.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        internal NumericUnaryExpression(global::com.intuit.cg.fs.fps.ml.xpath.XPathExpression operand)
            : base(operand) {
        }
        /**
        * Evaluates the result of an expression.
        *
        * @param context the context from the parent.
        * @param lhs the operand on the lhs of the expression.
        * @return the result of evaluation.
        */
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal override global::com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext evaluateUnary(global::com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext context, global::com.intuit.cg.fs.fps.ml.xpath.XPathExpression lhs)
        {
            // This always throws AbstractMethodError, so each numeric operator must supply its own
            // evaluateUnary. Calling through this base without an override fails at run time
            // instead of at compile time.
            throw new global::java.lang.AbstractMethodError();
        }
    }

}
