/*
 * Implements XPath numeric subtraction. Both operands are evaluated as numbers on the same
 * context, and the difference of their double values is returned as a
 * NumberLiteralEvaluationContext. getOperation supplies " - " for printing, equality and hashing,
 * and isNumeric reports true.
 */
namespace com.intuit.cg.fs.fps.ml.xpath
{
    public class SubtractionExpression : com.intuit.cg.fs.fps.ml.xpath.BinaryExpression
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ensureInitialized()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 158, 106 })]
        public SubtractionExpression(com.intuit.cg.fs.fps.ml.xpath.XPathExpression left, com.intuit.cg.fs.fps.ml.xpath.XPathExpression right)
            : base(left, right)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 164, 104, 136, 115})]
        protected override internal com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext evaluateBinary(com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext context, com.intuit.cg.fs.fps.ml.xpath.XPathExpression left, com.intuit.cg.fs.fps.ml.xpath.XPathExpression right)
        {
            // The left operand is evaluated before the right, both on the incoming context.
            java.lang.Number leftValue = left.evaluateAsNumber(context);
            java.lang.Number rightValue = right.evaluateAsNumber(context);
            // The arithmetic is done in doubles, so integer inputs become doubles: 7 and 10 give
            // -3.0.
            java.lang.Double result = java.lang.Double.valueOf(leftValue.doubleValue() - rightValue.doubleValue());
            return new com.intuit.cg.fs.fps.ml.xpath.context.NumberLiteralEvaluationContext(result);
        }

        public override bool isNumeric()
        {
            return true;
        }

        protected override internal string getOperation()
        {
            // The spaces are part of the operator text, because BinaryExpression.toString adds
            // none.
            return " - ";
        }

        static SubtractionExpression()
        {
            com.intuit.cg.fs.fps.ml.xpath.BinaryExpression.ensureInitialized();
        }
    }
}
