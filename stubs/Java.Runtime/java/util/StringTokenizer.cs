// Replacement for java.util.StringTokenizer (delimiter characters, delimiters not returned)
// with the members 003 calls.
namespace java.util
{
    public class StringTokenizer
    {
        private readonly string str;
        private readonly string delimiters;
        private int position;

        public StringTokenizer(string str, string delim)
        {
            this.str = (string)Objects.requireNonNull(str);
            delimiters = delim;
        }

        /// <summary>
        /// Null delimiters mean none here; Java's tokenizer may instead throw NullPointerException.
        /// </summary>
        private bool IsDelimiter(char c) => delimiters != null && delimiters.IndexOf(c) >= 0;

        private int SkipDelimiters(int from)
        {
            while (from < str.Length && IsDelimiter(str[from])) from++;
            return from;
        }

        private int ScanToken(int from)
        {
            while (from < str.Length && !IsDelimiter(str[from])) from++;
            return from;
        }

        public virtual string nextToken()
        {
            int start = SkipDelimiters(position);
            if (start >= str.Length) throw new NoSuchElementException();
            position = ScanToken(start);
            return str.Substring(start, position - start);
        }

        public virtual int countTokens()
        {
            int count = 0;
            for (int p = SkipDelimiters(position); p < str.Length; p = SkipDelimiters(ScanToken(p))) count++;
            return count;
        }
    }
}
