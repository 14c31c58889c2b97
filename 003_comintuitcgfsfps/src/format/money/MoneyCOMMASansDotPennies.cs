/*
 * Formats a field's numeric string as its comma-grouped whole part only, discarding any fraction.
 * A fraction made of zeros is dropped silently. Any other fraction is also dropped, but first a
 * warning event is recorded in EventJournal, so the value is truncated rather than rejected. As
 * with the sibling formatters, the static constructor registers a single instance with
 * FormatterFactory under the simple class name, and the private constructor stops other code from
 * creating more.
 */
namespace com.intuit.cg.fs.fps.format.money {
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    public class MoneyCOMMASansDotPennies : AbstractMoneyType {
        
        static MoneyCOMMASansDotPennies() {
            global::com.intuit.cg.fs.fps.format.FormatterFactory.addFormatter(global::ikvm.@internal.ClassLiteral<MoneyCOMMASansDotPennies>.Value.getSimpleName(), new MoneyCOMMASansDotPennies());
        }
        
        private MoneyCOMMASansDotPennies() {
        }
        
        [Throws(new string[] {
                    "com.intuit.cg.fs.fps.format.InvalidInputException"})]
        public override global::com.intuit.cg.fs.fps.format.Field format(global::com.intuit.cg.fs.fps.format.Field field) {
            try {
                global::java.lang.StringBuilder result = new global::java.lang.StringBuilder();
                string[] parts = global::java.lang.String.instancehelper_split(field.getValue(), "\\.", 0);
                if (parts.Length == 1) {
                    result.append(this.placeCommas(parts[0]));
                }
                else if (parts.Length == 2) {
                    // For "12.34" this branch logs a warning naming the field and the "34" it
                    // found, then still outputs placeCommas("12"). For "12.00" no event is raised.
                    if (!global::java.lang.String.instancehelper_matches(parts[1], "^0+$")) {
                        string warning = this.invalidInputMessage(field.getId(), "expected .00 in decimal position but was " + parts[1]);
                        // The event is built with WARNING severity and flagged loggable and
                        // inResponse. Raising it does not stop formatting.
                        global::com.intuit.cg.fs.fps.journal.DomainEvent domainEvent = new global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator(global::com.intuit.cg.fs.fps.journal.Event.Severity.WARNING, warning).loggable(true).inResponse(true).generate();
                        global::com.intuit.cg.fs.fps.journal.EventJournal.addEvent(domainEvent);
                    }
                    result.append(this.placeCommas(parts[0]));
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
                // Other failures are converted to InvalidInputException whose reason is the mapped
                // exception's simple class name.
                string message = this.invalidInputMessage(field.getId(), global::java.lang.Object.instancehelper_getClass(mapped).getSimpleName());
                throw new global::com.intuit.cg.fs.fps.format.InvalidInputException(message);
            }
            return field;
        }
    }
}
