// Replacement for java.util.regex.Pattern, Matcher and PatternSyntaxException over .NET Regex,
// with Java syntax and split rules (translation shared with java.lang.String in java/lang/JavaRegex.cs).
using System.Text.RegularExpressions;

namespace java.util.regex
{
    public sealed class Pattern
    {
        private readonly string source;
        internal readonly Regex Regex;

        private Pattern(string regex)
        {
            source = regex;
            Regex = java.lang.JavaRegex.Compile(regex);
        }

        public static Pattern compile(string regex) => new Pattern(regex);

        public Matcher matcher(java.lang.CharSequence input) => new Matcher(this, input.toString());

        public string[] split(java.lang.CharSequence input) => java.lang.JavaRegex.Split(Regex, input.toString(), 0);

        public override string ToString() => source;
    }

    public sealed class Matcher
    {
        private readonly Pattern pattern;
        private readonly string input;
        private int from;

        internal Matcher(Pattern pattern, string input)
        {
            this.pattern = pattern;
            this.input = input;
        }

        /// <summary>Finds the next match after the previous one; an empty match moves on by one character.</summary>
        public bool find()
        {
            if (from > input.Length) return false;
            Match match = pattern.Regex.Match(input, from);
            if (!match.Success)
            {
                from = input.Length + 1;
                return false;
            }
            from = match.Length == 0 ? match.Index + 1 : match.Index + match.Length;
            return true;
        }
    }

    public class PatternSyntaxException : java.lang.IllegalArgumentException
    {
        private readonly string desc, regex;
        private readonly int index;

        public PatternSyntaxException(string desc, string regex, int index) : base(desc)
        {
            this.desc = desc;
            this.regex = regex;
            this.index = index;
        }

        /// <summary>
        /// Java's message also adds a line with a caret under the index; this one stops after the
        /// regex.
        /// </summary>
        public override string getMessage() => desc + (index >= 0 ? " near index " + index : "") + "\n" + regex;
    }
}
