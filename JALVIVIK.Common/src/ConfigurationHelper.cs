/*
 * Reads and writes appSettings and connectionStrings in the file named by ConfigPath, or in the
 * running program's own config file when no path is set. Every public method reopens that file
 * from disk through Open, so each read sees the latest saved state. Writers change the opened
 * Configuration object and then call Save, which writes the file and refreshes the section.
 * Objects map to appSettings by property name: one key per public property, with values converted
 * on read and turned into strings on write.
 */
using System;
using System.Configuration;
using System.Reflection;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 配置文件读写（appSettings 与 connectionStrings）。
    /// 读写 ConfigPath 指向的配置文件，默认为当前程序的配置文件。
    /// </summary>
    public class ConfigurationHelper
    {
        private static readonly ConfigurationHelper instance = new ConfigurationHelper();
        private static string configPath;

        private ConfigurationHelper()
        {
        }

        /// <summary>
        /// 配置文件完整路径
        /// </summary>
        public static string ConfigPath
        {
            // A null or empty configPath falls back to the current AppDomain's configuration file,
            // so clearing ConfigPath restores the default.
            get { return string.IsNullOrEmpty(configPath) ? AppDomain.CurrentDomain.SetupInformation.ConfigurationFile : configPath; }
            set { configPath = value; }
        }

        /// <summary>
        /// 获取实例
        /// </summary>
        public static ConfigurationHelper GetInstance()
        {
            return instance;
        }

        #region connectionStrings
        /// <summary>
        /// 取连接字符串配置项，不存在返回 null
        /// </summary>
        public ConnectionStringSettings GetConnectionStringSettings(string name)
        {
            // Returns null when the name is missing; GetValueFromConnectionStrings turns that into
            // an empty string.
            return Open().ConnectionStrings.ConnectionStrings[name];
        }

        /// <summary>
        /// 取连接字符串，不存在返回空串
        /// </summary>
        public string GetValueFromConnectionStrings(string name)
        {
            return GetConnectionStringSettings(name)?.ConnectionString ?? string.Empty;
        }

        /// <summary>
        /// 写入连接字符串（不存在则添加）
        /// </summary>
        public void SetConnectionStringsValue(string name, string connectionString, string providerName)
        {
            Configuration config = Open();
            ConnectionStringSettingsCollection settings = config.ConnectionStrings.ConnectionStrings;
            // Adds the entry when the name is missing; otherwise it overwrites both the connection
            // string and the provider in place.
            if (settings[name] == null)
            {
                settings.Add(new ConnectionStringSettings(name, connectionString, providerName));
            }
            else
            {
                settings[name].ConnectionString = connectionString;
                settings[name].ProviderName = providerName;
            }
            Save(config, "connectionStrings");
        }

        /// <summary>
        /// 更新连接字符串（同 SetConnectionStringsValue，参数顺序不同）
        /// </summary>
        public void UpdateConnectionStrings(string connectionString, string name, string providerName)
        {
            // Arguments are reordered to match SetConnectionStringsValue, so callers must pass the
            // connection string first here.
            SetConnectionStringsValue(name, connectionString, providerName);
        }
        #endregion

        #region appSettings
        /// <summary>
        /// 按属性名从 appSettings 读取对象，缺少或无法转换的项保留属性默认值
        /// </summary>
        public T GetObjectFromAppSettings<T>() where T : new()
        {
            // Properties start at whatever the parameterless constructor sets; only keys present
            // in appSettings overwrite them.
            T obj = new T();
            KeyValueConfigurationCollection settings = Open().AppSettings.Settings;
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                // Read-only properties and properties without a matching key are skipped silently.
                if (!p.CanWrite || settings[p.Name] == null) continue;
                try
                {
                    object value = ModelConverter.ChangeType(settings[p.Name].Value, p.PropertyType);
                    // A null conversion result leaves the property at its constructed value.
                    if (value != null) p.SetValue(obj, value, null);
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
                {
                    // A format, cast, overflow or argument error is logged and only that property
                    // is skipped; other exception types propagate to the caller.
                    Log4NetHelper.Error(typeof(ConfigurationHelper), "配置项格式错误：" + p.Name, ex);
                }
            }
            return obj;
        }

        /// <summary>
        /// 将对象各属性写入 appSettings（不存在则添加）
        /// </summary>
        public void SetAppSettingsValueFromObject<T>(T obj)
        {
            WriteObject(obj, true);
        }

        /// <summary>
        /// 将对象各属性写入 appSettings 中已有的同名项
        /// </summary>
        public void UpdateAppSettingsFromObject<T>(T obj)
        {
            WriteObject(obj, false);
        }

        /// <summary>
        /// When add is true every readable property is written, creating keys as needed; when
        /// false, only keys already in the file are updated.
        /// </summary>
        private void WriteObject<T>(T obj, bool add)
        {
            Configuration config = Open();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                // Indexers and write-only properties are skipped because they have no single value
                // to read.
                if (!p.CanRead || p.GetIndexParameters().Length > 0) continue;
                if (add || config.AppSettings.Settings[p.Name] != null)
                {
                    // A null property value is written as an empty string through ToStringEx.
                    SetAppSetting(config, p.Name, p.GetValue(obj, null).ToStringEx());
                }
            }
            Save(config, "appSettings");
        }
        #endregion

        /// <summary>
        /// 在配置对象中写入 appSettings 项（不保存）
        /// </summary>
        internal static void SetAppSetting(Configuration config, string key, string value)
        {
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            if (settings[key] == null)
            {
                settings.Add(key, value);
            }
            else
            {
                settings[key].Value = value;
            }
        }

        private static Configuration Open()
        {
            // Opens a fresh Configuration on each call and caches nothing, so any change made here
            // is lost unless Save is called on the same object.
            return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = ConfigPath }, ConfigurationUserLevel.None);
        }

        private static void Save(Configuration config, string section)
        {
            // Modified mode writes only changed settings; RefreshSection makes later
            // ConfigurationManager reads of that section reload it from disk.
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection(section);
        }
    }
}
