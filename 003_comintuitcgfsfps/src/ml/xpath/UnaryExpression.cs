/*
 * Base for XPath operators with one operand. It stores that operand and leaves evaluation to
 * evaluateUnary and the operator text to getOperation. evaluateOnContext passes the caller's
 * context and the unevaluated operand to the subclass. collectSubpaths gathers the operand's
 * subpaths into the trie and returns the caller's context unchanged. toString prints the operator
 * before the operand, and hashCode mixes in the operator and then the operand.
 */
namespace com.intuit.cg.fs.fps.ml.xpath
{
    public abstract class UnaryExpression : __WorkaroundBaseClass__.com.intuit.cg.fs.fps.ml.xpath.UnaryExpression
    {
        private com.intuit.cg.fs.fps.ml.xpath.XPathExpression expression;

        /// <summary>
        /// Subclass hook that receives the incoming context and the operand unevaluated, so the
        /// subclass chooses how to evaluate it.
        /// </summary>
        protected internal abstract com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext evaluateUnary(com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext ec, com.intuit.cg.fs.fps.ml.xpath.XPathExpression xpe);

        /// <summary>
        /// Prefix text printed directly before the operand with no separator; it is also part of
        /// equality and hashing.
        /// </summary>
        protected internal abstract string getOperation();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal static void ensureInitialized()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 161, 104, 103})]
        public UnaryExpression(com.intuit.cg.fs.fps.ml.xpath.XPathExpression expression)
        {
            this.expression = expression;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(28)]
        protected override internal com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext evaluateOnContext(com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext context)
        {
            return this.evaluateUnary(context, expression);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 176, 110})]
        public override com.intuit.cg.fs.fps.ml.xpath.context.PathContext collectSubpaths(com.intuit.cg.fs.fps.ml.xpath.context.PathContext currentPathContext, com.intuit.cg.fs.fps.ml.xpath.XPathTrieRootNode collectionRoot)
        {
            // The operand's returned context is ignored, so a unary operator never changes the
            // path position.
            expression.collectSubpaths(currentPathContext, collectionRoot);
            return currentPathContext;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 185, 139, 162, 103})]
        public override bool equals(object other)
        {
            // Equality compares both getOperation and the operand, matching what hashCode
            // includes.
            if (other == null || !(other is com.intuit.cg.fs.fps.ml.xpath.UnaryExpression))
            {
                return false;
            }

            com.intuit.cg.fs.fps.ml.xpath.UnaryExpression uex = (com.intuit.cg.fs.fps.ml.xpath.UnaryExpression)other;
            return java.util.Objects.equals(getOperation(), uex.getOperation()) && java.util.Objects.equals(expression, uex.expression);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                5, 99, 124, 124})]
        public override int hashCode()
        {
            // Worked form: with operator hash o and operand hash e, the result is (629 + o)*37 + e
            // in wrapping int arithmetic. A null part adds 0.
            int result = 17;
            result = 37 * result + (getOperation() == null ? 0 : java.lang.String.instancehelper_hashCode(getOperation()));
            result = 37 * result + (expression == null ? 0 : expression.hashCode());
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(64)]
        public override string toString()
        {
            // An operator "-" with an operand printing as x gives "-x". The operand must not be
            // null here.
            return new java.lang.StringBuilder().append(getOperation()).append(expression.toString()).toString();
        }

        static UnaryExpression()
        {
            // Initializes XPathExpression before this class is used.
            com.intuit.cg.fs.fps.ml.xpath.XPathExpression.ensureInitialized();
        }
    }
}
