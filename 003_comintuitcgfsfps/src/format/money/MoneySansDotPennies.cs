/*
 * Removes the fractional part of a money value and keeps only the digits before the dot. A
 * non-zero fraction is not rejected: it is recorded as an ERROR event in EventJournal and still
 * dropped. More than one dot throws InvalidInputException. The single instance registers itself
 * with FormatterFactory when the type is first used.
 */
using System;

namespace com.intuit.cg.fs.fps.format.money
{
    public class MoneySansDotPennies : AbstractMoneyType
    {
        static MoneySansDotPennies()
        {
            FormatterFactory.addFormatter(typeof(MoneySansDotPennies).Name, (Formatter)new MoneySansDotPennies());
        }

        private MoneySansDotPennies()
        {
        }

        /// <exception cref="com.intuit.cg.fs.fps.format.InvalidInputException"></exception>
        public override Field format(Field field)
        {
            try
            {
                java.lang.StringBuilder builder = new java.lang.StringBuilder();
                string[] split = java.lang.String.instancehelper_split(field.getValue(), "\\.", 0);
                if (split.Length == 1)
                {
                    builder.append(split[0]);
                }
                else if (split.Length == 2)
                {
                    // Any run of zeros counts as empty pennies, so "12.0" and "12.00" pass
                    // silently, while "12.50" records an event and still yields "12".
                    if (!java.lang.String.instancehelper_matches(split[1], "^0+$"))
                    {
                        string message = invalidInputMessage(field.getId(), "expected .00 in decimal position but was " + split[1]);
                        com.intuit.cg.fs.fps.journal.DomainEvent @event = new com.intuit.cg.fs.fps.journal.DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.ERROR, message).loggable(true).inResponse(true).generate();
                        com.intuit.cg.fs.fps.journal.EventJournal.addEvent(@event);
                    }

                    builder.append(split[0]);
                }
                else
                {
                    string message = invalidInputMessage(field.getId(), "more than one decimal point");
                    throw new InvalidInputException(message);
                }

                field.setFormattedValue(builder.toString());
            }
            catch (System.Exception ex)
            {
                // Everything thrown in the try arrives here, including the InvalidInputException
                // above. If it maps to a java.lang.Exception, it is replaced by an
                // InvalidInputException naming its simple class. Otherwise it is rethrown
                // unchanged.
                java.lang.Exception e = ikvm.runtime.Util.mapException(ex) as java.lang.Exception;
                if (e == null)
                {
                    throw;
                }

                string message = invalidInputMessage(field.getId(), java.lang.Object.instancehelper_getClass(e).getSimpleName());
                throw new InvalidInputException(message);
            }

            return field;
        }
    }
}
