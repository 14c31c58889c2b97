/*
 * Wraps a non-null number as a literal context, converts it to string and boolean on demand, and
 * compares it with other contexts by numeric value.
 */
using java.lang;
using java.util;

 
namespace com.intuit.cg.fs.fps.ml.xpath.context {
     
    public class NumberLiteralEvaluationContext : LiteralEvaluationContext 
    {
        public override Number getAsNumber() {
            return this.value;
        }

        public override string getAsString() {
            return Object.instancehelper_toString(this.value);
        }

        /// <summary>
        /// Rejecting null here lets every getter use the value without checks.
        /// </summary>
        public NumberLiteralEvaluationContext(Number value) {
            if (value == null) {
                string message = "Cannot create a NumberLiteralEvaluationContext with a null value";
                throw new IllegalArgumentException(message);
            }
            this.value = value;
        }

        public override bool isNumber() {
            return true;
        }

        public override Boolean getAsBoolean() {
            // Any non-zero value is true; 0 and 0.0 are false.
            return Boolean.valueOf(value.doubleValue() != 0f);
        }

        protected internal override bool equals(SingleEvaluationContext other) {
            Number asNumber = this.getAsNumber();
            Number asNumber2 = other.getAsNumber();
            // Both sides go through doubleValue, so an integer 2 and a double 2.0 compare equal;
            // another context that yields no number is unequal.
            return asNumber2 != null && asNumber.doubleValue() == asNumber2.doubleValue();
        }

        public override string toString() {
            return this.getAsString();
        }

         
        private Number value;
    }
}
