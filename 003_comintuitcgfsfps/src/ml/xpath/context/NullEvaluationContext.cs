/*
 * Provides the single empty context that stands for "no result". It counts zero items and returns
 * itself for steps and attributes, so a path that failed early stays empty to the end. It reports
 * null as string, number and boolean.
 */
using java.lang;
using java.util;

 
namespace com.intuit.cg.fs.fps.ml.xpath.context {
    internal class NullEvaluationContext : SingleEvaluationContext {
         
        /// <summary>
        /// Creates the instance on the first call and hands back that same object afterwards; the
        /// identity comparison in equals depends on there being one object.
        /// </summary>
        internal static NullEvaluationContext getInstance() {
            if (NullEvaluationContext.instance == null) {
                NullEvaluationContext.instance = new NullEvaluationContext();
            }
            return NullEvaluationContext.instance;
        }

         
        /// <summary>
        /// Unlike literals, which carry an empty position, this context has a present position of
        /// 0.
        /// </summary>
        private NullEvaluationContext() : base(null, null, OptionalInt.of(0))
        {
        }

        public override int getCount() {
            return 0;
        }

        public override EvaluationContext applyStep(string str) {
            return this;
        }

        public override EvaluationContext getAttribute(string name) {
            return this;
        }

        public override string getAsString() {
            return null;
        }

        public override Number getAsNumber() {
            return null;
        }

        public override Boolean getAsBoolean() {
            return null;
        }

        protected internal override bool equals(SingleEvaluationContext other) {
            return other == this;
        }

        public override string toString() {
            return "(null context)";
        }

         
        private static NullEvaluationContext instance;
    }
}
