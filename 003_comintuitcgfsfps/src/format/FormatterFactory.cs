namespace com.intuit.cg.fs.fps.format
{
    /// <summary>
    /// Registry of the field formatters. Each formatter class registers its one shared instance
    /// when the class is initialised; a lookup initialises the formatter classes first, so every
    /// formatter can be found by name.
    /// </summary>
    public sealed class FormatterFactory : global::java.lang.Object
    {
        private static readonly global::java.util.Map formatters = new global::java.util.HashMap();
        private static readonly object initLock = new object();
        private static bool loaded;

        private FormatterFactory()
        {
        }

        public static void addFormatter(Formatter formatter)
        {
            addFormatter(formatter.getBaseName(), formatter);
        }

        public static void addFormatter(string name, Formatter formatter)
        {
            lock (formatters)
            {
                formatters.put(name, formatter);
            }
        }

        /// <summary>
        /// The formatter registered under the name, or null when there is none.
        /// </summary>
        public static Formatter getFormatter(string name)
        {
            loadFormatters();
            lock (formatters)
            {
                return (Formatter)formatters.get(name);
            }
        }

        private static void loadFormatters()
        {
            lock (initLock)
            {
                if (loaded)
                    return;
                loaded = true;
                foreach (global::System.Type type in typeof(FormatterFactory).Assembly.GetTypes())
                {
                    if (typeof(Formatter).IsAssignableFrom(type) && !type.IsAbstract && type.Namespace != null && type.Namespace.StartsWith("com.intuit.cg.fs.fps.format", global::System.StringComparison.Ordinal))
                        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                }
            }
        }
    }
}
