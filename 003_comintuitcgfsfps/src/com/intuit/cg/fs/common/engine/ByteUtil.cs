namespace com.intuit.cg.fs.common.engine
{
    /// <summary>
    /// Reads attribute values straight from the bytes of an XML start tag, without parsing the
    /// document it comes from.
    /// </summary>
    public sealed class ByteUtil : global::java.lang.Object
    {
        private ByteUtil()
        {
        }

        /// <summary>
        /// The value of the named attribute in the tag (quoted with " or '), or null when the tag
        /// has no such attribute.
        /// </summary>
        public static string getAttribute(byte[] tag, string name)
        {
            if (tag == null)
                return null;
            string text = global::System.Text.Encoding.UTF8.GetString(tag);
            int from = 0;
            while (true)
            {
                int at = text.IndexOf(name, from, global::System.StringComparison.Ordinal);
                if (at < 0)
                    return null;
                from = at + name.Length;
                bool startsName = at > 0 && char.IsWhiteSpace(text[at - 1]);
                int pos = from;
                while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                    pos++;
                if (!startsName || pos >= text.Length || text[pos] != '=')
                    continue;
                pos++;
                while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                    pos++;
                if (pos >= text.Length || (text[pos] != '"' && text[pos] != '\''))
                    continue;
                int end = text.IndexOf(text[pos], pos + 1);
                if (end < 0)
                    return null;
                return text.Substring(pos + 1, end - pos - 1);
            }
        }
    }
}
