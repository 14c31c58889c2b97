/*
 * Base for XPath operators with two operands: it stores a left and a right expression and leaves
 * the computation to subclasses through evaluateBinary and the operator text through getOperation.
 * evaluateOnContext passes the caller's context and both unevaluated operands straight to
 * evaluateBinary, so each subclass decides how and in what order its operands are evaluated.
 * collectSubpaths walks the left operand, then the right, into one trie root and leaves the path
 * position unchanged. equals, hashCode and toString are all built from the two operands and the
 * operator string.
 */
namespace com.intuit.cg.fs.fps.ml.xpath
{
    public abstract class BinaryExpression : __WorkaroundBaseClass__.com.intuit.cg.fs.fps.ml.xpath.BinaryExpression
    {
        /// <summary>
        /// Set once by the constructor. equals and hashCode accept a null operand, but toString
        /// calls toString on both operands, so printing needs both to be set.
        /// </summary>
        private com.intuit.cg.fs.fps.ml.xpath.XPathExpression left;
        private com.intuit.cg.fs.fps.ml.xpath.XPathExpression right;

        /// <summary>
        /// Subclass hook. It receives the original context and both operands unevaluated;
        /// SubtractionExpression, for example, evaluates each operand as a number and returns a
        /// NumberLiteralEvaluationContext holding the difference.
        /// </summary>
        protected internal abstract com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext evaluateBinary(com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext ec, com.intuit.cg.fs.fps.ml.xpath.XPathExpression xpe1, com.intuit.cg.fs.fps.ml.xpath.XPathExpression xpe2);

        /// <summary>
        /// Operator text used by toString, equals and hashCode. toString adds no spacing of its
        /// own, so a subclass includes any spaces it wants, as in " - ".
        /// </summary>
        protected internal abstract string getOperation();

        /// <summary>
        /// Empty on purpose: when a subclass's static constructor calls it, the runtime first runs
        /// this class's static constructor, which in turn initializes XPathExpression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal static void ensureInitialized()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 162, 104, 103, 103})]
        public BinaryExpression(com.intuit.cg.fs.fps.ml.xpath.XPathExpression left, com.intuit.cg.fs.fps.ml.xpath.XPathExpression right)
        {
            this.left = left;
            this.right = right;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(30)]
        protected override internal com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext evaluateOnContext(com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext context)
        {
            return this.evaluateBinary(context, left, right);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 178, 110, 110})]
        public override com.intuit.cg.fs.fps.ml.xpath.context.PathContext collectSubpaths(com.intuit.cg.fs.fps.ml.xpath.context.PathContext currentPathContext, com.intuit.cg.fs.fps.ml.xpath.XPathTrieRootNode collectionRoot)
        {
            // Both operands register their subpaths in the same collectionRoot, left first. The
            // PathContexts they return are discarded, and the caller's context is handed back, so
            // a binary expression never moves the path position.
            left.collectSubpaths(currentPathContext, collectionRoot);
            right.collectSubpaths(currentPathContext, collectionRoot);
            return currentPathContext;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 188, 139, 162, 103, 114})]
        public override bool equals(object other)
        {
            // Equality ignores the concrete class but compares the operands and getOperation, the
            // same parts that hashCode mixes in.
            if (other == null || !(other is com.intuit.cg.fs.fps.ml.xpath.BinaryExpression))
            {
                return false;
            }

            com.intuit.cg.fs.fps.ml.xpath.BinaryExpression bex = (com.intuit.cg.fs.fps.ml.xpath.BinaryExpression)other;
            return java.util.Objects.equals(left, bex.left) && java.util.Objects.equals(getOperation(), bex.getOperation()) && java.util.Objects.equals(right, bex.right);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                9, 99, 124, 124, 124})]
        public override int hashCode()
        {
            // Worked form: with left hash a, operator hash o and right hash r, the result is
            // ((17*37 + a)*37 + o)*37 + r in wrapping int arithmetic. A null part adds 0.
            int result = 17;
            result = 37 * result + (left == null ? 0 : left.hashCode());
            result = 37 * result + (getOperation() == null ? 0 : java.lang.String.instancehelper_hashCode(getOperation()));
            result = 37 * result + (right == null ? 0 : right.hashCode());
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(69)]
        public override string toString()
        {
            // A left operand printing as x and a right operand printing as y under
            // SubtractionExpression give "x - y".
            return new java.lang.StringBuilder().append(left.toString()).append(getOperation()).append(right.toString()).toString();
        }

        static BinaryExpression()
        {
            // Initializes XPathExpression before this class is used.
            com.intuit.cg.fs.fps.ml.xpath.XPathExpression.ensureInitialized();
        }
    }
}
