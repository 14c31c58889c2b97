/*
 * Holds a JSON content type and HTTP header lines as strings; entries containing {0} are format
 * templates that each take one value.
 */
namespace Intuit.Dalvevik.Wte.Common
{
    public static class HttpBindingConst
    {
        public const string ContentType_Json = "application/json";
        /// <summary>
        /// The {0} placeholder takes the token text that follows the word Bearer.
        /// </summary>
        public const string Authorization_Bearer = "Authorization: Bearer {0}";
        public const string Intuit_Locale_en_US = "intuit_locale:en_US";
        public const string Intuit_Originating_IP = "intuit_originatingip:{0}";
        public const string Intuit_TID = "Intuit_tid: {0}";
        public const string Host = "Host: {0}";
    }
}
