namespace com.intuit.cg.fs.fps.format.date
{
    /// <summary>
    /// Checks the raw value of a date, month or day field: exactly the expected number of digits,
    /// or an InvalidInputException naming the field.
    /// </summary>
    internal static class DateInput
    {
        internal static string digits(com.intuit.cg.fs.fps.format.Field field, com.intuit.cg.fs.fps.format.AbstractFormatter formatter, int length)
        {
            string value = field.getValue();
            if (value == null || value.Length != length)
                throw new com.intuit.cg.fs.fps.format.InvalidInputException(formatter.invalidInputMessage(field.getId(), "expected " + length + " digits, found \"" + value + "\""));
            foreach (char c in value)
            {
                if (c < '0' || c > '9')
                    throw new com.intuit.cg.fs.fps.format.InvalidInputException(formatter.invalidInputMessage(field.getId(), "expected only digits, found \"" + value + "\""));
            }
            return value;
        }
    }
}
