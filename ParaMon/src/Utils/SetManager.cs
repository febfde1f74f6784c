/*
 * Exposes the application's Settings.Default values as static properties and saves them on
 * request. Enum-valued settings are stored as their member names and parsed back on every read.
 * Setters only change the in-memory values; nothing is persisted until SaveSetting is called.
 */
using System;
using ParaMon.Manager;
using ParaMon.Properties;

namespace ParaMon.Utils
{
    /// <summary>
    /// 세팅 매니저
    /// </summary>
    public static class SetManager
    {
        /// <summary>
        /// 통신 방법
        /// </summary>
        public enum ModeTypes
        {
            /// <summary>
            /// The Mode property below stores a plain string, and nothing in this class ties it to
            /// these members.
            /// </summary>
            Serial,
            Ethernet,
            Usb,
        }

        /// <summary>
        /// 세이브 경로를 설정 합니다.
        /// </summary>
        public static bool IsAutoSave
        {
            get => Settings.Default.IsAutoSave;
            set => Settings.Default.IsAutoSave = value;
        }

        public static string AutoSavePath
        {
            get => Settings.Default.AutoSavePath;
            set => Settings.Default.AutoSavePath = value;
        }

        public static string Mode
        {
            get => Settings.Default.Mode;
            set => Settings.Default.Mode = value;
        }
        public static ModelManager.ToolModelCodes Menu
        {
            // Enum.Parse is case-sensitive and throws ArgumentException when the stored string is
            // empty or not a member name. The setter writes the member name, for example "Bm", so
            // a value written here reads back unchanged.
            get => (ModelManager.ToolModelCodes)Enum.Parse(typeof(ModelManager.ToolModelCodes), Settings.Default.Menu);
            set => Settings.Default.Menu = $"{value}";
        }

        public static XmlManager.XmlElement.XmlLanguageTypes Language
        {
            // Follows the same rule as Menu: an empty or unknown stored name throws on read, and
            // the setter stores the member name.
            get => (XmlManager.XmlElement.XmlLanguageTypes)Enum.Parse(typeof(XmlManager.XmlElement.XmlLanguageTypes), Settings.Default.Language);
            set => Settings.Default.Language = $"{value}";
        }
        /// <summary>
        /// 세팅 값을 저장 합니다.
        /// </summary>
        public static void SaveSetting()
        {
            // Writes the current in-memory values of all settings to the settings store, including
            // any changes made through the setters above.
            Settings.Default.Save();
        }
    }
}
