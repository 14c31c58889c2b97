namespace com.intuit.cg.fs.fps.format
{
    /// <summary>
    /// Base of the registered formatters: named after their class, left-justified text, no
    /// precision unless a numeric formatter gives one.
    /// </summary>
    public abstract class AbstractFormatter : global::java.lang.Object, Formatter
    {
        public AbstractFormatter()
        {
        }

        /// <summary>
        /// Without a format of its own the value is printed as it is.
        /// </summary>
        public virtual Field format(Field field)
        {
            field.setFormattedValue(field.getValue());
            return field;
        }

        public virtual string getBaseName()
        {
            return global::java.lang.Object.instancehelper_getClass(this).getSimpleName();
        }

        public virtual string getPrecision()
        {
            return null;
        }

        public virtual global::com.intuit.cg.fs.fps.api.pdf.PdfJustification getJustification()
        {
            return global::com.intuit.cg.fs.fps.api.pdf.PdfJustification.LEFT;
        }

        public virtual BoxStyle getBoxStyle()
        {
            return BoxStyle.NONE;
        }

        public virtual UnderlineStyle getUnderlineStyle()
        {
            return UnderlineStyle.NONE;
        }

        public virtual bool isImage()
        {
            return false;
        }

        /// <summary>
        /// Rejects the field's value: throws InvalidInputException with the reason.
        /// </summary>
        public virtual void invalidInput(Field field, string reason)
        {
            throw new InvalidInputException(invalidInputMessage(field.getId(), reason));
        }

        /// <summary>
        /// The message of an InvalidInputException: which field, which formatter, and why.
        /// </summary>
        public virtual string invalidInputMessage(string fieldId, string reason)
        {
            return new global::java.lang.StringBuilder().append("Invalid input for field ").append(fieldId).append(" with format ").append(getBaseName()).append(": ").append(reason).toString();
        }
    }
}
