using com.intuit.cg.fs.fps.xpath;
using java.lang;
using java.util;
using Number = java.lang.Number;

namespace com.intuit.cg.fs.fps.xpath.context {
    /// <summary>
    /// The <c>null</c> or <i>empty</i> evaluation context with no identifiable XPath representation.
    /// </summary>
    internal class NullEvaluationContext : SingleEvaluationContext {
        /// <summary>
        /// Construct null XPath evaluation context.
        /// </summary>
        
        private NullEvaluationContext() : base(null, null, OptionalInt.of(0)) {}
        
        /// <summary>
        /// Get number of nodes in context.
        /// </summary>
        /// <returns> <c>0</c> </returns>
        public override int getCount() {
            // Count, position and count in context are all zero, matching the OptionalInt.of(0)
            // passed to the base constructor.
            return 0;
        }
        
        /// <summary>
        /// Get position of current node in context.
        /// </summary>
        /// <returns> <c>0</c> </returns>
        public override int getPositionInContext() {
            return 0;
        }
        
        /// <summary>
        /// Get number of nodes in current containing XPath nodeset.
        /// </summary>
        /// <returns> <c>0</c> </returns>
        public override int getCountInContext() {
            return 0;
        }
        
        /// <summary>
        /// Cannot apply XML/XSL XPath child element 'step' to a null evaluation context.
        /// </summary>
        /// <param name="step"> Child Element from XPATH evaluation </param>
        /// <returns> <c>this</c>. </returns>
        public override EvaluationContext applyStep(string step) {
            // Applying a step to an empty context yields the same empty context, so a chain of
            // steps after a miss stays empty instead of failing.
            return this;
        }
        
        /// <summary>
        /// Cannot apply XML/XSL XPath attribute search to a null evaluation context.
        /// </summary>
        /// <param name="name"> attribute name in XML/XSL XPath </param>
        /// <returns> <c>this</c>. </returns>
        public override EvaluationContext getAttribute(string name) {
            // Attribute lookup likewise stays in the empty context rather than returning null.
            return this;
        }
        
        /// <summary>
        /// Get the string value of the context.
        /// </summary>
        /// <returns> <c>null</c> </returns>
        public override string getAsString() {
            return null;
        }
        
        
        /// <summary>
        /// No value exists to convert, so numeric and boolean reads return null rather than zero or
        /// false; callers must handle null.
        /// </summary>
        public override Number getAsNumber() {
            return null;
        }
        
        
        public override java.lang.Boolean getAsBoolean() {
            return null;
        }
        
        /// <summary>
        /// Check if I am equal to the given evaluation context <code>c</code>.
        /// </summary>
        /// <returns> <c>true</c> if given evaluation context is this instance. </returns>
        protected internal override bool equalTo(SingleEvaluationContext c) {
            // Equality is by identity only, so a second NullEvaluationContext would never equal
            // this one.
            return c == this;
        }
        
        public override string toString() {
            return "(null context)";
        }
        static NullEvaluationContext() {
            // The single shared instance is created once here; because equalTo compares by
            // reference, every empty result must use this instance.
            INSTANCE = new NullEvaluationContext();
        }
    }
}
