/*
 * Represents a boolean expression that tests a context's position against a fixed number.
 * Evaluation compares the context's position with that number and wraps the outcome in a boolean
 * literal context. During subpath collection it marks the current step as multi-instance and
 * records the resulting path in the given XPathTrieRootNode. There, the mark later decides whether
 * a position placeholder is attached to that step. Equality, hashing and the string form depend
 * only on the stored number.
 */
namespace com.intuit.cg.fs.fps.ml.xpath
{
    using System.Runtime.CompilerServices;

    using IKVM.Attributes;

    using global::java.lang;
    using global::java.util;

    [Implements(new string[] {  })]
    public class PositionExpression : com.intuit.cg.fs.fps.ml.xpath.XPathExpression
    {
        // The position to match; it is compared through its long value, so a fractional number
        // such as 2.5 is truncated to 2 first.
        private java.lang.Number position;

        [LineNumberTable(new byte[]
        {
            159, 156, 104, 103
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PositionExpression(java.lang.Number position) : base()
        {
            this.position = position;
        }

        [LineNumberTable(new byte[]
        {
            159, 163, 117
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext evaluateOnContext(com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext context)
        {
            // Yields true only when getPositionInContext() equals position.longValue(); with
            // position 3, a context at position 3 gives true and any other position gives false.
            return new com.intuit.cg.fs.fps.ml.xpath.context.BooleanLiteralEvaluationContext(context.getPositionInContext() == this.position.longValue());
        }

        [LineNumberTable(new byte[]
        {
            159, 170, 103, 103
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override com.intuit.cg.fs.fps.ml.xpath.context.PathContext collectSubpaths(com.intuit.cg.fs.fps.ml.xpath.context.PathContext currentPathContext, com.intuit.cg.fs.fps.ml.xpath.XPathTrieRootNode collectionRoot)
        {
            // The context returned by markCurrentStepAsMultiInstance is the one recorded and
            // returned, so the caller continues from the marked path rather than the one passed
            // in.
            com.intuit.cg.fs.fps.ml.xpath.context.PathContext value = currentPathContext.markCurrentStepAsMultiInstance();
            collectionRoot.addPath(value);
            return value;
        }

        public override bool isBoolean()
        {
            return true;
        }

        [LineNumberTable(new byte[]
        {
            159, 184, 139, 162, 103
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool equals(object other)
        {
            if (other == null || !(other is PositionExpression))
            {
                return false;
            }
            com.intuit.cg.fs.fps.ml.xpath.PositionExpression value = (PositionExpression)other;
            // Objects.equals treats two null positions as equal, while positions of different
            // Number types, such as Integer 1 and Long 1, are not equal.
            return Objects.equals((object)this.position, (object)value.position);
        }

        [LineNumberTable(new byte[]
        {
            4, 99, 124
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int hashCode()
        {
            int value = 17;
            // Standard 17/37 hash mixing; a null position hashes to 37 * 17 = 629.
            value = 37 * value + ((this.position != null) ? java.lang.Object.instancehelper_hashCode((object)this.position) : 0);
            return value;
        }

        [LineNumberTable((ushort)62)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            // The string form is just the number's own, for example "2".
            return java.lang.Object.instancehelper_toString((object)this.position);
        }
    }
}
