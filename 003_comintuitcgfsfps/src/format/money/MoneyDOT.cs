/*
 * Formats a field's numeric string without grouping. The whole part is copied as is, a decimal
 * point always follows, and the fraction is kept only when it contains something other than zeros.
 * The static constructor registers one instance with FormatterFactory under the simple class name.
 * Errors, including more than one decimal point, are reported as InvalidInputException tied to the
 * field id.
 */
namespace com.intuit.cg.fs.fps.format.money {
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    internal sealed class MoneyDOT : AbstractMoneyType {
        
        static MoneyDOT() {
            global::com.intuit.cg.fs.fps.format.FormatterFactory.addFormatter(global::ikvm.@internal.ClassLiteral<MoneyDOT>.Value.getSimpleName(), new MoneyDOT());
        }
        
        private MoneyDOT() {
        }
        
        [Throws(new string[] {
                    "com.intuit.cg.fs.fps.format.InvalidInputException"})]
        public override global::com.intuit.cg.fs.fps.format.Field format(global::com.intuit.cg.fs.fps.format.Field field) {
            try {
                global::java.lang.StringBuilder result = new global::java.lang.StringBuilder();
                string[] parts = global::java.lang.String.instancehelper_split(field.getValue(), "\\.", 0);
                if (parts.Length == 1) {
                    // There is no placeCommas call here, so "1234" becomes "1234." with a trailing
                    // dot.
                    result.append(parts[0]);
                    result.append(".");
                }
                else if (parts.Length == 2) {
                    result.append(parts[0]);
                    result.append(".");
                    // An all-zero fraction is dropped but the dot stays, so "7.00" becomes "7.". A
                    // fraction such as "7.05" is kept as "7.05".
                    if (!global::java.lang.String.instancehelper_matches(parts[1], "^0+$")) {
                        result.append(parts[1]);
                    }
                }
                else {
                    string message = this.invalidInputMessage(field.getId(), "more than one decimal point");
                    throw new global::com.intuit.cg.fs.fps.format.InvalidInputException(message);
                }
                field.setFormattedValue(result.toString());
            }
            catch (global::com.intuit.cg.fs.fps.format.InvalidInputException) {
                throw;
            }
            catch (global::System.Exception ex) {
                global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (mapped == null) {
                    throw;
                }
                string message = this.invalidInputMessage(field.getId(), global::java.lang.Object.instancehelper_getClass(mapped).getSimpleName());
                throw new global::com.intuit.cg.fs.fps.format.InvalidInputException(message);
            }
            // The same Field instance is returned, now carrying the formatted value set above.
            return field;
        }
    }
}
