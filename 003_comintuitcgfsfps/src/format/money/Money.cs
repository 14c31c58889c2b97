using System;

namespace com.intuit.cg.fs.fps.format.money
{
	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;

    /// <summary>
    /// Money: a number with or without a decimal point; a trailing decimal point
    /// without digits after it is removed.
    /// </summary>
    internal sealed class Money : AbstractMoneyType
    {
        // "000000000792.430"

        static Money()
        {
            FormatterFactory.addFormatter(typeof(Money).Name, new Money());
        }

        private Money()
        {
            // disable default constructor
        }

        /// <summary>
        /// {@inheritDoc} </summary>
        /// <exception cref="InvalidInputException"> if the input cannot be formatted. </exception>
        public override Field format(Field b)
        {
            string v = b.getValue();

            // Only one trailing "." is removed, so "12.." becomes "12." and a lone "." becomes
            // empty. Null is stored as null, and trailing zeros after the point are kept.
            if (v != null && v.EndsWith("."))
            {
                b.setFormattedValue(v.Substring(0, v.Length - 1));
            }
            else
            {
                b.setFormattedValue(v);
            }
            return b;
        }
    }

}
