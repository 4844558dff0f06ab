/*
 * Wraps the program's appSettings. Reads go through ConfigurationManager's cached section, and a
 * missing key yields "", so callers test Length rather than null. UpdateSettingString edits the
 * exe's configuration file, then refreshes that cache so the next read returns the new value.
 */
using System.Configuration;
using System.Linq;

namespace velvitra.Utils
{
    /// <summary>
    /// 程序的持久设置：.config 文件的 appSettings
    /// </summary>
    public static class UserInfo
    {
        /// <summary>
        /// 读取设置，键不区分大小写，没有时为 ""
        /// </summary>
        public static string GetSettingString(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }

        /// <summary>
        /// 显示的用户名：userName，没有时为手机号，再没有时为 "用户" + userid
        /// </summary>
        public static string GetUserName()
        {
            if (GetSettingString("userName").Length > 0)
            {
                return GetSettingString("userName");
            }
            if (GetSettingString("telephone").Length > 0)
            {
                return GetSettingString("telephone");
            }
            return "用户" + GetSettingString("userid");
        }

        /// <summary>
        /// 写入设置，已有的键（不区分大小写）改值，没有时新增
        /// </summary>
        public static void UpdateSettingString(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            // Finds the key's stored spelling, so an existing entry is updated under its own name
            // rather than added again in another case.
            string name = settings.AllKeys.FirstOrDefault(k => string.Equals(k, key, System.StringComparison.OrdinalIgnoreCase));
            if (name == null)
            {
                settings.Add(key, value);
            }
            else
            {
                settings[name].Value = value;
            }
            config.Save(ConfigurationSaveMode.Modified);
            // Without this, AppSettings keeps returning the cached values read before the save.
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
