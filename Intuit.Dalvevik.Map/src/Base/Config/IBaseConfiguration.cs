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
    /// An empty configuration section: every lookup gives its default (null without one).
    /// </summary>
    public class BaseConfiguration : IBaseConfiguration
    {
        public string GetString(string key)
        {
            return GetString(key, null);
        }

        public string GetString(string key, string defaultValue)
        {
            return defaultValue;
        }

        public bool GetBoolean(string key, bool defaultValue)
        {
            return defaultValue;
        }
    }
}
