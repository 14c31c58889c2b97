namespace com.intuit.cg.fs.fps.format
{
    /// <summary>
    /// One field value on its way to the page: the raw value, the print format it is written
    /// with, and the text a formatter makes of it.
    /// </summary>
    public class Field : global::java.lang.Object
    {
        private readonly global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormat format;
        private readonly string id;
        private readonly string value;
        private readonly global::com.intuit.cg.fs.fps.context.InputContext inputContext;
        private readonly global::com.intuit.cg.fs.fps.context.OutputContext outputContext;
        private string formattedValue;

        public Field(global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormat format, string value)
            : this(null, format, value, global::com.intuit.cg.fs.fps.context.InputContext.none(), global::com.intuit.cg.fs.fps.context.OutputContext.none())
        {
        }

        public Field(string id, global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormat format, string value, global::com.intuit.cg.fs.fps.context.InputContext inputContext, global::com.intuit.cg.fs.fps.context.OutputContext outputContext)
        {
            this.id = id;
            this.format = format;
            this.value = value;
            this.inputContext = inputContext;
            this.outputContext = outputContext;
        }

        public virtual string getId()
        {
            return id;
        }

        public virtual string getValue()
        {
            return value;
        }

        /// <summary>
        /// The raw value, for the masking and default-value paths that must see it unmasked.
        /// </summary>
        public virtual string getValueIgnoreSecurity()
        {
            return value;
        }

        public virtual global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormat getFormat()
        {
            return format;
        }

        public virtual string getFormattedValue()
        {
            return formattedValue;
        }

        /// <summary>
        /// The text printed for the value where it is read (inCtx) and written (outCtx): a text a
        /// legacy formatter already set wins; otherwise the print format formats the raw value,
        /// and input it cannot take prints as given (with a warning). No format or no value
        /// prints the raw value.
        /// </summary>
        public virtual string getFormattedValue(global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx)
        {
            if (formattedValue != null)
                return formattedValue;
            if (format == null || !format.hasFormatters() || value == null)
                return value;
            return format.formatOrWarnOnInputException(value, inCtx ?? inputContext, outCtx ?? outputContext);
        }

        public virtual void setFormattedValue(string formattedValue)
        {
            this.formattedValue = formattedValue;
        }

        public virtual global::com.intuit.cg.fs.fps.context.InputContext getInputContext()
        {
            return inputContext;
        }

        public virtual global::com.intuit.cg.fs.fps.context.OutputContext getOutputContext()
        {
            return outputContext;
        }

        public string Id
        {
            get { return getId(); }
        }

        public string Value
        {
            get { return getValue(); }
        }

        public string FormattedValue
        {
            get { return getFormattedValue(); }
            set { setFormattedValue(value); }
        }

        public override string toString()
        {
            return new global::java.lang.StringBuilder().append(id).append('=').append(formattedValue != null ? formattedValue : value).toString();
        }
    }
}
