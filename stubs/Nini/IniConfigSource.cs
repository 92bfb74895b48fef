// Stand-in for the Nini configuration library (Nini.Config), which no package registry serves here.
// Only the members that FireLog's ClaseINI calls are present; they read and write a real INI file:
// [Section] headers, "Key = Value" lines, ';' comments, quotes around values stripped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Nini.Config
{
    public interface IConfig
    {
        string Name { get; }
        void Set(string key, object value);
        string GetString(string key);
        string GetString(string key, string defaultValue);
        int GetInt(string key);
        int GetInt(string key, int defaultValue);
        bool GetBoolean(string key);
        bool GetBoolean(string key, bool defaultValue);
    }

    public interface IConfigSource
    {
        ConfigCollection Configs { get; }
        bool AutoSave { get; set; }
        IConfig AddConfig(string name);
        void Save();
    }

    public class ConfigBase : IConfig
    {
        private readonly IConfigSource source;
        internal readonly List<string> keys = new List<string>();
        internal readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ConfigBase(string name, IConfigSource source)
        {
            Name = name;
            this.source = source;
        }

        public string Name { get; private set; }

        public void Set(string key, object value)
        {
            if (value == null) throw new ArgumentNullException("value");
            if (!values.ContainsKey(key)) keys.Add(key);
            values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (source.AutoSave) source.Save();
        }

        public string GetString(string key)
        {
            return GetString(key, null);
        }

        public string GetString(string key, string defaultValue)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public int GetInt(string key)
        {
            return Convert.ToInt32(Required(key), CultureInfo.InvariantCulture);
        }

        public int GetInt(string key, int defaultValue)
        {
            string value = GetString(key);
            return value == null ? defaultValue : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public bool GetBoolean(string key)
        {
            return ToBoolean(Required(key));
        }

        public bool GetBoolean(string key, bool defaultValue)
        {
            string value = GetString(key);
            return value == null ? defaultValue : ToBoolean(value);
        }

        private string Required(string key)
        {
            string value = GetString(key);
            if (value == null) throw new ArgumentException("Value not found: " + key);
            return value;
        }

        private static bool ToBoolean(string value)
        {
            switch (value.Trim().ToLowerInvariant())
            {
                case "true": case "yes": case "on": case "1": return true;
                case "false": case "no": case "off": case "0": return false;
            }
            throw new ArgumentException("Value cannot be converted to boolean: " + value);
        }
    }

    public class ConfigCollection
    {
        private readonly List<IConfig> list = new List<IConfig>();

        public IConfig this[string name]
        {
            get { return list.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public bool Contains(object config)
        {
            return config != null && list.Contains(config as IConfig);
        }

        internal void Add(IConfig config)
        {
            list.Add(config);
        }

        internal List<IConfig> Items
        {
            get { return list; }
        }
    }

    public class IniConfigSource : IConfigSource
    {
        private readonly string path;
        private readonly ConfigCollection configs = new ConfigCollection();

        /// <summary>Loads the file; throws when it is missing or can't be read.</summary>
        public IniConfigSource(string filePath)
        {
            path = filePath;
            ConfigBase current = null;
            foreach (string raw in File.ReadAllLines(filePath))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#') continue;
                if (line[0] == '[')
                {
                    int end = line.IndexOf(']');
                    if (end < 0) throw new FormatException("Bad section line: " + raw);
                    string name = line.Substring(1, end - 1).Trim();
                    current = (ConfigBase)(configs[name] ?? AddConfig(name));
                    continue;
                }
                int eq = line.IndexOf('=');
                if (current == null || eq < 0) throw new FormatException("Bad line: " + raw);
                string value = line.Substring(eq + 1).Trim();
                if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
                    value = value.Substring(1, value.Length - 2);
                current.Set(line.Substring(0, eq).Trim(), value);
            }
        }

        public ConfigCollection Configs
        {
            get { return configs; }
        }

        public bool AutoSave { get; set; }

        public IConfig AddConfig(string name)
        {
            if (configs[name] != null) throw new ArgumentException("A config of that name already exists: " + name);
            ConfigBase config = new ConfigBase(name, this);
            configs.Add(config);
            return config;
        }

        /// <summary>
        /// Only section headers and "Key = Value" lines are written back, so comments, blank lines
        /// and quotes read from the file are lost on the first save. Nini's INI document keeps the
        /// comments it has read.
        /// </summary>
        public void Save()
        {
            StringBuilder text = new StringBuilder();
            foreach (ConfigBase config in configs.Items)
            {
                text.Append('[').Append(config.Name).Append(']').AppendLine();
                foreach (string key in config.keys)
                    text.Append(key).Append(" = ").Append(config.values[key]).AppendLine();
                text.AppendLine();
            }
            File.WriteAllText(path, text.ToString());
        }
    }
}
