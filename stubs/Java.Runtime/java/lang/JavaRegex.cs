// Part of the Java runtime stand-in: Java regular-expression syntax and replacement strings
// translated to global::System.Text.RegularExpressions, with Java's split rules.
using global::System.Collections.Concurrent;
using global::System.Collections.Generic;
using global::System.Text;
using global::System.Text.RegularExpressions;

namespace java.lang
{
    internal static class JavaRegex
    {
        private static readonly ConcurrentDictionary<(string, RegexOptions), Regex> cache = new ConcurrentDictionary<(string, RegexOptions), Regex>();

        /// <summary>
        /// javaWhitespace maps to .NET \s, which also matches the no-break space U+00A0 that Java's
        /// Character.isWhitespace excludes.
        /// </summary>
        private static readonly Dictionary<string, string> posixClasses = new Dictionary<string, string>
        {
            ["Lower"] = "a-z", ["Upper"] = "A-Z", ["ASCII"] = "\\x00-\\x7F", ["Alpha"] = "a-zA-Z", ["Digit"] = "0-9",
            ["Alnum"] = "a-zA-Z0-9", ["Punct"] = "!-/:-@\\[-`{-~", ["Graph"] = "!-~", ["Print"] = " -~", ["Blank"] = " \\t",
            ["Cntrl"] = "\\x00-\\x1F\\x7F", ["XDigit"] = "0-9a-fA-F", ["Space"] = " \\t\\n\\x0B\\f\\r",
            ["javaLowerCase"] = "\\p{Ll}", ["javaUpperCase"] = "\\p{Lu}", ["javaWhitespace"] = "\\s", ["Alphabetic"] = "\\p{L}",
            ["IsAlphabetic"] = "\\p{L}", ["IsDigit"] = "\\p{Nd}", ["IsLetter"] = "\\p{L}",
        };

        // Compiles a Java pattern; a malformed one raises java.util.regex.PatternSyntaxException's parent,
        // IllegalArgumentException, with the .NET message.
        internal static Regex Compile(string pattern, RegexOptions options = RegexOptions.None)
        {
            if (pattern == null) throw new NullPointerException();
            return cache.GetOrAdd((pattern, options), key =>
            {
                try
                {
                    return new Regex(Translate(key.Item1), key.Item2 | RegexOptions.CultureInvariant);
                }
                catch (global::System.ArgumentException e)
                {
                    // The reported index is always 0, while Java's PatternSyntaxException reports
                    // the position where the pattern fails.
                    throw new IllegalArgumentException(e.Message + " near index 0\n" + key.Item1);
                }
            });
        }

