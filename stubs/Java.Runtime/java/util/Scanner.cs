// Replacement for java.util.Scanner reading from a string, with the members 003 calls
// (useDelimiter with a Java regex, nextInt).
namespace java.util
{
    public sealed class Scanner
    {
        private readonly string source;
        private java.util.regex.Pattern delimiter = java.util.regex.Pattern.compile("\\s+");
        private int position;

        public Scanner(string source) { this.source = (string)Objects.requireNonNull(source); }

        public Scanner useDelimiter(string pattern)
        {
            delimiter = java.util.regex.Pattern.compile(pattern);
            return this;
        }

        private string NextToken(bool consume)
        {
            System.Text.RegularExpressions.Regex regex = delimiter.Regex;
            int start = position;
            System.Text.RegularExpressions.Match lead = regex.Match(source, start);
            if (lead.Success && lead.Index == start && lead.Length > 0) start += lead.Length;
            if (start >= source.Length) throw new NoSuchElementException();
            System.Text.RegularExpressions.Match end = regex.Match(source, start);
            int stop = end.Success ? end.Index : source.Length;
            if (consume) position = stop;
            return source.Substring(start, stop - start);
        }

        public int nextInt()
        {
            string token = NextToken(false);
            // Only digits and a leading sign parse; Java's Scanner also accepts locale group
            // separators, like 1,000.
            if (!int.TryParse(token, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out int value))
                throw new InputMismatchException("For input string: \"" + token + "\"");
            NextToken(true);
            return value;
        }
    }
}
