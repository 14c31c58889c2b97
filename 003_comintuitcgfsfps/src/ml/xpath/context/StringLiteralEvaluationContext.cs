/*
 * Holds a string constant as a literal context and converts it to a number or boolean on request;
 * equality is by exact, ordinal text.
 */
using java.lang;
using java.util;

 
namespace com.intuit.cg.fs.fps.ml.xpath.context {
     
    public class StringLiteralEvaluationContext : LiteralEvaluationContext
    {
		/// <summary>
		/// Called before the class is used so that its static setup has run; it has nothing else to do.
		/// </summary>
		internal static void ensureInitialized()
		{
		}

        public StringLiteralEvaluationContext(string value) {
            this.value = value;
        }

        public override string getAsString() {
            return this.value;
        }

        public override bool isString() {
            return true;
        }

        public override Number getAsNumber() {
            // Parses with Double.parseDouble, so text that is not a number, such as "abc", makes
            // this throw instead of returning null.
            return Double.valueOf(Double.parseDouble(this.value));
        }

        public override Boolean getAsBoolean() {
            // Only the exact texts "true" and "1" are true; "TRUE", "yes" and "0" are all false.
            return Boolean.valueOf("true".Equals(this.value, System.StringComparison.Ordinal) || "1".Equals(this.value, System.StringComparison.Ordinal));
        }

        protected internal override bool equals(SingleEvaluationContext other) {
            string asString = this.getAsString();
            string asString2 = other.getAsString();
            // Two null strings count as equal; one null and one non-null string do not.
            return (asString2 == null && asString == null) || (asString2 != null && asString != null && asString2.Equals(asString, System.StringComparison.Ordinal));
        }

        public override string toString() {
            return this.getAsString();
        }

        
        private string value;
    }
}
