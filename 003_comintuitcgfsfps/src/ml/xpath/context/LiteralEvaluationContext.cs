/*
 * Base for constant values: a literal has no root, parent or position, and any path step or
 * attribute lookup on it yields the shared null context.
 */
using java.lang;
using java.util;

 
namespace com.intuit.cg.fs.fps.ml.xpath.context {

    public abstract class LiteralEvaluationContext : SingleEvaluationContext 
    {
        public LiteralEvaluationContext() : base(null, null, OptionalInt.empty())
        {
        }

        public override EvaluationContext applyStep(string str) {
            return EvaluationContext.NULL;
        }

        public override EvaluationContext getAttribute(string name) {
            return EvaluationContext.NULL;
        }
    }
}
