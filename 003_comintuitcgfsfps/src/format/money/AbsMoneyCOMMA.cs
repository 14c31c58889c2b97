/*
 * Formats a field's value as an unsigned amount. The value is split at the decimal point, and any
 * leading minus sign is dropped. The whole part goes through placeCommas, and a fractional part is
 * kept only when it is not all zeros. The result is stored back on the same Field with
 * setFormattedValue, and every failure surfaces as InvalidInputException.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace com.intuit.cg.fs.fps.format.money
{
	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;

    /// <summary>
    /// Money: an unsigned number with or without a decimal point but with a comma at every
    /// 3rd position (e.g. 792,784.43).
    /// This type of money applies the "checkbox" requirement and therefore must remove
    /// any "-" values.
    /// </summary>
    internal sealed class AbsMoneyCOMMA : AbstractMoneyType
    {
        // "000,000,792.43"

        static AbsMoneyCOMMA()
        {
            // Runs once before the type is first used, registering the single instance under the
            // class name "AbsMoneyCOMMA".
            FormatterFactory.addFormatter(typeof(AbsMoneyCOMMA).Name, new AbsMoneyCOMMA());
        }

        /// <summary>
        /// Private so the registered instance is the only one created.
        /// </summary>
        private AbsMoneyCOMMA()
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

                // One part means the value had no decimal point, and two parts means exactly one.
                if (vals.Length == 1)
                {
                    // Example: "-1234.50" gives whole part "-1234"; the minus is cut off before
                    // placeCommas, so negatives print like positives.
                    if (vals[0][0] == '-')
                    {
                        sb.Append(placeCommas(vals[0].Substring(1)));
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
                        sb.Append(placeCommas(vals[0].Substring(1)));
                        // A fraction made only of zeros is dropped entirely, so "5.00" is written
                        // as just placeCommas("5") with no decimal point.
                        if (!Regex.IsMatch(vals[1], "^0+$"))
                        {
                            sb.Append(".");
                            sb.Append(vals[1]);
                        }
                    }
                    else
                    {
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
                // Rethrown unchanged so the decimal-point message is not replaced by the generic
                // wrap below.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception, such as indexing the first character of an empty part,
                // becomes InvalidInputException naming only the exception type.
                string msg = invalidInputMessage(b.getId(), e.GetType().Name);
                throw new InvalidInputException(msg);
            }
            return b;
        }
    }

}
