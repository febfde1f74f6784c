using System.Configuration;

namespace ParaMon.Properties
{
    /// <summary>
    /// 사용자 설정 (user.config).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized makes property access on this shared instance thread-safe.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Default texts are parsed into the property type, so "False" becomes false. Changes reach
        /// user.config only when Save is called.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("English")]
        public string Language { get => (string)this[nameof(Language)]; set => this[nameof(Language)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsLogin { get => (bool)this[nameof(IsLogin)]; set => this[nameof(IsLogin)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsAutoSave { get => (bool)this[nameof(IsAutoSave)]; set => this[nameof(IsAutoSave)] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AutoSavePath { get => (string)this[nameof(AutoSavePath)]; set => this[nameof(AutoSavePath)] = value; }

        [UserScopedSetting, DefaultSettingValue("Serial")]
        public string Mode { get => (string)this[nameof(Mode)]; set => this[nameof(Mode)] = value; }

        [UserScopedSetting, DefaultSettingValue("Md")]
        public string Menu { get => (string)this[nameof(Menu)]; set => this[nameof(Menu)] = value; }
    }
}
