using Intuit.Dalvevik.Map.Base.Config;

namespace Intuit.Dalvevik.Wte.Kernel.Config
{
    /// <summary>
    /// Names of the configuration sections.
    /// </summary>
    public static class ConfigConst
    {
        public const string ProductUrlConfiguration = "ProductUrlConfiguration";
        public const string ProductAttributes = "ProductAttributes";
        public const string WntaConfiguration = "WntaConfiguration";
    }

    /// <summary>
    /// The application's configuration sections by name. No section is loaded, so each reads as
    /// empty and every lookup in it gives its default.
    /// </summary>
    public static class ConfigManager
    {
        private static readonly IBaseConfiguration myEmptySection = new BaseConfiguration();

        public static IBaseConfiguration GetConfiguration(string section)
        {
            return myEmptySection;
        }

        public static string GetString(string section, string key, string defaultValue)
        {
            return GetConfiguration(section).GetString(key, defaultValue);
        }
    }
}
