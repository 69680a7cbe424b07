/*
 * Reads and writes connection strings and appSettings entries in .NET configuration files, and
 * writes every change to disk at once. AppConfig works on the running executable's own config file
 * through one static Configuration object, so all its callers share that object and each other's
 * edits. AppConfigBase does the same for each instance, against the file named after a given
 * assembly's location plus ".config". The setters update an existing entry or add a new one, then
 * save only the modified sections.
 */
using System.Configuration;
using System.Windows.Forms;
using System.Reflection;

namespace Common
{
    /// <summary>
    /// 程序设置
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// Opened when AppConfig is first used and shared by all of its static members below.
        /// </summary>
        private static Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        /// <summary>
        /// 获取连接字符串
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static ConnectionStringSettings GetConnStrSetting(string key)
        {
            // A missing key gives a new empty ConnectionStringSettings instead of null, so callers
            // can read its properties without checking for null.
            ConnectionStringSettings settings = new ConnectionStringSettings();
            if (config.ConnectionStrings.ConnectionStrings[key] != null)
                settings = config.ConnectionStrings.ConnectionStrings[key];

            return settings;
        }

        /// <summary>
        /// 设置连接字符串
        /// </summary>
        /// <param name="key"></param>
        /// <param name="connStr"></param>
        /// <param name="providerName"></param>
        public static void SetConnStrSetting(string key, string connStr, string providerName)
        {
            // An existing entry is changed in place, while a new key is added with all three
            // values.
            if (config.ConnectionStrings.ConnectionStrings[key] != null)
            {
                config.ConnectionStrings.ConnectionStrings[key].ConnectionString = connStr;
                config.ConnectionStrings.ConnectionStrings[key].ProviderName = providerName;
            }
            else
                config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(key, connStr, providerName));

            // Modified mode writes only the changed sections back to the executable's config file.
            config.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>
        /// Returns the stored value when the key exists. When the key is missing and create is
        /// true, the key is added with value as its default, saved, and that default is returned.
        /// For example, GetValue("Theme", true, "Blue") on a file without "Theme" writes Theme=Blue
        /// and returns "Blue". When create is false, a missing key returns null and nothing is
        /// written.
        /// </summary>
        public static string GetValue(string key, bool create = true, string value = null)
        {
            string val = null;
            if (config.AppSettings.Settings[key] != null)
                val = config.AppSettings.Settings[key].Value;
            else if (create)
            {
                config.AppSettings.Settings.Add(key, value);
                config.Save(ConfigurationSaveMode.Modified);
                val = value;
            }
            return val;
        }

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void SetValue(string key, string value)
        {
            if (config.AppSettings.Settings[key] != null)
                config.AppSettings.Settings[key].Value = value;
            else
                config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
        }
    }

    /// <summary>
    /// 程序设置
    /// </summary>
    public class AppConfigBase
    {
        private Configuration config;
        public AppConfigBase(Assembly assembly)
        {
            // The file name is the assembly path with ".config" added, so an assembly at
            // Plugins\Foo.dll is read from Plugins\Foo.dll.config and not from the running
            // program's config.
            config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = assembly.Location + ".config" }, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// 根据类型所在的程序集创建设置
        /// </summary>
        /// <returns></returns>
        public static AppConfigBase Create<T>()
        {
            // Uses the assembly that defines T, so each library reads its own settings file.
            var asst = typeof(T).Assembly;
            return new AppConfigBase(asst);
        }

        /// <summary>
        /// 获取连接字符串
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public ConnectionStringSettings GetConnStrSetting(string key)
        {
            // As in AppConfig, a missing key gives an empty settings object and never null.
            ConnectionStringSettings settings = new ConnectionStringSettings();
            if (config.ConnectionStrings.ConnectionStrings[key] != null)
                settings = config.ConnectionStrings.ConnectionStrings[key];

            return settings;
        }

        /// <summary>
        /// 设置连接字符串
        /// </summary>
        /// <param name="key"></param>
        /// <param name="connStr"></param>
        /// <param name="providerName"></param>
        public void SetConnStrSetting(string key, string connStr, string providerName)
        {
            if (config.ConnectionStrings.ConnectionStrings[key] != null)
            {
                config.ConnectionStrings.ConnectionStrings[key].ConnectionString = connStr;
                config.ConnectionStrings.ConnectionStrings[key].ProviderName = providerName;
            }
            else
                config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(key, connStr, providerName));

            config.Save(ConfigurationSaveMode.Modified);
        }


        /// <summary>
        /// 获取值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetValue(string key)
        {
            // Unlike AppConfig.GetValue, a missing key is always added with a null value and
            // saved, and null is returned. Later calls then find the key.
            string value = null;
            if (config.AppSettings.Settings[key] != null)
                value = config.AppSettings.Settings[key].Value;
            else
            {
                config.AppSettings.Settings.Add(key, null);
                config.Save(ConfigurationSaveMode.Modified);
            }

            return value;
        }

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetValue(string key, string value)
        {
            if (config.AppSettings.Settings[key] != null)
                config.AppSettings.Settings[key].Value = value;
            else
                config.AppSettings.Settings.Add(key, value);

            // Saves on every call, so setting several values in a row rewrites the file once for
            // each value.
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
