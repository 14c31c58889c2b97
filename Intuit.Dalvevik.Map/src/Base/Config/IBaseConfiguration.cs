using System.Collections.Generic;

namespace Intuit.Dalvevik.Map.Base.Config
{
    /// <summary>
    /// One configuration section: string values by key.
    /// </summary>
    public interface IBaseConfiguration
    {
        string GetString(string key);
        string GetString(string key, string defaultValue);
        bool GetBoolean(string key, bool defaultValue);
    }

    /// <summary>
    /// A configuration section over its values by key; a key it does not hold (or a value that
    /// is not a boolean, for GetBoolean) gives the default (null without one).
    /// </summary>
    public class BaseConfiguration : IBaseConfiguration
    {
        private readonly IDictionary<string, string> myValues;

        public BaseConfiguration() : this(new Dictionary<string, string>())
        {
        }

        public BaseConfiguration(IDictionary<string, string> values)
        {
            myValues = values;
        }

        public string GetString(string key)
        {
            return GetString(key, null);
        }

        public string GetString(string key, string defaultValue)
        {
            string value;
            return myValues.TryGetValue(key, out value) ? value : defaultValue;
        }

        public bool GetBoolean(string key, bool defaultValue)
        {
            bool value;
            return bool.TryParse(GetString(key), out value) ? value : defaultValue;
        }
    }
}
