using System;
using System.Collections.Generic;
using System.ComponentModel;
using ParaMon.Localization.Message;

namespace ParaMon.Manager
{
    /// <summary>
    /// 모델명 정보를 다루기 위한 정보를 제공한다.
    /// </summary>
    public static class ModelManager
    {
        #region enum ToolModelCodes
        /// <summary>
        /// 변환기 모델 코드 정보.
        /// </summary>
        public enum ToolModelCodes
        {
            /// <summary>
            /// MD 모델.
            /// </summary>
            [Description("MD")]
            Md = 1,
            /// <summary>
            /// AD 모델.
            /// </summary>
            [Description("AD")]
            Ad = 2,
            /// <summary>
            /// BM 모델.
            /// </summary>
            [Description("BM")]
            Bm = 10,
            /// <summary>
            /// MDT 모델.
            /// </summary>
            [Description("MDT")]
            Mdt = 15,
            /// <summary>
            /// BMT 모델.
            /// </summary>
            [Description("BMT")]
            Bmt = 19,
            /// <summary>
            /// BPT 모델.
            /// </summary>
            [Description("BPT")]
            Bpt = 20,
            /// <summary>
            /// MDT+ 모델.
            /// </summary>
            [Description("MDT+")]
            MdtPlus = 150,
            /// <summary>
            /// MD+ 모델.
            /// </summary>
            [Description("MD+")]
            MdPlus = 100,
            /// <summary>
            /// MDTS 모델.
            /// </summary>
            [Description("MDTS")]
            MdtS = 16,
            /// <summary>
            /// MDTS+ 모델.
            /// </summary>
            [Description("MDTS+")]
            MdtSPlus = 160,
        }
        #endregion

        #region 속성 ---------------------------------------------------------------------------------------

        #region ModelNames
        /// <summary>
        /// 지원하는 모델명 저장소를 획득한다.
        /// </summary>
        public static Dictionary<ToolModelCodes, List<string>> ModelNames { get; } = new Dictionary<ToolModelCodes, List<string>>();
        #endregion

        #endregion

        #region 메소드 ---------------------------------------------------------------------------------

        #region CodeToModelType(int code)
        /// <summary>
        /// 모델 코드로부터 모델형식 정보를 획득한다.
        /// </summary>
        /// <param name="code">모델 코드.</param>
        /// <returns>모델형식 정보.</returns>
        public static ToolModelCodes CodeToModelType(int code)
        {
            // The code is parsed from its text form, so numeric codes resolve by value; for
            // example, 150 gives MdtPlus and 16 gives MdtS.
            if (!Enum.TryParse($"{code}", out ToolModelCodes result)) return ToolModelCodes.Md;
            return result;
        }
        #endregion
        #region NameToModelType(string name)
        /// <summary>
        /// 모델명으로부터 모델형식 정보를 획득한다.
        /// </summary>
        /// <param name="name">모델명.</param>
        /// <returns>모델형식 정보.</returns>
        public static ToolModelCodes NameToModelType(string name)
        {
            // This matches member names such as "MdtPlus" (case-sensitive) or numeric text such as
            // "10" for Bm. It does not match Description strings such as "MDT+". Null or unmatched
            // text gives Md.
            if (!Enum.TryParse(name, out ToolModelCodes result)) return ToolModelCodes.Md;
            return result;
        }
        #endregion
        #region ModelTypeToModelCode(HCommAir.Tools.HcToolInfo.ToolModelType type)
        /// <summary>
        /// 툴형식 정보로부터 모델 코드정보를 획득한다.
        /// </summary>
        /// <param name="type">툴형식 정보.</param>
        /// <returns>모델코드 정보.</returns>
        public static ToolModelCodes ModelTypeToModelCode(HCommAir.Tools.HcToolInfo.ToolModelType type)
        {
            // Only these six types are mapped; any other type falls back to Md.
            switch (type)
            {
                case HCommAir.Tools.HcToolInfo.ToolModelType.MD: return ToolModelCodes.Md;
                case HCommAir.Tools.HcToolInfo.ToolModelType.BM: return ToolModelCodes.Bm;
                case HCommAir.Tools.HcToolInfo.ToolModelType.BMT: return ToolModelCodes.Bmt;
                case HCommAir.Tools.HcToolInfo.ToolModelType.MDT: return ToolModelCodes.Mdt;
                case HCommAir.Tools.HcToolInfo.ToolModelType.BPT: return ToolModelCodes.Bpt;
                case HCommAir.Tools.HcToolInfo.ToolModelType.MDT_PLUS: return ToolModelCodes.MdtPlus;
                default: return ToolModelCodes.Md;
            }
        }
        #endregion

        #region IndexToModelName(ToolModelCodes code, int index)
        /// <summary>
        /// 모델 인덱스로부터 모델명 정보를 획득한다.
        /// </summary>
        /// <param name="code">모델코드 정보.</param>
        /// <param name="index">모델 인덱스.</param>
        /// <returns>모델명.</returns>
        public static string IndexToModelName(ToolModelCodes code, int index)
        {
            // An unregistered code or an index past the end gives Message.Unknown. The index must
            // be 0 or more, because a negative value reaches the list indexer, which throws.
            if (!ModelNames.ContainsKey(code)) return Message.Unknown;
            if (index < ModelNames[code].Count) return ModelNames[code][index];
            return Message.Unknown;
        }
        #endregion
        #region ModelNameToIndex(ToolModelCodes code, string name)
        /// <summary>
        /// 모델명으로부터 모델 인덱스를 획득한다.
        /// </summary>
        /// <param name="code">모델코드 정보.</param>
        /// <param name="name">모델명.</param>
        /// <returns>모델 인덱스.</returns>
        public static int ModelNameToIndex(ToolModelCodes code, string name)
        {
            // Returns 0 both for the first name and for an unregistered code or unknown name, so 0
            // on its own does not mean a match.
            if (!ModelNames.ContainsKey(code)) return 0;
            if (ModelNames[code].Contains(name)) return ModelNames[code].FindIndex(x => x == name);
            return 0;
        }
        #endregion

        #region UpdateModelList(ToolModelCodes code, IEnumerable<string> names)
        /// <summary>
        /// 모델명인덱스 정보를 변경한다.
        /// </summary>
        /// <param name="code">모델 코드.</param>
        /// <param name="names">모델명 정보.</param>
        public static void UpdateModelList(ToolModelCodes code, IEnumerable<string> names)
        {
            // The existing list is cleared and refilled, so references already held to it see the
            // new names. names is read after the Clear, so passing this same list leaves it empty.
            // Duplicates are kept, and ModelNameToIndex then finds the first one.
            if (!ModelNames.ContainsKey(code)) ModelNames.Add(code, new List<string>());
            ModelNames[code].Clear();
            ModelNames[code].AddRange(names);
        }
        #endregion

        #endregion
    }
}
