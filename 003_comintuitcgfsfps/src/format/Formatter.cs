namespace com.intuit.cg.fs.fps.format
{
    /// <summary>
    /// Turns a field's raw value into the text printed on the form.
    /// </summary>
    public interface Formatter
    {
        Field format(Field field);

        /// <summary>
        /// The name the formatter is registered under.
        /// </summary>
        string getBaseName();

        /// <summary>
        /// The number of digits before and after the decimal point ("9.2"), or null.
        /// </summary>
        string getPrecision();

        /// <summary>
        /// The box drawn around fields of this format; none unless a formatter says otherwise.
        /// </summary>
        BoxStyle getBoxStyle()
        {
            return BoxStyle.NONE;
        }

        /// <summary>
        /// The underline drawn under fields of this format; none unless a formatter says otherwise.
        /// </summary>
        UnderlineStyle getUnderlineStyle()
        {
            return UnderlineStyle.NONE;
        }
    }
}
