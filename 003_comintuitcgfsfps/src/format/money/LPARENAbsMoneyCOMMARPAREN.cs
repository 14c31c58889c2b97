/*
 * Formats a field's value as a comma-grouped amount, with negatives wrapped in parentheses instead
 * of a minus sign. The value is split at the decimal point, and the whole part goes through
 * placeCommas. A fraction is appended only when it is not all zeros, and the result is stored on
 * the same Field with setFormattedValue. Errors are reported as InvalidInputException.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace com.intuit.cg.fs.fps.format.money
{
	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;

    /// <summary>
    /// Money: a number with or without a decimal point but with one or more commas.
    /// This type of money identifies negative numbers in parentheses.
    /// </summary>
    internal sealed class LPARENAbsMoneyCOMMARPAREN : AbstractMoneyType
    {
        // "(0,000,000,792.437)"

        static LPARENAbsMoneyCOMMARPAREN()
        {
            // Registers the one instance under "LPARENAbsMoneyCOMMARPAREN" when the type is first
            // used.
            FormatterFactory.addFormatter(typeof(LPARENAbsMoneyCOMMARPAREN).Name, new LPARENAbsMoneyCOMMARPAREN());

        }

        /// <summary>
        /// Private so only the registered instance exists.
        /// </summary>
        private LPARENAbsMoneyCOMMARPAREN()
        {
            // disable default constructor
        }

        /// <summary>
        /// {@inheritDoc} </summary>
        /// <exception cref="InvalidInputException"> if the input cannot be formatted. </exception>
        public override Field format(Field b)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                string[] vals = splitAtDecimal(b.getValue());

                if (vals.Length == 1)
                {
                    if (vals[0][0] == '-')
                    {
                        // Example: "-1234" has no decimal part, so the output is "(" +
                        // placeCommas("1234") + ")".
                        sb.Append("(");
                        sb.Append(placeCommas(vals[0].Substring(1)));
                        sb.Append(")");
                    }
                    else
                    {
                        sb.Append(placeCommas(vals[0]));
                    }
                }
                else if (vals.Length == 2)
                {
                    if (vals[0][0] == '-')
                    {
                        // The closing parenthesis is added only after the optional fraction, so
                        // "-7.25" yields "(" + placeCommas("7") + ".25)".
                        sb.Append("(");
                        sb.Append(placeCommas(vals[0].Substring(1)));
                        // Fractions of only zeros are dropped, so "-7.00" ends as "(" +
                        // placeCommas("7") + ")".
                        if (!Regex.IsMatch(vals[1], "^0+$"))
                        {
                            sb.Append(".");
                            sb.Append(vals[1]);
                        }
                        sb.Append(")");
                    }
                    else
                    {
                        // Positive values get no parentheses, only the grouped whole part and any
                        // non-zero fraction.
                        sb.Append(placeCommas(vals[0]));
                        if (!Regex.IsMatch(vals[1], "^0+$"))
                        {
                            sb.Append(".");
                            sb.Append(vals[1]);
                        }
                    }
                }
                else
                {
                    string msg = invalidInputMessage(b.getId(), "more than one decimal point");
                    throw new InvalidInputException(msg);
                }
                b.setFormattedValue(sb.ToString());
            }
            catch (InvalidInputException)
            {
                // Rethrown as is to keep the specific decimal-point message.
                throw;
            }
            catch (Exception e)
            {
                // Other exceptions, for example from an empty value part, are wrapped with just
                // the exception type name in the message.
                string msg = invalidInputMessage(b.getId(), e.GetType().Name);
                throw new InvalidInputException(msg);
            }
            return b;
        }
    }

}
