/*
 * Holds query parameter names, each paired where needed with a default value kept as a string,
 * such as offset 0 and limit 50.
 */
namespace Intuit.Dalvevik.Wte.Common
{
    public static class QueryParametersConst
    {
        public const string Offset = "offset";
        public const string Offset_Zero = "0";
        public const string Limit = "limit";
        public const string Limit_Fifty = "50";
        public const string AlternateEntitlementCredential = "alternateEntitlementCredential";
        /// <summary>
        /// These three names are the FeatureSetAttributeConst values with an attributeName_ prefix
        /// added.
        /// </summary>
        public const string AttributeName_Version = "attributeName_version";
        public const string AttributeName_Edition = "attributeName_edition";
        public const string AttributeName_Platform = "attributeName_platform";
    }
}
