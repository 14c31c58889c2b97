namespace com.intuit.cg.fs.fps.checkdigit
{
    /// <summary>
    /// Computes the check digit of a field value for a state's scan line. params names the other
    /// fields that take part, looked up in the field container.
    /// </summary>
    public interface CheckDigit
    {
        string transform(string input, string @params, com.intuit.cg.fs.fps.ml.form.FmlFieldContainer fieldContainer, com.intuit.cg.fs.fps.template.FormTemplate formTemplate);

        /// <summary>
        /// Throws InvalidCheckDigitInputException unless input holds exactly length characters;
        /// message is a format taking the expected and the actual length.
        /// </summary>
        public static void requireNonNullInputWithLength(string input, int length, string message)
        {
            int actual = input == null ? 0 : input.Length;
            if (input == null || actual != length)
                throw new InvalidCheckDigitInputException(java.lang.String.format(message, new object[] { java.lang.Integer.valueOf(length), java.lang.Integer.valueOf(actual) }));
        }
    }
}
