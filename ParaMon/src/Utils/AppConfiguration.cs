using System.Configuration;

namespace ParaMon.Utils
{
    /// <summary>
    /// 프로그램 설정 파일 (ParaMon.exe.config) 의 appSettings 항목.
    /// </summary>
    public static class AppConfiguration
    {
        public static string GetAppConfig(string key) => ConfigurationManager.AppSettings[key];

        public static void AddAppConfig(string key, string value) => Save(settings => settings.Add(key, value));

        /// <summary>
        /// The key must already exist in appSettings; otherwise settings[key] is null.
        /// </summary>
        public static void SetAppConfig(string key, string value) => Save(settings => settings[key].Value = value);

        private static void Save(System.Action<KeyValueConfigurationCollection> change)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            change(config.AppSettings.Settings);
            config.Save(ConfigurationSaveMode.Modified);
            // Without the refresh, GetAppConfig keeps returning the cached value instead of the
            // saved one.
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
