using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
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
    /// The application's configuration sections by name, loaded once at start from the settings
    /// file (Settings.xml, next to the program): each Section element holds its Setting key/value
    /// pairs. A section the file does not hold reads as empty, so every lookup in it gives its
    /// default.
    /// </summary>
    public static class ConfigManager
    {
        private static readonly IBaseConfiguration myEmptySection = new BaseConfiguration();
        private static readonly Dictionary<string, IBaseConfiguration> mySections = new Dictionary<string, IBaseConfiguration>();

        public static void Load(string fileName)
        {
            foreach (XElement section in XDocument.Load(fileName).Root.Elements("Section"))
            {
                mySections[(string)section.Attribute("name")] = new BaseConfiguration(section.Elements("Setting")
                    .ToDictionary(setting => (string)setting.Attribute("key"), setting => (string)setting.Attribute("value")));
            }
        }

        public static IBaseConfiguration GetConfiguration(string section)
        {
            IBaseConfiguration configuration;
            return mySections.TryGetValue(section, out configuration) ? configuration : myEmptySection;
        }

        public static string GetString(string section, string key, string defaultValue)
        {
            return GetConfiguration(section).GetString(key, defaultValue);
        }
    }
}
