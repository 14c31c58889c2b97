using System;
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
    /// A configuration section held in memory. A missing key gives the default (null without one);
    /// booleans are read with bool.Parse rules.
    /// </summary>
    public class BaseConfiguration : IBaseConfiguration
    {
        private readonly Dictionary<string, string> myValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public void SetString(string key, string value)
        {
            myValues[key] = value;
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
            bool result;
            string value = GetString(key, null);
            return value != null && bool.TryParse(value, out result) ? result : defaultValue;
        }
    }
}
