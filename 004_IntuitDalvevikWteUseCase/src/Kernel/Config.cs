using System;
using System.Collections.Generic;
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
    /// The application's configuration sections by name. A section nobody added reads as empty,
    /// so every lookup in it gives its default.
    /// </summary>
    public static class ConfigManager
    {
        private static readonly Dictionary<string, IBaseConfiguration> mySections = new Dictionary<string, IBaseConfiguration>(StringComparer.OrdinalIgnoreCase);

        public static void AddConfiguration(string section, IBaseConfiguration configuration)
        {
            lock (mySections)
                mySections[section] = configuration;
        }

        public static IBaseConfiguration GetConfiguration(string section)
        {
            lock (mySections)
            {
                IBaseConfiguration configuration;
                if (!mySections.TryGetValue(section, out configuration))
                {
                    configuration = new BaseConfiguration();
                    mySections[section] = configuration;
                }
                return configuration;
            }
        }

        public static string GetString(string section, string key, string defaultValue)
        {
            return GetConfiguration(section).GetString(key, defaultValue);
        }
    }
}
