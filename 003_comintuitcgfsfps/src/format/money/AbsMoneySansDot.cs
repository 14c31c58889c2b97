using System;
using System.Text;
using System.Text.RegularExpressions;

namespace com.intuit.cg.fs.fps.format.money
{
	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;

    /// <summary>
    /// Money: an unsigned number with or without a decimal point.
    /// This type of money applies the "checkbox" requirement and therefore must remove
    /// any "-" values.
    /// Adds the requirement that, if a number has a decimal point with all zeroes for precision,
    /// then the decimal point and the zeroes must be removed.
    /// </summary>
    internal sealed class AbsMoneySansDot : AbstractMoneyType
    {
        // "000000000793"

        static AbsMoneySansDot()
        {
            FormatterFactory.addFormatter(typeof(AbsMoneySansDot).Name, new AbsMoneySansDot());
        }

        private AbsMoneySansDot()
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

                // No commas are placed in this type; only one leading "-" is stripped.
                if (vals[0][0] == '-')
                {
                    sb.Append(vals[0].Substring(1));
                }
                else
                {
                    sb.Append(vals[0]);
                }

                if (vals.Length == 2)
                {
                    // The point is written only with a fraction that has a nonzero digit, so
                    // "12.00" becomes "12" and "12.50" stays "12.50". The pattern needs at least
                    // one zero, so an empty fraction keeps the point.
                    if (!Regex.IsMatch(vals[1], "^0+$"))
                    {
                        sb.Append(".");
                        sb.Append(vals[1]);
                    }
                }
                else if (vals.Length > 2)
                {
                    string msg = invalidInputMessage(b.getId(), "more than one decimal point");
                    throw new InvalidInputException(msg);
                }
                b.setFormattedValue(sb.ToString());
            }
            catch (InvalidInputException)
            {
                throw;
            }
            catch (Exception e)
            {
                string msg = invalidInputMessage(b.getId(), e.GetType().Name);
                throw new InvalidInputException(msg);
            }
            return b;
        }
    }

}
