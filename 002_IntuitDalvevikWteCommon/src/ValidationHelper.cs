using System.Text.RegularExpressions;

namespace Intuit.Dalvevik.Wte.Common
{
    public static class ValidationHelper
    {
        private static readonly Regex numberRegex = new Regex("^[0-9]+$");
        /// <summary>
        /// The * lets the empty string match as alphanumeric.
        /// </summary>
        private static readonly Regex alphanumericRegex = new Regex("^[a-zA-Z0-9]*$");
        /// <summary>
        /// The local part is either dot-separated runs without specials or a quoted string. The
        /// domain is either an IPv4-style address (brackets optional) or letter-and-digit labels
        /// ending in a 2+ letter top-level name.
        /// </summary>
        private static readonly Regex emailRegex = new Regex(@"^(([^<>()[\]\\.,;:\s@]+(\.[^<>()[\]\\.,;:\s@]+)*)|("".+""))@((\[?[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\]?)|(((([a-zA-Z0-9]+[\-]?[a-zA-Z0-9]+\.)+)|([a-zA-Z0-9]+\.))[a-zA-Z]{2,}))$");
        /// <summary>
        /// This function is used to validate whether the given string is number string or not.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsNumberText(string text)
        {

            // Regex.IsMatch throws ArgumentNullException on null text, as do the other checks.
            return numberRegex.IsMatch(text);
        }

        /// <summary>
        /// This function is used to validate whether the given string is alphanumeri string or not.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsAlphaNumericText(string text)
        {
            return alphanumericRegex.IsMatch(text);
        }
        /// <summary>
        /// This function is used to validate valid email address or not.
        /// </summary>
        /// <param name="text">email address</param>
        /// <returns>result (true or false)</returns>
        public static bool IsValidEmailAddress(string text)
        {
            return emailRegex.IsMatch(text);
        }
    }
}
