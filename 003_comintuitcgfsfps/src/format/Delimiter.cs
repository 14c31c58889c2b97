namespace com.intuit.cg.fs.fps.format
{
    /// <summary>
    /// The separators the formatters put between blocks. A space is written as "_" so that it
    /// survives in format names and block text; the formatters turn it into a real space at the
    /// end.
    /// </summary>
    public sealed class Delimiter : global::java.lang.Enum
    {
        public static readonly Delimiter NONE = new Delimiter("NONE", 0, "");
        public static readonly Delimiter DASH = new Delimiter("DASH", 1, "-");
        public static readonly Delimiter DOT = new Delimiter("DOT", 2, ".");
        public static readonly Delimiter SLASH = new Delimiter("SLASH", 3, "/");
        public static readonly Delimiter LPAREN = new Delimiter("LPAREN", 4, "(");
        public static readonly Delimiter RPAREN = new Delimiter("RPAREN", 5, ")");
        /// <summary>
        /// "_", not " ": the value is turned into a real space only when the text is finished.
        /// </summary>
        public static readonly Delimiter SPACE = new Delimiter("SPACE", 6, "_");
        public static readonly Delimiter SPACE_SPACE = new Delimiter("SPACE_SPACE", 7, "__");
        public static readonly Delimiter RPAREN_SPACE = new Delimiter("RPAREN_SPACE", 8, ")_");
        public static readonly Delimiter SPACE_DASH_SPACE = new Delimiter("SPACE_DASH_SPACE", 9, "_-_");
        public static readonly Delimiter SPACE_SLASH_SPACE = new Delimiter("SPACE_SLASH_SPACE", 10, "_/_");

        /// <summary>
        /// In ordinal order; values() and the ordinals passed above must stay in step.
        /// </summary>
        private static readonly Delimiter[] allValues = new Delimiter[] { NONE, DASH, DOT, SLASH, LPAREN, RPAREN, SPACE, SPACE_SPACE, RPAREN_SPACE, SPACE_DASH_SPACE, SPACE_SLASH_SPACE };

        private readonly string value;

        /// <summary>
        /// The ordinal must equal the constant's position in allValues.
        /// </summary>
        private Delimiter(string name, int ordinal, string value)
            : base(name, ordinal)
        {
            this.value = value;
        }

        public string getValue()
        {
            return value;
        }

        public string Value
        {
            get { return value; }
        }

        public static Delimiter[] values()
        {
            // A copy, so callers cannot change the shared array.
            return (Delimiter[])allValues.Clone();
        }

        public static Delimiter valueOf(string name)
        {
            // By constant name ("DASH"), not by value ("-"); a name that is not a constant throws
            // IllegalArgumentException.
            return (Delimiter)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<Delimiter>.Value, name);
        }
    }
}
