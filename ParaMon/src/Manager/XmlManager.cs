/*
 * Loads tool-model parameter-map XML files into static lookup tables and answers questions about
 * register addresses from them. LoadXmlTable, or UpdateXmlTable for a single file, records every
 * file's version, minimum firmware and path per model in XmlTable. LoadModels then sends the
 * newest file of each model through LoadXml. LoadXml checks the file with CheckAvailableXml and
 * fills XmlInfos, XmlParams and XmlErrors, once per model code, until UpdateXml removes them.
 * Every method here loads into one shared XmlDocument, so each load replaces what an earlier call
 * left there, and a check must be followed directly by the read that relies on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils.Extensions;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using Message = ParaMon.Localization.Message.Message;
using ParaMon.Utils;
using static ParaMon.Manager.XmlManager.XmlCommon;

namespace ParaMon.Manager;

public static class XmlManager
{
    /// <summary>
    /// One parameter entry built from an item node. Caption comes from its name element in the load
    /// language, Address from its addr attribute, FormType from the first attribute of its first
    /// form element, and SubItems from the children of that form element.
    /// </summary>
    public class XmlElement
    {
        public string Caption { get; set; }
        /// <summary>
        /// Holds every register number from the addr attribute, in order, with ranges expanded;
        /// "100~102,105" gives 100, 101, 102, 105. Lookups by address search this list.
        /// </summary>
        public List<int> Address { get; } = new();
        public XmlFormTypes FormType { get; set; }
        public string? Option { get; set; }
        /// <summary>
        /// Keyed by the form element's child names; a value is null when a multi-language child
        /// lacks the current language.
        /// </summary>
        public Dictionary<string, string?> SubItems { get; } = new();
        public enum XmlFormTypes
        {
            None,
            Switch,
            Numeric,
            Select,
            CheckList,
            Text,
            Ipv4,
            Mac,
            Header,
            Dummy,
        }
        /// <summary>
        /// The name GetDescFromEnum returns for a language is used as a child element name to pick
        /// localized text in name, form and desc nodes.
        /// </summary>
        public enum XmlLanguageTypes
        {
            [System.ComponentModel.Description("en")] English,
            [System.ComponentModel.Description("es")] Spanish,
            [System.ComponentModel.Description("fr")] French,
            [System.ComponentModel.Description("de")] German,
            [System.ComponentModel.Description("cn")] Chinese,
            [System.ComponentModel.Description("pt")] Portuguese,
            [System.ComponentModel.Description("cs")] Czech,
            [System.ComponentModel.Description("it")] Italian,
        }
    }

    /// <summary>
    /// Error name and description for one error code, kept per model in XmlErrors.
    /// </summary>
    public class XmlErrorElement
    {
        public string? Name { get; set; }
        public string? Description { get; set; }
    }

    /// <summary>
    /// Base for every page holder. Items keeps the page's entries in document order, and
    /// StartAndCount maps each range start to its length, including the copies at +1000 and +2000.
    /// </summary>
    public abstract class XmlCommon
    {
        public List<XmlElement> Items { get; } = new();
        public Dictionary<int, int> StartAndCount { get; } = new();
        /// <summary>
        /// The description strings match the element names of the pages under
        /// ParameterMap/Parameter, and for the AdvancedPlus page the values of its mode attribute.
        /// GetParameterName relies on declaration order, because it treats values up to DriverSet
        /// as ordinary pages. The Display entries give the localized page name that GetPage
        /// returns.
        /// </summary>
        public enum XmlPageTypes
        {
            [System.ComponentModel.Description("None")]
            None,

            [System.ComponentModel.Description("Fastening")]
            [System.ComponentModel.DataAnnotations.Display(Description = "Fastening", ResourceType = typeof(Localization.Enums.EnumRes))]
            Fastening,

            [System.ComponentModel.Description("Advanced")]
            [System.ComponentModel.DataAnnotations.Display(Description = "Advanced", ResourceType = typeof(Localization.Enums.EnumRes))]
            Advanced,

            [System.ComponentModel.Description("AdvancedPlus")]
            [System.ComponentModel.DataAnnotations.Display(Description = "AdvancedPlus", ResourceType = typeof(Localization.Enums.EnumRes))]
            AdvancedPlus,

            [System.ComponentModel.Description("Controller")]
            [System.ComponentModel.DataAnnotations.Display(Description = "Controller", ResourceType = typeof(Localization.Enums.EnumRes))]
            Controller,

            [System.ComponentModel.Description("InOut")]
            [System.ComponentModel.DataAnnotations.Display(Description = "InOut", ResourceType = typeof(Localization.Enums.EnumRes))]
            InOut,

            /// <summary>
            /// The display resource key here is ScrewCountMenu, not ScrewCount.
            /// </summary>
            [System.ComponentModel.Description("ScrewCount")]
            [System.ComponentModel.DataAnnotations.Display(Description = "ScrewCountMenu", ResourceType = typeof(Localization.Enums.EnumRes))]
            ScrewCount,

            [System.ComponentModel.Description("MultiSeq")]
            [System.ComponentModel.DataAnnotations.Display(Description = "MultiSeq", ResourceType = typeof(Localization.Enums.EnumRes))]
            MultiSeq,

            [System.ComponentModel.Description("Model")]
            [System.ComponentModel.DataAnnotations.Display(Description = "Model", ResourceType = typeof(Localization.Enums.EnumRes))]
            Model,

            [System.ComponentModel.Description("Network")]
            [System.ComponentModel.DataAnnotations.Display(Description = "Network", ResourceType = typeof(Localization.Enums.EnumRes))]
            Network,
            [System.ComponentModel.Description("DriverSet")]
            [System.ComponentModel.DataAnnotations.Display(Description = "DriverSet", ResourceType = typeof(Localization.Enums.EnumRes))]
            DriverSet,

            /// <summary>
            /// The five mode values below are stored as page keys in place of AdvancedPlus, and all
            /// of them display as the AdvancedPlus page.
            /// </summary>
            [System.ComponentModel.Description("Not use")]
            [System.ComponentModel.DataAnnotations.Display(Description = "AdvancedPlus", ResourceType = typeof(Localization.Enums.EnumRes))]
            AdvancedPlusNotUse,

            [System.ComponentModel.Description("Clamp control")]
            [System.ComponentModel.DataAnnotations.Display(Description = "AdvancedPlus", ResourceType = typeof(Localization.Enums.EnumRes))]
            AdvancedPlusClamp,

            [System.ComponentModel.Description("Prevailing control")]
            [System.ComponentModel.DataAnnotations.Display(Description = "AdvancedPlus", ResourceType = typeof(Localization.Enums.EnumRes))]
            AdvancedPlusPrevailing,

            [System.ComponentModel.Description("Thread tapping")]
            [System.ComponentModel.DataAnnotations.Display(Description = "AdvancedPlus", ResourceType = typeof(Localization.Enums.EnumRes))]
            AdvancedPlusThread,

            [System.ComponentModel.Description("Engaging torque")]
            [System.ComponentModel.DataAnnotations.Display(Description = "AdvancedPlus", ResourceType = typeof(Localization.Enums.EnumRes))]
            AdvancedPlusEngaging,
        }
    }

    /// <summary>
    /// NoOfPreset comes from the no_pages attribute, and NoOfPresetItem is the GetItemCount result,
    /// which leaves out Header items.
    /// </summary>
    public class XmlFastening : XmlCommon
    {
        public int NoOfPreset { get; set; }
        public int NoOfPresetItem { get; set; }
    }

    public class XmlAdvanced : XmlCommon
    {
        public int NoOfPreset { get; set; }
        public int NoOfPresetItem { get; set; }
    }

    public class XmlAdvancedPlus : XmlCommon
    {
        public int NoOfPreset { get; set; }
        public int NoOfPresetItem { get; set; }
    }

    public class XmlController : XmlCommon
    {
    }

    /// <summary>
    /// Holds one count for each of the first two items: the number of comma-separated pieces in the
    /// addr attribute. A range counts as one piece, so "1~8,20" gives 2.
    /// </summary>
    public class XmlInOut : XmlCommon
    {
        public int[] NoOfItems { get; } = new int[2];
    }

    public class XmlScrewCount : XmlCommon
    {
    }

    /// <summary>
    /// NoOfSeq comes from the page's no_pages attribute.
    /// </summary>
    public class XmlMultiSeq : XmlCommon
    {
        public int NoOfSeq { get; set; }
    }

    /// <summary>
    /// NoOfModel comes from the page's no_pages attribute.
    /// </summary>
    public class XmlModel : XmlCommon
    {
        public int NoOfModel { get; set; }
    }

    public class XmlNetwork : XmlCommon
    {
    }
    public class XmlDrvSet : XmlCommon
    {
    }

    /// <summary>
    /// Start and End come from the backup attribute "start~end", and Count includes both ends;
    /// "1~500" gives 500. Filter holds the numeric text of each restore item.
    /// </summary>
    public class XmlParamInfo
    {
        public string? Version { get; set; }
        public int Start { get; set; }
        public int End { get; set; }
        public int Count => End - Start + 1;
        public List<int> Filter { get; } = new();
    }

    /// <summary>
    /// Version and Firmware are integers made from version text by removing the dots and then the
    /// first character. For example, "v1.0.5" becomes "v105" and then 105.
    /// </summary>
    public class XmlVersionInfo
    {
        public int Version { get; set; }
        public int Firmware { get; set; }
        public string? Path { get; set; }
    }

    /// <summary>
    /// A null XmlResolver stops the document from resolving external resources. Load replaces the
    /// whole document, so CheckAvailableXml and the LoadXml reads that follow it must run back to
    /// back.
    /// </summary>
    private static XmlDocument Document { get; } = new() { XmlResolver = null };
    /// <summary>
    /// Set only at the end of a successful LoadXml, so the last model loaded decides the value
    /// GetLanguageType returns.
    /// </summary>
    private static XmlElement.XmlLanguageTypes Language { get; set; } = XmlElement.XmlLanguageTypes.English;
    /// <summary>
    /// Maps model to version to file info. LoadModels reads an entry for every model code, so
    /// LoadXmlTable must fill it first.
    /// </summary>
    public static Dictionary<ModelManager.ToolModelCodes, Dictionary<int, XmlVersionInfo>> XmlTable { get; } = new();
    /// <summary>
    /// Maps model to page key to parsed page. AdvancedPlus pages are stored under their mode key.
    /// </summary>
    public static Dictionary<ModelManager.ToolModelCodes, Dictionary<XmlPageTypes, XmlCommon>> XmlParams { get; } = new();
    public static Dictionary<ModelManager.ToolModelCodes, XmlParamInfo> XmlInfos { get; } = new();
    public static Dictionary<ModelManager.ToolModelCodes, Dictionary<int, XmlErrorElement>> XmlErrors { get; } = new();

    /// <summary>
    /// Reads the document that CheckAvailableXml has just loaded. Each of the three sections is
    /// skipped when the model is already present, so loading a different file for a loaded model
    /// changes nothing unless UpdateXml clears it first. Any exception, including a FormatException
    /// from a non-numeric value or a NullReferenceException from a missing attribute, ends in the
    /// catch below. Entries added before the failure stay in place.
    /// </summary>
    private static bool LoadXml(string path, out string? error, XmlElement.XmlLanguageTypes lang = XmlElement.XmlLanguageTypes.English)
    {
        if (!CheckAvailableXml(path, out error))
        {
            return false;
        }

        try
        {
            var nodeModel = Document.SelectSingleNode("ParameterMap/Meta/model") ?? throw new Exception(Message.InvalidXmlFile);
            // The model code is the first attribute of the model element, mapped through its enum
            // description.
            var (isCheck, code) = nodeModel.Attributes?[0].InnerText.GetEnumFromDesc<ModelManager.ToolModelCodes>() ?? throw new Exception(Message.InvalidXmlFile);
            if (!isCheck) throw new Exception(Message.InvalidXmlFile);

            if (!XmlInfos.ContainsKey(code))
            {
                var xmlElemVer = Document.SelectSingleNode("ParameterMap/Meta/ver") ?? throw new Exception(Message.InvalidXmlFile);
                var xmlElemFilter = Document.SelectNodes("ParameterMap/Meta/restore/item") ?? throw new Exception(Message.InvalidXmlFile);
                var xmlElemBackup = Document.SelectSingleNode("ParameterMap/Meta/backup") ?? throw new Exception(Message.InvalidXmlFile);

                // The backup attribute must split into exactly two parts around '~'; "1~500" is
                // valid, while "1-500" or "1~2~3" makes the file invalid.
                var splitBackup = xmlElemBackup.Attributes?[0].InnerText.Split('~') ?? throw new Exception(Message.InvalidXmlFile);
                if (splitBackup.Length != 2) throw new Exception(Message.InvalidXmlFile);

                XmlInfos.Add(code, new XmlParamInfo
                {
                    Version = xmlElemVer.Attributes?[0].InnerText,
                    Start = Convert.ToInt32(splitBackup[0]),
                    End = Convert.ToInt32(splitBackup[1])
                });


                // Each restore item must hold an integer; any other text throws, and the load
                // fails.
                foreach (XmlNode item in xmlElemFilter) XmlInfos[code].Filter.Add(Convert.ToInt32(item.InnerText));
            }

            if (!XmlParams.ContainsKey(code))
            {
                var xmlElemParam = Document.SelectSingleNode("ParameterMap/Parameter") ?? throw new Exception(Message.InvalidXmlFile);
                // Each child of Parameter must be a known page name and must have at least one
                // item, or the whole file is rejected.
                if (xmlElemParam.ChildNodes.Count == 0) throw new Exception(Message.InvalidXmlFile);

                XmlParams.Add(code, new Dictionary<XmlPageTypes, XmlCommon>());
                foreach (XmlNode childNode in xmlElemParam.ChildNodes)
                {
                    var (isConvert, pageType) = childNode.Name.GetEnumFromDesc<XmlPageTypes>();
                    if (!isConvert) throw new Exception(Message.InvalidXmlFile);

                    var xmlNode = childNode.SelectNodes("item");
                    if (xmlNode == null || xmlNode.Count == 0) throw new Exception(Message.InvalidXmlFile);

                    // pageType 별로 특화된 params 생성
                    switch (pageType)
                    {
                        // A missing no_pages attribute throws, because InnerText is read from a
                        // null attribute, and the load fails.
                        case XmlPageTypes.Fastening:
                            var fastening = new XmlFastening
                            {
                                NoOfPreset = Convert.ToInt32(childNode.Attributes?["no_pages"].InnerText),
                                NoOfPresetItem = GetItemCount(xmlNode)
                            };
                            XmlParams[code].Add(pageType, fastening);
                            break;
                        case XmlPageTypes.Advanced:
                            var advanced = new XmlAdvanced
                            {
                                NoOfPreset = Convert.ToInt32(childNode.Attributes?["no_pages"].InnerText),
                                NoOfPresetItem = GetItemCount(xmlNode)
                            };
                            XmlParams[code].Add(pageType, advanced);
                            break;
                        case XmlPageTypes.AdvancedPlus:
                            var advancedPlus = new XmlAdvancedPlus
                            {
                                NoOfPreset = Convert.ToInt32(childNode.Attributes?["no_pages"].InnerText),
                                NoOfPresetItem = GetItemCount(xmlNode)
                            };
                            // The page is stored under its mode key instead of AdvancedPlus.
                            // Clamp, Engaging, Prevailing and Thread keep their own key; any other
                            // mode that parses, such as "Not use", is stored under
                            // AdvancedPlusNotUse. The same key appearing twice throws from
                            // Dictionary.Add, which applies to every page.
                            var (isSuccess, apType) = childNode.Attributes?["mode"].InnerText.GetEnumFromDesc<XmlPageTypes>() ?? throw new Exception(Message.InvalidXmlFile);
                            if (!isSuccess) throw new Exception(Message.InvalidXmlFile);
                            pageType = apType is XmlPageTypes.AdvancedPlusClamp or XmlPageTypes.AdvancedPlusEngaging
                                or XmlPageTypes.AdvancedPlusPrevailing or XmlPageTypes.AdvancedPlusThread
                                ? apType
                                : XmlPageTypes.AdvancedPlusNotUse;
                            XmlParams[code].Add(pageType, advancedPlus);
                            break;
                        case XmlPageTypes.Controller:
                            XmlParams[code].Add(pageType, new XmlController());
                            break;
                        // Reads the first two item nodes. With fewer than two, the indexer returns
                        // null and the load fails; the same happens when an item has no addr
                        // attribute.
                        case XmlPageTypes.InOut:
                            var inout = new XmlInOut();
                            for (var i = 0; i < inout.NoOfItems.Length; i++)
                                inout.NoOfItems[i] = (xmlNode[i].Attributes?["addr"].InnerText ?? "").Split(',').Length;
                            XmlParams[code].Add(pageType, inout);
                            break;
                        case XmlPageTypes.ScrewCount:
                            XmlParams[code].Add(pageType, new XmlScrewCount());
                            break;
                        case XmlPageTypes.MultiSeq:
                            var multi = new XmlMultiSeq
                            {
                                NoOfSeq = Convert.ToInt32(childNode.Attributes?["no_pages"].InnerText)
                            };
                            XmlParams[code].Add(pageType, multi);
                            break;
                        case XmlPageTypes.Model:
                            var model = new XmlModel
                            {
                                NoOfModel = Convert.ToInt32(childNode.Attributes?["no_pages"].InnerText)
                            };
                            XmlParams[code].Add(pageType, model);
                            break;
                        case XmlPageTypes.Network:
                            XmlParams[code].Add(pageType, new XmlNetwork());
                            break;
                        case XmlPageTypes.DriverSet:
                            XmlParams[code].Add(pageType, new XmlDrvSet());
                            break;
                        case XmlPageTypes.None:
                        case XmlPageTypes.AdvancedPlusNotUse:
                        case XmlPageTypes.AdvancedPlusClamp:
                        case XmlPageTypes.AdvancedPlusPrevailing:
                        case XmlPageTypes.AdvancedPlusThread:
                        case XmlPageTypes.AdvancedPlusEngaging:
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // 페이지별 시작 범위 및 갯수 추가
                    // 파라미터는 102, 103, 104 이런식으로 갯수만큼 3배로 늘어나기 때문에 범위 대역 잡을때 맞춰서 주소 잡음
                    var ranges = childNode.Attributes?["range"].InnerText.Split(',');
                    // The range attribute is required. For "100~149" the page gets {100:50,
                    // 1100:50, 2100:50}.
                    if (ranges is not { Length: > 0 }) throw new Exception(Message.InvalidXmlFile);
                    foreach (var range in ranges)
                    {
                        var hyphen = range.Split('~');
                        // A piece without exactly one '~' ends the loop, so the pieces after it
                        // are not recorded.
                        if (hyphen == null || hyphen.Length != 2) break;
                        var start = Convert.ToInt32(hyphen[0]);
                        var end = Convert.ToInt32(hyphen[1]);
                        var count = end - start + 1;
                        for (var i = 0; i < 3; i++) XmlParams[code][pageType].StartAndCount.Add(start + (i * 1000), count);
                    }

                    // 파라미터별 데이터 추가
                    foreach (XmlNode node in xmlNode)
                    {
                        var nodeName = node.SelectNodes("name");
                        var formList = node.SelectNodes("form");
                        var nodeForm = node.SelectSingleNode("form");
                        var addrStr = node.Attributes?["addr"].InnerText;
                        var option = node.Attributes?["option"]?.InnerText;

                        // An item without a form element gets FormType None.
                        var form = nodeForm == null ? XmlElement.XmlFormTypes.None : nodeForm.Attributes?[0].InnerText.GetEnumFromDesc<XmlElement.XmlFormTypes>().Item2 ?? XmlElement.XmlFormTypes.None;

                        // With no name text the caption is empty. With exactly one child node,
                        // that node's text is used whatever the language. Otherwise the current
                        // language's child is used, falling back to the English child when it is
                        // missing or blank. For German and <name><en>Speed</en><de></de></name>,
                        // the caption is "Speed".
                        var element = new XmlElement
                        {
                            Caption = nodeName == null || nodeName.Count == 0 || nodeName[0].ChildNodes.Count == 0
                                ? string.Empty
                                : nodeName[0].ChildNodes.Count == 1
                                    ? nodeName[0].InnerText
                                    : !string.IsNullOrWhiteSpace(nodeName[0][lang.GetDescFromEnum()]?.InnerText)
                                        ? nodeName[0][lang.GetDescFromEnum()]?.InnerText
                                        : nodeName[0][XmlElement.XmlLanguageTypes.English.GetDescFromEnum()]?.InnerText,
                            FormType = form,
                            Option = option
                        };

                        // An item without addr keeps an empty Address list, so no address lookup
                        // can find it. A reversed range such as "110~105" adds nothing.
                        if (!string.IsNullOrWhiteSpace(addrStr))
                        {
                            var addrArr = addrStr.Split(',');
                            foreach (var addr in addrArr)
                            {
                                var addrSplit = addr.Split('~');
                                if (addrSplit == null) break;
                                var startAddr = Convert.ToInt32(addrSplit[0]);
                                var endAddr = addrSplit.Length > 1 ? Convert.ToInt32(addrSplit[1]) : startAddr;
                                for (var i = 0; i < endAddr - startAddr + 1; i++) element.Address.Add(startAddr + i);
                            }
                        }

                        // Only the first form element is read. A child holding plain text is
                        // stored as that text, a child with language children is stored as the
                        // current language's text with no English fallback, and an empty child is
                        // skipped. A repeated child name throws.
                        if (formList is { Count: > 0 })
                        {
                            foreach (XmlNode lang1 in formList[0].ChildNodes)
                            {
                                if (lang1.ChildNodes.Count == 1)
                                    element.SubItems.Add(lang1.Name, lang1.InnerText);
                                else if (lang1.ChildNodes.Count > 1)
                                    element.SubItems.Add(lang1.Name, lang1[lang.GetDescFromEnum()]?.InnerText);
                            }
                        }

                        // Items keep document order; GetParameterName uses an item's position as
                        // the step number.
                        XmlParams[code][pageType].Items.Add(element);
                    }
                }
            }

            // 에러코드에 대한 데이터 로드
            if (!XmlErrors.ContainsKey(code))
            {
                // A table is registered before its items are read. An item needs code and name
                // elements, an item without desc is skipped, and a repeated code throws.
                XmlErrors.Add(code, new Dictionary<int, XmlErrorElement>());

                var xmlElemError = Document.SelectNodes("ParameterMap/Error/item") ?? throw new Exception(Message.InvalidXmlFile);
                foreach (XmlNode item in xmlElemError)
                {
                    var errorCode = Convert.ToInt32(item["code"].InnerText);
                    var desc = item.SelectNodes("desc");
                    if (desc == null || desc.Count == 0) continue;
                    XmlErrors[code].Add(errorCode, new XmlErrorElement
                    {
                        Name = item["name"].InnerText,
                        Description = desc[0].ChildNodes.Count > 1 ? desc[0][lang.GetDescFromEnum()]?.InnerText : desc[0].InnerText
                    });
                }
            }

            // 언어 셋팅
            Language = lang;

            return true;
        }
        catch (Exception e)
        {
            // The error is logged and returned through error, and the method returns false.
            LogManager.WriteLog(e.Message);
            error = e.Message;
        }

        return false;
    }

    /// <summary>
    /// Validates first, so an unreadable file leaves the loaded data untouched. LoadXml files the
    /// data under the model named inside the file, so a file for another model clears this code and
    /// loads under its own code, which happens only if that code isn't already loaded.
    /// </summary>
    public static bool UpdateXml(ModelManager.ToolModelCodes code, string path, out string? error, XmlElement.XmlLanguageTypes lang = XmlElement.XmlLanguageTypes.English)
    {
        if (!CheckAvailableXml(path, out error)) return false;

        if (XmlInfos.ContainsKey(code)) XmlInfos.Remove(code);
        if (XmlParams.ContainsKey(code)) XmlParams.Remove(code);
        if (XmlErrors.ContainsKey(code)) XmlErrors.Remove(code);
        return LoadXml(path, out error, lang);
    }

    /// <summary>
    /// For each model code, takes the path of the highest version in XmlTable. A model with no
    /// files gives a null path, which fails File.Exists. All stops at the first missing or failed
    /// load and returns false, so later models stay unloaded. A model code missing from XmlTable
    /// throws KeyNotFoundException, so LoadXmlTable must run first.
    /// </summary>
    public static bool LoadModels(XmlElement.XmlLanguageTypes lang = XmlElement.XmlLanguageTypes.English)
        => Enum.GetValues(typeof(ModelManager.ToolModelCodes)).Cast<ModelManager.ToolModelCodes>()
            .Select(code => XmlTable[code].Count == 0 ? null : XmlTable[code][XmlTable[code].Keys.Max()].Path)
            .All(path => File.Exists(path) && LoadXml(path, out _, lang));

    /// <summary>
    /// Scans the XMLModels folder under application data and the product name, one subfolder per
    /// model description, for files named after the description with an .xml extension. Files
    /// without a ver element are skipped. When two files share a version, the one met first is
    /// kept. Exceptions from Document.Load or from version parsing are not caught here.
    /// </summary>
    public static void LoadXmlTable()
    {
        foreach (ModelManager.ToolModelCodes value in Enum.GetValues(typeof(ModelManager.ToolModelCodes)))
        {
            if (!XmlTable.ContainsKey(value))
                XmlTable.Add(value, new Dictionary<int, XmlVersionInfo>());

            var strVal = value.GetDescFromEnum();
            var strPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName,
                "XMLModels", strVal);

            if (!Directory.Exists(strPath)) continue;
            var fileList = Directory.GetFiles(strPath, strVal + "*.xml");
            if (fileList.Length == 0) continue;

            foreach (var item in fileList)
            {
                Document.Load(item);
                var verNode = Document.SelectSingleNode("ParameterMap/Meta/ver");
                var lstrNode = Document.SelectSingleNode("ParameterMap/Meta/least");
                if (verNode == null) continue;
                // "v1.0.5" becomes "v105" and then 105. Text that is empty after the dots are
                // removed makes Substring throw.
                var ver = Convert.ToInt32(verNode.Attributes?[0].InnerText.Replace(".", string.Empty).Substring(1));
                if (XmlTable[value].ContainsKey(ver)) continue;
                var vInfo = new XmlVersionInfo
                {
                    Version = ver,
                    Firmware = lstrNode == null ? 1000 : Convert.ToInt32(lstrNode.Attributes?[0].InnerText.Replace(".", string.Empty).Substring(1)),
                    Path = item
                };
                XmlTable[value].Add(ver, vInfo);
            }
        }
    }

    /// <summary>
    /// Registers a single file for a model. It returns false for a missing file, a file without
    /// ver, or a version already recorded, and error is always empty. Load and parse exceptions
    /// propagate to the caller, and the file's own model element is not compared with code.
    /// </summary>
    public static bool UpdateXmlTable(ModelManager.ToolModelCodes code, string path, out string error)
    {
        error = string.Empty;

        if (!XmlTable.ContainsKey(code))
            XmlTable.Add(code, new Dictionary<int, XmlVersionInfo>());

        if (!File.Exists(path)) return false;

        Document.Load(path);

        var verNode = Document.SelectSingleNode("ParameterMap/Meta/ver");
        var lstrNode = Document.SelectSingleNode("ParameterMap/Meta/least");
        if (verNode == null) return false;

        var ver = Convert.ToInt32(verNode.Attributes?[0].InnerText.Replace(".", string.Empty).Substring(1));

        if (XmlTable[code].ContainsKey(ver)) return false;

        var vInfo = new XmlVersionInfo
        {
            Version = ver,
            Firmware = lstrNode == null ? 1000 : Convert.ToInt32(lstrNode.Attributes?[0].InnerText.Replace(".", string.Empty).Substring(1)),
            Path = path
        };

        XmlTable[code].Add(ver, vInfo);

        return true;
    }

    public static XmlElement.XmlLanguageTypes GetLanguageType() => Language;

    /// <summary>
    /// The first match wins. The checks are case-sensitive except the last, so "zh-CN" reaches
    /// Chinese only through the case-insensitive "cn" test. "zh-TW" matches none of the checks and
    /// gives English.
    /// </summary>
    public static XmlElement.XmlLanguageTypes GetCultureType()
    {
        var cultureName = Thread.CurrentThread.CurrentCulture.Name;
        if (cultureName.Contains("en"))
            return XmlElement.XmlLanguageTypes.English;
        if (cultureName.Contains("fr"))
            return XmlElement.XmlLanguageTypes.French;
        if (cultureName.Contains("es"))
            return XmlElement.XmlLanguageTypes.Spanish;
        if (cultureName.Contains("cs"))
            return XmlElement.XmlLanguageTypes.Czech;
        if (cultureName.Contains("de"))
            return XmlElement.XmlLanguageTypes.German;
        if (cultureName.Contains("pt"))
            return XmlElement.XmlLanguageTypes.Portuguese;
        if (cultureName.Contains("it"))
            return XmlElement.XmlLanguageTypes.Italian;
        if (cultureName.IndexOf("cn", StringComparison.OrdinalIgnoreCase) >= 0)
            return XmlElement.XmlLanguageTypes.Chinese;

        return XmlElement.XmlLanguageTypes.English;
    }

    /// <summary>
    /// Returns the newest version whose minimum firmware is at or below firmware, or 0 when none
    /// qualifies. With {105: 1000, 110: 1200} and firmware 1100, version 110 is skipped and 105 is
    /// returned.
    /// </summary>
    public static int GetValidXmlVersion(ModelManager.ToolModelCodes code, int firmware)
    {
        if (!XmlTable.TryGetValue(code, out _)) return 0;

        var xmlVer = 0;
        var xmlInfo = XmlTable[code].Values.OrderByDescending(x => x.Version);

        foreach (var value in xmlInfo)
        {
            if (firmware >= value.Firmware) xmlVer = value.Version;
            if (xmlVer > 0) break;
        }

        return xmlVer;
    }

    /// <summary>
    /// Drops the first character, then the dots, so "v1.0.5" gives 105, matching the XmlTable key.
    /// An unloaded code throws KeyNotFoundException.
    /// </summary>
    public static int GetLoadedXmlVersion(ModelManager.ToolModelCodes code) =>
        Convert.ToInt32(XmlInfos[code].Version.Substring(1).Replace(".", string.Empty));

    /// <summary>
    /// Builds a display name for a register address from the loaded pages. Each search stops at the
    /// first hit in page-dictionary order, and the result is empty when the model is not loaded or
    /// nothing matches.
    /// </summary>
    public static string GetParameterName(ModelManager.ToolModelCodes code, int addr)
    {
        if (!XmlParams.TryGetValue(code, out _)) return string.Empty;

        // The first search covers keys up to DriverSet, which leaves out the AdvancedPlus mode
        // keys. MultiSeq and Model pages fall inside that filter, so a match there with a
        // non-blank caption is returned here, and the two blocks below run only when that caption
        // is blank.
        var ret = string.Empty;

        // 문자열에 인덱스가 노출되는 모델인 경우 인덱스 추가
        foreach (var xml in XmlParams[code].Where(xml => xml.Key <= XmlPageTypes.DriverSet))
        {
            foreach (var param in xml.Value.Items.Where(item => item.Address.Contains(addr)))
            {
                // InOut captions get a 1-based position: for Address [200..207] and addr 203, the
                // result is "Caption 4".
                ret = xml.Key != XmlPageTypes.InOut ? param.Caption : $"{param.Caption} {addr - param.Address[0] + 1}";
                break;
            }

            if (!string.IsNullOrWhiteSpace(ret)) break;
        }

        if (string.IsNullOrEmpty(ret) && XmlParams[code].ContainsKey(XmlPageTypes.MultiSeq))
        {
            // The letter is the address's position in the item's Address list, and the step is the
            // position of the first item containing the address. With addr 301 in the third item,
            // whose Address is [300, 301, 302], the result is "MultiSeq B - Step 3" with localized
            // captions.
            var paramSeqList = XmlParams[code][XmlPageTypes.MultiSeq].Items.Where(item => item.Address.Contains(addr));
            foreach (var param in paramSeqList)
            {
                var start = param.Address.IndexOf(addr);
                var step = XmlParams[code][XmlPageTypes.MultiSeq].Items.IndexOf(x => x.Address.Contains(addr));
                ret = $"{Caption.MultiSeq} {(char)('A' + start)} - {Caption.Step} {step + 1}";
                return ret;
            }
        }

        if (string.IsNullOrEmpty(ret) && XmlParams[code].ContainsKey(XmlPageTypes.Model))
        {
            var paramSeqList = XmlParams[code][XmlPageTypes.Model].Items.Where(item => item.Address.Contains(addr));
            foreach (var param in paramSeqList)
            {
                // Same lookup as MultiSeq but with a 1-based number: addr 301 in the third item
                // gives "Model 2 - Step 3".
                var start = param.Address.IndexOf(addr);
                var step = XmlParams[code][XmlPageTypes.Model].Items.IndexOf(x => x.Address.Contains(addr));
                ret = $"{Caption.Model} {start + 1} - {Caption.Step} {step + 1}";
                return ret;
            }
        }

        if (!string.IsNullOrEmpty(ret)) return ret;

        // These models stop here and return an empty string. Any other model must have an
        // AdvancedPlusNotUse page, or the next lookup throws KeyNotFoundException.
        if (code is ModelManager.ToolModelCodes.Ad or ModelManager.ToolModelCodes.Md or ModelManager.ToolModelCodes.Mdt or ModelManager.ToolModelCodes.Bm
            || code == ModelManager.ToolModelCodes.Bmt && XmlParams[ModelManager.ToolModelCodes.Bmt].ContainsKey(XmlPageTypes.AdvancedPlusNotUse) == false) return ret;

        // Takes the addresses of the first AdvancedPlusNotUse item that are at or below addr, and
        // reads the current ParamState value of the last one. For Address [500, 520] and addr 530,
        // the value at 520 is used.
        var ld = XmlParams[code][XmlPageTypes.AdvancedPlusNotUse].Items[0].Address
            .Where(item => addr >= item)
            .Select(item => StateManager.ParamState.Items.Find(x => x.Address == item).Value)
            .LastOrDefault();
        // Values 1 to 4 pick the mode page, and any other value picks AdvancedPlusNotUse. Only the
        // chosen page must exist. Aggregate yields the caption of the last matching item, or the
        // empty string when none matches.
        ret = ld switch
        {
            1 => XmlParams[code][XmlPageTypes.AdvancedPlusClamp].Items.Where(item => item.Address.Contains(addr)).Aggregate(ret, (current, param) => param.Caption),
            2 => XmlParams[code][XmlPageTypes.AdvancedPlusPrevailing].Items.Where(item => item.Address.Contains(addr)).Aggregate(ret, (current, param) => param.Caption),
            3 => XmlParams[code][XmlPageTypes.AdvancedPlusThread].Items.Where(item => item.Address.Contains(addr)).Aggregate(ret, (current, param) => param.Caption),
            4 => XmlParams[code][XmlPageTypes.AdvancedPlusEngaging].Items.Where(item => item.Address.Contains(addr)).Aggregate(ret, (current, param) => param.Caption),
            _ => XmlParams[code][XmlPageTypes.AdvancedPlusNotUse].Items.Where(item => item.Address.Contains(addr)).Aggregate(ret, (current, param) => param.Caption),
        };

        return ret;
    }

    public static string GetPage(ModelManager.ToolModelCodes code, int addr)
    {
        if (!XmlParams.TryGetValue(code, out _)) return string.Empty;
        // Returns the localized display name of the first page whose items contain addr; every
        // AdvancedPlus mode key shows as AdvancedPlus.
        foreach (var entry in XmlParams[code].Where(page => page.Value.Items.Any(item => item.Address.Contains(addr))))
            return entry.Key.GetDisplayFromEnum();

        return string.Empty;
    }

    /// <summary>
    /// Loads path into the shared document, runs the same checks as CheckAvailableXml and returns
    /// the model attribute text. Any failure is logged and gives an empty string.
    /// </summary>
    public static string? CheckAvailableXmlAndGetModel(string path)
    {
        try
        {
            Document.Load(path);

            if (Document.SelectSingleNode("ParameterMap/Meta/ver") == null ||
                Document.SelectSingleNode("ParameterMap/Meta/model") == null ||
                Document.SelectSingleNode("ParameterMap/Meta/backup") == null ||
                Document.SelectSingleNode("ParameterMap/Meta/restore") == null ||
                Document.SelectNodes("ParameterMap/Parameter") == null ||
                Document.SelectNodes("ParameterMap/Error") == null)
                throw new Exception(Message.InvalidXmlFile);

            return Document.SelectSingleNode("ParameterMap/Meta/model")?.Attributes?[0].InnerText;
        }
        catch (Exception e)
        {
            LogManager.WriteLog(e.Message);
        }

        return string.Empty;
    }
    /// <summary>
    /// Same checks as the model variant, but returns the ver attribute text, with an empty string
    /// on failure.
    /// </summary>
    public static string? CheckAvailableXmlAndGetVersion(string path)
    {
        try
        {
            Document.Load(path);

            if (Document.SelectSingleNode("ParameterMap/Meta/ver") == null ||
                Document.SelectSingleNode("ParameterMap/Meta/model") == null ||
                Document.SelectSingleNode("ParameterMap/Meta/backup") == null ||
                Document.SelectSingleNode("ParameterMap/Meta/restore") == null ||
                Document.SelectNodes("ParameterMap/Parameter") == null ||
                Document.SelectNodes("ParameterMap/Error") == null)
                throw new Exception(Message.InvalidXmlFile);

            return Document.SelectSingleNode("ParameterMap/Meta/ver")?.Attributes?[0].InnerText;
        }
        catch (Exception e)
        {
            LogManager.WriteLog(e.Message);
        }

        return string.Empty;
    }

    /// <summary>
    /// A name that doesn't map to a model code, and Ad, give null. Any model code without a case
    /// here throws ArgumentOutOfRangeException.
    /// </summary>
    public static IEnumerable<byte>? GetProXModelIndex(string name)
    {
        var (success, modelCode) = name.GetEnumFromDesc<ModelManager.ToolModelCodes>();
        if (!success) return null;

        return modelCode switch
        {
            ModelManager.ToolModelCodes.Md => new byte[] { 0, 0 },
            ModelManager.ToolModelCodes.Bm => new byte[] { 0, 3 },
            ModelManager.ToolModelCodes.Mdt => new byte[] { 0, 1 },
            ModelManager.ToolModelCodes.Bmt => new byte[] { 0, 4 },
            ModelManager.ToolModelCodes.Bpt => new byte[] { 0, 5 },
            ModelManager.ToolModelCodes.MdtPlus => new byte[] { 0, 2 },
            ModelManager.ToolModelCodes.Ad => null,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    /// <summary>
    /// Leaves path loaded in the shared document, which LoadXml then reads. The file must contain
    /// Meta ver, model, backup and restore elements. A missing file or malformed XML is caught and
    /// returned through error.
    /// </summary>
    private static bool CheckAvailableXml(string path, out string? error)
    {
        try
        {
            error = string.Empty;

            Document.Load(path);

            if (Document.SelectSingleNode("ParameterMap/Meta/ver") == null ||
                Document.SelectSingleNode("ParameterMap/Meta/model") == null ||
                Document.SelectSingleNode("ParameterMap/Meta/backup") == null ||
                Document.SelectSingleNode("ParameterMap/Meta/restore") == null ||
                Document.SelectNodes("ParameterMap/Parameter") == null ||
                Document.SelectNodes("ParameterMap/Error") == null) throw new Exception(Message.InvalidXmlFile);

            return true;
        }
        catch (Exception e)
        {
            LogManager.WriteLog(e.Message);
            error = e.Message;
        }

        return false;
    }

    /// <summary>
    /// Counts items whose first form element has a non-blank first attribute naming a known form
    /// type other than Header. Out of five items, with one Header and one without a form, the
    /// result is 3.
    /// </summary>
    private static int GetItemCount(IEnumerable nodes)
    {
        var ret = 0;

        foreach (XmlNode? node in nodes)
        {
            var xmlNode = node?.SelectSingleNode("form");
            if (xmlNode == null) continue;

            var nodeStr = xmlNode.Attributes?[0].InnerText;
            if (string.IsNullOrWhiteSpace(nodeStr)) continue;

            var (isConvert, formType) = nodeStr.GetEnumFromDesc<XmlElement.XmlFormTypes>();
            if (!isConvert || formType == XmlElement.XmlFormTypes.Header) continue;
            ret++;
        }

        return ret;
    }
}
