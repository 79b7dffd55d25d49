/*
 * Runs a line-printing plug-in chosen through attributes. Main scans its own assembly for the
 * first type whose export type is 1 and prints that type's description. It then fills a
 * Configuration from key=value arguments, creates the plug-in by reflection and passes it the
 * settings. Finally it hands each standard-input line to Process as a numbered DataRow.
 * UpdateSettings must run before Process, or the separator stays '\0'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace LordeVan.XStream.Interfaces
{
    [ExportType(1)]
    [PluginExportType("Writes each queue row as one line")]
    public class LinePlugin : IXStreamQueuePlugin
    {
        private char chrSeparator;

        public void UpdateSettings(IXStreamPluginConfiguration settings)
        {
            // A missing key keeps the comma, and a value such as ";" converts to ';' through
            // Convert.ChangeType, which needs a string of exactly one character.
            chrSeparator = settings.GetSetting("Separator", ',');
        }

        public void Process(DataRow rowQueue)
        {
            Console.WriteLine(string.Join(chrSeparator.ToString(), rowQueue.ItemArray));
        }
    }

    // The host's part: its settings and the calls it makes to a plug-in.
    public class Configuration : IXStreamPluginConfiguration
    {
        public Dictionary<string, string> Settings { get; } = new Dictionary<string, string>();

        public bool ContainsKey(string key) => Settings.ContainsKey(key);

        /// <summary>
        /// The null default selects the string overload, so a missing key returns null.
        /// </summary>
        public string GetSetting(string key) => GetSetting(key, null);

        public bool GetSetting(string key, bool defaultValue) => GetSetting<bool>(key, defaultValue);

        public int GetSetting(string key, int defaultValue) => GetSetting<int>(key, defaultValue);

        public char GetSetting(string key, char defaultValue) => GetSetting<char>(key, defaultValue);

        public string GetSetting(string key, string defaultValue) => GetSetting<string>(key, defaultValue);

        public string GetSettingNoDefault(string key) => Settings[key];

        /// <summary>
        /// Stored values are strings, converted to T only when the key exists; otherwise the boxed
        /// default is cast back to T.
        /// </summary>
        public T GetSetting<T>(object key, object defvalue) => Settings.TryGetValue(key.ToString(), out var value) ? (T)Convert.ChangeType(value, typeof(T)) : (T)defvalue;
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            var type = typeof(Program).Assembly.GetTypes().First(t => (Attribute.GetCustomAttribute(t, typeof(ExportTypeAttribute)) as ExportTypeAttribute)?.ExportType == 1);
            Console.WriteLine(((PluginExportTypeAttribute)Attribute.GetCustomAttribute(type, typeof(PluginExportTypeAttribute))).Description);
            var settings = new Configuration();
            foreach (var arg in args)
            {
                // The limit of two keeps any later '=' in the value, so "Separator==" yields key
                // "Separator" and value "="; a repeated key overwrites the earlier value.
                var pair = arg.Split(new[] { '=' }, 2);
                settings.Settings[pair[0]] = pair[1];
            }
            var plugin = (IXStreamQueuePlugin)Activator.CreateInstance(type);
            plugin.UpdateSettings(settings);
            var table = new DataTable();
            table.Columns.Add("Number", typeof(int));
            table.Columns.Add("Text");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // Rows.Add returns the new row, and the count is read before adding, so the first
                // line is numbered 1 and the second 2.
                plugin.Process(table.Rows.Add(table.Rows.Count + 1, line));
            }
        }
    }
}
