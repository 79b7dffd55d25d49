/*
 * Exposes plugin settings as a string dictionary, with a key check, plain string lookups,
 * overloads taking a default value for bool, int, char and string, and a generic form.
 */
using System.Collections.Generic;

namespace LordeVan.XStream.Interfaces
{
    public interface IXStreamPluginConfiguration
    {
        Dictionary<string, string> Settings
        {
            get;
        }

        bool ContainsKey(string key);

        string GetSetting(string key);

        bool GetSetting(string key, bool defaultValue);

        int GetSetting(string key, int defaultValue);

        char GetSetting(string key, char defaultValue);

        string GetSetting(string key, string defaultValue);

        string GetSettingNoDefault(string key);

        T GetSetting<T>(object key, object defvalue);
    }
}