        internal static string Translate(string pattern)
        {
            var sb = new global::System.Text.StringBuilder(pattern.Length + 8);
            int classDepth = 0;
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '\\' && i + 1 < pattern.Length)
                {
                    char n = pattern[i + 1];
                    if (n == 'Q')
                    {
                        int end = pattern.IndexOf("\\E", i + 2, global::System.StringComparison.Ordinal);
                        string quoted = end < 0 ? pattern.Substring(i + 2) : pattern.Substring(i + 2, end - i - 2);
                        sb.Append(classDepth > 0 ? EscapeInClass(quoted) : Regex.Escape(quoted));
                        i = end < 0 ? pattern.Length : end + 1;
                        continue;
                    }
                    if ((n == 'p' || n == 'P') && i + 2 < pattern.Length && pattern[i + 2] == '{')
                    {
                        int close = pattern.IndexOf('}', i + 3);
                        if (close > 0)
                        {
                            string name = pattern.Substring(i + 3, close - i - 3);
                            if (name.StartsWith("Is") && !posixClasses.ContainsKey(name)) name = name.Substring(2);
                            if (posixClasses.TryGetValue(name, out string set))
                            {
                                bool single = set.StartsWith("\\p{") || set == "\\s";
                                if (n == 'p')
                                    sb.Append(classDepth > 0 || single ? set : "[" + set + "]");
                                else
                                    sb.Append(single ? (set == "\\s" ? "\\S" : "\\P" + set.Substring(2)) : (classDepth > 0 ? "&&" : "") + "[^" + set + "]");
                                i = close;
                                continue;
                            }
                        }
                    }
                    if (n == 'h') { sb.Append(classDepth > 0 ? " \\t\\xA0\\u1680\\u180e\\u2000-\\u200a\\u202f\\u205f\\u3000" : "[ \\t\\xA0\\u1680\\u180e\\u2000-\\u200a\\u202f\\u205f\\u3000]"); i++; continue; }
                    // Other escapes pass through unchanged, so \d, \w and \s match Unicode
                    // characters in .NET, where Java limits them to ASCII by default.
                    sb.Append(c).Append(n);
                    i++;
                    continue;
                }
                if (c == '[')
                {
                    classDepth++;
                    sb.Append(c);
                    if (i + 1 < pattern.Length && pattern[i + 1] == '^') { sb.Append('^'); i++; }
                    if (i + 1 < pattern.Length && pattern[i + 1] == ']') { sb.Append("\\]"); i++; }
                    continue;
                }
                if (c == ']' && classDepth > 0)
                {
                    classDepth--;
                    sb.Append(c);
                    continue;
                }
                if (classDepth == 0 && c == '+' && i > 0 && IsQuantifierEnd(pattern, i))
                {
                    // Possessive quantifier: wrap the preceding atom and its quantifier in an atomic group.
                    int atomStart = AtomStart(sb.ToString());
                    if (atomStart >= 0)
                    {
                        string atom = sb.ToString(atomStart, sb.Length - atomStart);
                        sb.Length = atomStart;
                        sb.Append("(?>").Append(atom).Append(')');
                        continue;
                    }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        private static string EscapeInClass(string s)
        {
            var sb = new global::System.Text.StringBuilder();
            foreach (char ch in s)
            {
                if ("\\]^-[".IndexOf(ch) >= 0) sb.Append('\\');
                sb.Append(ch);
            }
            return sb.ToString();
        }

        // True when the '+' at i follows a quantifier (*, +, ?, {n,m}) that is itself not escaped.
        private static bool IsQuantifierEnd(string p, int i)
        {
            char prev = p[i - 1];
            if (prev != '*' && prev != '+' && prev != '?' && prev != '}') return false;
            int backslashes = 0;
            for (int k = i - 2; k >= 0 && p[k] == '\\'; k--) backslashes++;
            if (backslashes % 2 == 1) return false;
            if (prev == '+' && i >= 2 && p[i - 2] != '\\' && IsQuantifierEnd(p, i - 1)) return false;
            if (prev == '}')
            {
                // only a {n}, {n,} or {n,m} counter, not the end of \p{...}
                int open = p.LastIndexOf('{', i - 2);
                return open > 0 && Regex.IsMatch(p.Substring(open + 1, i - 2 - open), "^[0-9]+(,[0-9]*)?$");
            }
            return true;
        }

        // Start index, in translated text, of the atom that the trailing quantifier applies to.
        private static int AtomStart(string s)
        {
            int q = s.Length - 1;
            if (s[q] == '}')
            {
                q = s.LastIndexOf('{', q);
                if (q < 0) return -1;
            }
            q--;
            if (q < 0) return -1;
            if (s[q] == ')')
            {
                int depth = 0;
                for (int k = q; k >= 0; k--)
                {
                    if (s[k] == ')' && !Escaped(s, k)) depth++;
                    else if (s[k] == '(' && !Escaped(s, k)) { depth--; if (depth == 0) return k; }
                }
                return -1;
            }
            if (s[q] == ']' && !Escaped(s, q))
            {
                for (int k = q - 1; k >= 0; k--)
                {
                    if (s[k] == '[' && !Escaped(s, k)) return k;
                }
                return -1;
            }
            if (q > 0 && s[q - 1] == '\\' && !Escaped(s, q - 1)) return q - 1;
            return q;
        }

        private static bool Escaped(string s, int k)
        {
            int n = 0;
            for (int j = k - 1; j >= 0 && s[j] == '\\'; j--) n++;
            return n % 2 == 1;
        }

        // Java replacement text ($1, ${name}, \x) to .NET replacement text.
        internal static string TranslateReplacement(string replacement)
        {
            if (replacement == null) throw new NullPointerException();
            var sb = new global::System.Text.StringBuilder();
            for (int i = 0; i < replacement.Length; i++)
            {
                char c = replacement[i];
                if (c == '\\')
                {
                    i++;
                    if (i >= replacement.Length) throw new IllegalArgumentException("character to be escaped is missing");
                    char lit = replacement[i];
                    sb.Append(lit == '$' ? "$$" : lit.ToString());
                }
                else if (c == '$')
                {
                    i++;
                    if (i >= replacement.Length) throw new IllegalArgumentException("Illegal group reference: group index is missing");
                    if (replacement[i] == '{')
                    {
                        int close = replacement.IndexOf('}', i);
                        if (close < 0) throw new IllegalArgumentException("named capturing group is missing trailing '}'");
                        sb.Append("${").Append(replacement, i + 1, close - i - 1).Append('}');
                        i = close;
                    }
                    else if (char.IsDigit(replacement[i]))
                    {
                        // Only one digit is read, while Java takes $12 as group 12 when that group
                        // exists; a group that does not exist stays literal text in .NET, where
                        // Java throws.
                        sb.Append("${").Append(replacement[i]).Append('}');
                    }
                    else
                    {
                        throw new IllegalArgumentException("Illegal group reference");
                    }
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        internal static bool Matches(string input, string regex)
        {
            Match m = Compile("\\A(?:" + regex + ")\\z").Match(input);
            return m.Success;
        }

        internal static string ReplaceAll(string input, string regex, string replacement)
        {
            return Compile(regex).Replace(input, TranslateReplacement(replacement));
        }

        internal static string ReplaceFirst(string input, string regex, string replacement)
        {
            return Compile(regex).Replace(input, TranslateReplacement(replacement), 1);
        }

        // String.split / Pattern.split: a zero-width match at the start gives no leading empty string;
        // limit 0 drops trailing empty strings; a positive limit caps the parts; a negative one keeps all.
        internal static string[] Split(Regex regex, string input, int limit)
        {
            var parts = new List<string>();
            int index = 0;
            bool limited = limit > 0;
            Match m = regex.Match(input);
            while (m.Success)
            {
                if (!limited || parts.Count < limit - 1)
                {
                    if (index == 0 && m.Index == 0 && m.Length == 0)
                    {
                        m = m.NextMatch();
                        continue;
                    }
                    parts.Add(input.Substring(index, m.Index - index));
                    index = m.Index + m.Length;
                }
                else
                {
                    break;
                }
                m = m.NextMatch();
            }
            if (index == 0 && parts.Count == 0)
            {
                return new[] { input };
            }
            parts.Add(input.Substring(index));
            if (limit == 0)
            {
                int size = parts.Count;
                while (size > 0 && parts[size - 1].Length == 0) size--;
                parts.RemoveRange(size, parts.Count - size);
            }
            return parts.ToArray();
        }
    }
}
