/*
 * Represents a boolean OR over an ordered group of child expressions. Instances are made only
 * through the nested Builder, either directly via builder() or through create, which passes each
 * argument to the builder in turn. evaluate folds the children left to right with
 * FmtBooleanValue.or, and accept lets a visitor decide whether the children are walked.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
    public sealed class FmtOr : com.intuit.cg.fs.fps.ml.formatter.FmtBooleanGroup
    {
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtOr.Builder builder()
        {
            return new com.intuit.cg.fs.fps.ml.formatter.FmtOr.Builder(new com.intuit.cg.fs.fps.ml.formatter.FmtOr());
        }

        /// <summary>
        /// Private, so outside code can only get an instance from builder() or create.
        /// </summary>
        private FmtOr() : base("or")
        {
        }

        // JAVA: public FmtBooleanValue evaluate(CharSequence input, InputContext inCtx, OutputContext outCtx) throws FmtInputException
        public global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanValue evaluate(global::java.lang.CharSequence input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx)
        {
            // The fold starts from the first child's value. Each child is cast to FmtExpression
            // and its result to FmtBooleanValue, so a child that yields another value type fails
            // with a cast exception.
            global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanValue result = ((global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanValue)((global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression)expressions.get(0)).evaluate(input, inCtx, outCtx));
            for (int i = 1; i < expressions.size(); i++)
            {
                // Each child's evaluate runs before or is called, so every child is evaluated even
                // when the result is already true. For example, children a, b, c give ((a or b) or
                // c).
                result = (global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanValue)result.or((global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanValue)((global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression)expressions.get(i)).evaluate(input, inCtx, outCtx));
            }
            return result;
        }

        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtOr create(params global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean[] expressions)
        {
            global::com.intuit.cg.fs.fps.ml.formatter.FmtOr.Builder builder = com.intuit.cg.fs.fps.ml.formatter.FmtOr.builder();
            global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean[] array = expressions;
            int length = array.Length;
            // Arguments are added in the order given, and that order becomes the evaluation order.
            for (int i = 0; i < length; i++)
            {
                global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean expression = array[i];
                builder.expression(expression);
            }
            return (com.intuit.cg.fs.fps.ml.formatter.FmtOr)builder.build();
        }

        public override bool accept(com.intuit.cg.fs.fps.ml.formatter.FmtVisitor visitor)
        {
            // exit runs whether or not enter accepted, and its answer is what accept returns. A
            // false from enter only skips the children.
            if (visitor.enter(this))
            {
                visitChildExpressions(visitor);
            }
            return visitor.exit(this);
        }

        public class Builder : com.intuit.cg.fs.fps.ml.formatter.FmtBooleanGroup.Builder
        {
            // JAVA: protected Builder(FmtOr product)
            protected internal Builder(com.intuit.cg.fs.fps.ml.formatter.FmtOr product) : base((com.intuit.cg.fs.fps.ml.formatter.FmtBooleanGroup)product)
            {
            }
        }
    }
}
