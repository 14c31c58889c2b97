namespace com.intuit.cg.fs.common.engine
{
    /// <summary>
    /// String helpers for the content version.
    /// </summary>
    public sealed class StringUtil : global::java.lang.Object
    {
        private StringUtil()
        {
        }

        /// <summary>
        /// The parts joined with the separator; a null part is written as "null".
        /// </summary>
        public static string join(string[] parts, string separator)
        {
            global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
            for (int i = 0; i < parts.Length; i++)
            {
                if (i > 0)
                    builder.append(separator);
                builder.append(parts[i] != null ? parts[i] : "null");
            }
            return builder.toString();
        }
    }
}
