/*
 * Collects the character constants of JSON syntax: structural punctuation, number characters,
 * whitespace and the letters used in backslash escapes. The private constructor keeps the class
 * from being instantiated, so it is used only through its constants.
 */
namespace com.intuit.cg.fs.fps.ml.json
{
    public sealed class JsonToken : global::java.lang.Object
    {
        public const char LEFT_BRACE = '{';
        public const char RIGHT_BRACE = '}';
        public const char LEFT_BRACKET = '[';
        public const char RIGHT_BRACKET = ']';
        public const char COMMA = ',';
        public const char COLON = ':';
        public const char QUOTE = '"';
        /// <summary>
        /// MINUS, PLUS, DOT, ZERO through NINE, and E and CAP_E cover the characters that can
        /// appear in a JSON number.
        /// </summary>
        public const char MINUS = '-';
        public const char PLUS = '+';
        public const char DOT = '.';
        public const char SPACE = ' ';
        public const char LINE_FEED = '\n';
        public const char CARRIAGE_RETURN = '\r';
        public const char HORIZONTAL_TAB = '\t';
        /// <summary>
        /// FORM_FEED and BACKSPACE are the characters that the f and b escapes stand for.
        /// </summary>
        public const char FORM_FEED = '\u000C';
        public const char BACKSPACE = '\u0008';
        public const char SLASH = '/';
        public const char BACKSLASH = '\\';
        public const char ZERO = '0';
        public const char NINE = '9';
        /// <summary>
        /// B, F, N, R, T and U are letters that can follow a backslash in a JSON string, with U
        /// starting a four-hex-digit code.
        /// </summary>
        public const char B = 'b';
        public const char E = 'e';
        public const char F = 'f';
        public const char N = 'n';
        public const char R = 'r';
        public const char T = 't';
        public const char U = 'u';
        public const char CAP_E = 'E';

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 183, 136 })]
        private JsonToken()
        {
        }
    }
}
