/*
 * Holds the lowercase attribute names version, edition and platform as string constants.
 */
namespace Intuit.Dalvevik.Wte.Common
{
    public static class FeatureSetAttributeConst
    {
        public const string Version = "version";
        public const string Edition = "edition";
        public const string Platform = "platform";
    }
}
