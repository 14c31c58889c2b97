/*
 * Formats a field's numeric string as a comma-grouped whole part, always followed by a decimal
 * point, keeping the fraction only when it is not made solely of zeros. Registration and error
 * handling match the other money formatters here. The static constructor adds one instance to
 * FormatterFactory under the simple class name, and failures become InvalidInputException carrying
 * the field id.
 */
namespace com.intuit.cg.fs.fps.format.money {
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    internal sealed class MoneyCOMMADOT : AbstractMoneyType {
        
        static MoneyCOMMADOT() {
            global::com.intuit.cg.fs.fps.format.FormatterFactory.addFormatter(global::ikvm.@internal.ClassLiteral<MoneyCOMMADOT>.Value.getSimpleName(), new MoneyCOMMADOT());
        }
        
        private MoneyCOMMADOT() {
        }
        
        [Throws(new string[] {
                    "com.intuit.cg.fs.fps.format.InvalidInputException"})]
        public override global::com.intuit.cg.fs.fps.format.Field format(global::com.intuit.cg.fs.fps.format.Field field) {
            try {
                global::java.lang.StringBuilder result = new global::java.lang.StringBuilder();
                string[] parts = global::java.lang.String.instancehelper_split(field.getValue(), "\\.", 0);
                if (parts.Length == 1) {
                    result.append(this.placeCommas(parts[0]));
                    // The dot is appended even when there is no fraction, so "1000" becomes
                    // placeCommas("1000") followed by ".".
                    result.append(".");
                }
                else if (parts.Length == 2) {
                    result.append(this.placeCommas(parts[0]));
                    result.append(".");
                    // Drops an all-zero fraction, so "5.00" gives placeCommas("5") plus ".". By
                    // contrast, "5.50" keeps "50" whole, including its trailing zero.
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
                // When the mapping returns no Java exception, the original exception propagates
                // unwrapped.
                if (mapped == null) {
                    throw;
                }
                string message = this.invalidInputMessage(field.getId(), global::java.lang.Object.instancehelper_getClass(mapped).getSimpleName());
                throw new global::com.intuit.cg.fs.fps.format.InvalidInputException(message);
            }
            return field;
        }
    }
}
