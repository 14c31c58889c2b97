/*
 * Keeps only the digits before the dot of a money value and always ends the result with a trailing
 * dot. Pennies other than zeros are written to EventJournal as an ERROR event rather than
 * rejected, and more than one dot raises InvalidInputException. The static constructor registers
 * the one private instance with FormatterFactory by class name.
 */
using System;

namespace com.intuit.cg.fs.fps.format.money
{
    public class MoneySansPennies : AbstractMoneyType
    {
        static MoneySansPennies()
        {
            FormatterFactory.addFormatter(typeof(MoneySansPennies).Name, (Formatter)new MoneySansPennies());
        }

        private MoneySansPennies()
        {
        }

        /// <exception cref="com.intuit.cg.fs.fps.format.InvalidInputException"></exception>
        public override Field format(Field field)
        {
            try
            {
                java.lang.StringBuilder builder = new java.lang.StringBuilder();
                // With limit 0, Java split drops trailing empty strings, so "12." splits into one
                // element and formats to "12.".
                string[] split = java.lang.String.instancehelper_split(field.getValue(), "\\.", 0);
                if (split.Length == 1)
                {
                    builder.append(split[0]);
                    builder.append(".");
                }
                else if (split.Length == 2)
                {
                    // Zeros-only pennies pass silently; "12.75" journals an ERROR event yet still
                    // formats to "12." with the pennies dropped.
                    if (!java.lang.String.instancehelper_matches(split[1], "^0+$"))
                    {
                        string message = invalidInputMessage(field.getId(), "expected .00 in decimal position but was " + split[1]);
                        com.intuit.cg.fs.fps.journal.DomainEvent @event = new com.intuit.cg.fs.fps.journal.DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.ERROR, message).loggable(true).inResponse(true).generate();
                        com.intuit.cg.fs.fps.journal.EventJournal.addEvent(@event);
                    }

                    builder.append(split[0]);
                    builder.append(".");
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
                // Exceptions from the try, the one thrown above included, are rewrapped as
                // InvalidInputException naming their class when they map to java.lang.Exception;
                // any other exception propagates unchanged.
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
