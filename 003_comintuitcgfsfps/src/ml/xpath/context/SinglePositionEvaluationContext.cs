/*
 * Decorates an existing context with a position in the current result set. Root, parent and
 * position in parent are copied from the wrapped context, and getPositionInContext returns the
 * stored number. Every other call is forwarded to the wrapped context, so values, steps, equality
 * and path text behave exactly as the original's.
 */
using java.lang;
using java.util;

 
namespace com.intuit.cg.fs.fps.ml.xpath.context {
    internal class SinglePositionEvaluationContext : SingleEvaluationContext 
    {
        /// <summary>
        /// The wrapped context must be non-null, because its root, parent and parent position are
        /// read before the body runs.
        /// </summary>
        public SinglePositionEvaluationContext(SingleEvaluationContext actual, int position) : base(actual.getRoot(), actual.getParent(), actual.getPositionInParent())
        {
            this.actual = actual;
            this.positionInContext = position;
        }

        public override int getPositionInContext() {
            return this.positionInContext;
        }

        public override string getAbsolutePath() {
            return this.actual.getAbsolutePath();
        }

        public override SingleEvaluationContext unwrapIfNeeded() {
            // Forwards to the wrapped context's own unwrapping, so this decorator never appears in
            // the result.
            return this.actual.unwrapIfNeeded();
        }

        protected internal override bool equals(SingleEvaluationContext other) {
            return this.actual.equals(other);
        }

        public override EvaluationContext applyStep(string str) {
            return this.actual.applyStep(str);
        }

        public override EvaluationContext getAttribute(string name) {
            return this.actual.getAttribute(name);
        }

        public override string getAsString() {
            return this.actual.getAsString();
        }

        public override Number getAsNumber() {
            return this.actual.getAsNumber();
        }

        public override Boolean getAsBoolean() {
            return this.actual.getAsBoolean();
        }

        public override string toString() {
            return this.actual.toString();
        }

        
        private SingleEvaluationContext actual;

        
        private int positionInContext;
    }
}
