namespace com.intuit.cg.fs.fps.checkdigit
{
    /// <summary>
    /// Registry of the check digit algorithms by class name. Each algorithm class registers its
    /// shared instance when it is initialised; a lookup initialises them first.
    /// </summary>
    public sealed class CheckDigitFactory : java.lang.Object
    {
        private static readonly java.util.Map checkDigits = new java.util.HashMap();
        private static readonly object initLock = new object();
        private static bool loaded;

        private CheckDigitFactory()
        {
        }

        public static void addCheckDigit(CheckDigit checkDigit)
        {
            lock (checkDigits)
            {
                checkDigits.put(java.lang.Object.instancehelper_getClass(checkDigit).getSimpleName(), checkDigit);
            }
        }

        /// <summary>
        /// The algorithm registered under the name; NoSuchCheckDigitException when there is none.
        /// </summary>
        public static CheckDigit getCheckDigit(string name)
        {
            lock (initLock)
            {
                if (!loaded)
                {
                    loaded = true;
                    foreach (System.Type type in typeof(CheckDigitFactory).Assembly.GetTypes())
                    {
                        if (typeof(CheckDigit).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface)
                            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                    }
                }
            }
            CheckDigit checkDigit;
            lock (checkDigits)
            {
                checkDigit = (CheckDigit)checkDigits.get(name);
            }
            if (checkDigit == null)
                throw new NoSuchCheckDigitException("No such check digit: " + name);
            return checkDigit;
        }

        /// <summary>
        /// The value of the field named tagname among the container's fields, or null when the
        /// container holds no such field.
        /// </summary>
        public static string lookupField(string tagname, com.intuit.cg.fs.fps.ml.form.FmlFieldContainer fieldContainer, com.intuit.cg.fs.fps.template.FormTemplate formTemplate)
        {
            if (fieldContainer == null)
                return null;
            java.util.Iterator children = ((com.intuit.cg.fs.fps.ml.form.FmlElement)fieldContainer).getChildren().iterator();
            while (children.hasNext())
            {
                com.intuit.cg.fs.fps.ml.form.FmlElement child = (com.intuit.cg.fs.fps.ml.form.FmlElement)children.next();
                if (com.intuit.cg.fs.fps.ml.form.FmlElement.isField(child))
                {
                    com.intuit.cg.fs.fps.ml.form.FmlField field = com.intuit.cg.fs.fps.ml.form.FmlElement.asField(child);
                    if (java.lang.String.instancehelper_equals(tagname, field.getId()))
                        {
                        com.intuit.cg.fs.fps.ml.form.FmlValue value = field.getValue();
                        return value != null ? value.getValue() : null;
                    }
                }
            }
            return null;
        }
    }
}
