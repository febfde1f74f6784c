using System;
using ParaMon.Manager;
using ParaMon.Properties;

namespace ParaMon.Utils
{
    /// <summary>
    /// 프로그램 옵션 (설정 파일에 저장) 및 로그인 상태.
    /// </summary>
    public static class OptionManager
    {
        /// <summary>
        /// 표시 언어.
        /// </summary>
        public static XmlManager.XmlElement.XmlLanguageTypes Language
        {
            // Empty or unknown stored text falls back to English. The setter stores the enum name,
            // so the getter parses it back.
            get => Enum.TryParse(Settings.Default.Language, out XmlManager.XmlElement.XmlLanguageTypes lang) ? lang : XmlManager.XmlElement.XmlLanguageTypes.English;
            set => Settings.Default.Language = $"{value}";
        }

        /// <summary>
        /// 로그인 사용 여부 (사용 시 로그인 전 편집 메뉴 잠김).
        /// </summary>
        public static bool IsLogin
        {
            // Whether login is required, stored in user.config. The current login state is the
            // separate Login property, which lives in memory only, like Super and User.
            get => Settings.Default.IsLogin;
            set => Settings.Default.IsLogin = value;
        }

        /// <summary>
        /// 그래프 자동 저장 여부.
        /// </summary>
        public static bool IsAutoSave
        {
            // Setters change the settings in memory only; SaveOption writes them to user.config.
            get => Settings.Default.IsAutoSave;
            set => Settings.Default.IsAutoSave = value;
        }

        /// <summary>
        /// 그래프 자동 저장 경로.
        /// </summary>
        public static string AutoSavePath
        {
            get => Settings.Default.AutoSavePath;
            set => Settings.Default.AutoSavePath = value;
        }

        /// <summary>
        /// 로그인 상태.
        /// </summary>
        public static bool Login { get; set; }

        /// <summary>
        /// 로그인 사용자의 관리자 여부.
        /// </summary>
        public static bool Super { get; set; }

        /// <summary>
        /// 로그인 사용자 이름.
        /// </summary>
        public static string User { get; set; } = string.Empty;

        /// <summary>
        /// 옵션을 저장한다.
        /// </summary>
        public static void SaveOption() => Settings.Default.Save();
    }
}
