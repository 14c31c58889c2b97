namespace com.intuit.cg.fs.fps.format.money
{
	using InvalidInputException = com.intuit.cg.fs.fps.format.InvalidInputException;

    /// <summary>
    /// Money: an unsigned number with or without a decimal point.
    /// This type of money applies the "checkbox" requirement and therefore must remove
    /// any "-" values.
    /// </summary>
    internal sealed class AbsMoney : AbstractMoneyType
    {
        // "000000000792.43"

        static AbsMoney()
        {
            // Registers the only instance under the class name, once, the first time this type is
            // used.
            FormatterFactory.addFormatter(typeof(AbsMoney).Name, new AbsMoney());
        }

        private AbsMoney()
        {
            // disable default constructor
        }

        /// <summary>
        /// {@inheritDoc} </summary>
        /// <exception cref="InvalidInputException"> if the input cannot be formatted. </exception>
        public override Field format(Field b)
        {
            string v = b.getValue();

            // Only one leading "-" is dropped. A null or empty value is stored unchanged, and a
            // "-" anywhere else stays.
            if (v != null && v.Length > 0 && v[0] == '-')
            {
                b.setFormattedValue(v.Substring(1));
            }
            else
            {
                b.setFormattedValue(v);
            }
            return b;
        }
    }

}
