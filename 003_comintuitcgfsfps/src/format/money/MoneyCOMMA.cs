/*
 * Formats a field's numeric string by passing the part before the decimal point through
 * placeCommas and appending any fractional part unchanged, then stores the result as the field's
 * formatted value. The static constructor registers a single instance with FormatterFactory under
 * the class's simple name, so the formatter is only available by that name once the type has been
 * initialized. Input with more than one decimal point, and any other failure during formatting, is
 * reported as InvalidInputException.
 */
namespace com.intuit.cg.fs.fps.format.money {
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    internal sealed class MoneyCOMMA : AbstractMoneyType {
        
        static MoneyCOMMA() {
            global::com.intuit.cg.fs.fps.format.FormatterFactory.addFormatter(global::ikvm.@internal.ClassLiteral<MoneyCOMMA>.Value.getSimpleName(), new MoneyCOMMA());
        }
        
        private MoneyCOMMA() {
        }
        
        [Throws(new string[] {
                    "com.intuit.cg.fs.fps.format.InvalidInputException"})]
        public override global::com.intuit.cg.fs.fps.format.Field format(global::com.intuit.cg.fs.fps.format.Field field) {
            try {
                global::java.lang.StringBuilder result = new global::java.lang.StringBuilder();
                // Java split with limit 0 drops trailing empty strings, so "12." yields one part
                // and takes the whole-number branch.
                string[] parts = global::java.lang.String.instancehelper_split(field.getValue(), "\\.", 0);
                if (parts.Length == 1) {
                    result.append(this.placeCommas(parts[0]));
                }
                else if (parts.Length == 2) {
                    result.append(this.placeCommas(parts[0]));
                    result.append(".");
                    result.append(parts[1]);
                }
                else {
                    string message = this.invalidInputMessage(field.getId(), "more than one decimal point");
                    throw new global::com.intuit.cg.fs.fps.format.InvalidInputException(message);
                }
                field.setFormattedValue(result.toString());
            }
            catch (global::com.intuit.cg.fs.fps.format.InvalidInputException) {
                // Rethrown as is so the general handler below does not wrap it a second time.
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
            return field;
        }
    }
}
