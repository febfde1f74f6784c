/*
 * Keeps a fixed table of which pages each tool model offers, and creates page controls by
 * reflection from a page name. LoadPages walks every member of the Pages enum in declaration
 * order. For each one it asks CreatePage to find a class named "<assembly
 * name>.Modules.Page<member>", and it keeps each instance that is an XtraUserControl. The caption
 * shown for a page comes from the member's Display attribute through
 * UtilManager.GetDisplayFromEnum. ModelPages is filled once by the static constructor and
 * LoadPages never reads it, so pages are loaded for every enum member whatever the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using DevExpress.XtraEditors;
using ParaMon.Localization.Caption;
using ParaMon.Manager;

namespace ParaMon.Utils
{
    /// <summary>
    /// 페이지 비연결형 클래스 (페이지 이용이 필요할 때만 생성/삭제)
    /// </summary>
    public static class PageManager
    {
        /// <summary>
        /// 모델별 페이지
        /// </summary>
        public static List<AvailablePage> ModelPages { get; }

        /// <summary>
        /// 페이지 종류
        /// </summary>
        public enum Pages
        {
            /// <summary>
            /// Each member name does two jobs: its Description is a resource key, and the name
            /// itself must match a class Modules.Page&lt;Member&gt;, because LoadPages builds type
            /// names from it. The members carry implicit values 0 to 21, which LoadPages relies on
            /// by casting loop indices, so giving members explicit or non-contiguous values would
            /// break that loop.
            /// </summary>
            [Display(Description = "Fastening", ResourceType = typeof(Localization.Enums.EnumRes))]
            Fastening,
            [Display(Description = "Advanced", ResourceType = typeof(Localization.Enums.EnumRes))]
            Advanced,
            [Display(Description = "AdvancedPlus", ResourceType = typeof(Localization.Enums.EnumRes))]
            AdvancedPlus,
            [Display(Description = "InOut", ResourceType = typeof(Localization.Enums.EnumRes))]
            InOut,
            /// <summary>
            /// Unlike the other members, this key is looked up in the Caption resource rather than
            /// EnumRes, so the text must exist there.
            /// </summary>
            [Display(Description = "ScrewCount", ResourceType = typeof(Caption))]
            ScrewCount,
            [Display(Description = "Controller", ResourceType = typeof(Localization.Enums.EnumRes))]
            Controller,
            [Display(Description = "MultiSeq", ResourceType = typeof(Localization.Enums.EnumRes))]
            MultiSeq,
            [Display(Description = "Model", ResourceType = typeof(Localization.Enums.EnumRes))]
            Model,
            [Display(Description = "Network", ResourceType = typeof(Localization.Enums.EnumRes))]
            Network,
            [Display(Description = "DriverSet", ResourceType = typeof(Localization.Enums.EnumRes))]
            DriverSet,
            [Display(Description = "DriverCal", ResourceType = typeof(Localization.Enums.EnumRes))]
            DriverCal,
            [Display(Description = "RealTime", ResourceType = typeof(Localization.Enums.EnumRes))]
            RealTime,
            [Display(Description = "RealTimePlus", ResourceType = typeof(Localization.Enums.EnumRes))]
            RealTimePlus,
            [Display(Description = "Graph", ResourceType = typeof(Localization.Enums.EnumRes))]
            Graph,
            [Display(Description = "GraphBpt", ResourceType = typeof(Localization.Enums.EnumRes))]
            GraphBpt,
            [Display(Description = "GraphReal", ResourceType = typeof(Localization.Enums.EnumRes))]
            GraphReal,
            [Display(Description = "GraphAd", ResourceType = typeof(Localization.Enums.EnumRes))]
            GraphAd,
            [Display(Description = "Remote", ResourceType = typeof(Localization.Enums.EnumRes))]
            Remote,
            [Display(Description = "Error", ResourceType = typeof(Localization.Enums.EnumRes))]
            Error,
            [Display(Description = "AutoCustomizing", ResourceType = typeof(Localization.Enums.EnumRes))]
            AutoCustomizing,
            [Display(Description = "Barcode", ResourceType = typeof(Localization.Enums.EnumRes))]
            Barcode,
            [Display(Description = "MorBackup", ResourceType = typeof(Localization.Enums.EnumRes))]
            MorBackup,
        }

        /// <summary>
        /// Runs once, before the first use of any static member of PageManager, so ModelPages is
        /// always populated when read.
        /// </summary>
        static PageManager()
        {
            // One entry per (model, page) pair, grouped by model. The variants differ per model:
            // MdtPlus takes AdvancedPlus and RealTimePlus where the others take Advanced and
            // RealTime. The graph page is GraphAd for Ad, Graph for Md, Bm and Bmt, GraphReal for
            // Mdt and MdtPlus, and GraphBpt for Bpt. Only Bm, Bmt and Bpt have Barcode and
            // MorBackup. Only Ad, Md, Mdt and MdtPlus have InOut, ScrewCount and Model. Ad has no
            // Network, and DriverCal appears only for Mdt, MdtPlus, Bmt and Bpt. The property has
            // no setter, but the list itself can still be changed by callers.
            ModelPages = new List<AvailablePage>
            {
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.Model),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.GraphAd),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, Pages.AutoCustomizing),

                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.Model),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.Graph),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Md, Pages.AutoCustomizing),

                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.Model),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.GraphReal),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, Pages.AutoCustomizing),

                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.AdvancedPlus),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.Model),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.RealTimePlus),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.GraphReal),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, Pages.AutoCustomizing),

                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.Graph),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.AutoCustomizing),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.Barcode),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, Pages.MorBackup),

                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.Graph),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.AutoCustomizing),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.Barcode),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, Pages.MorBackup),

                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.GraphBpt),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.AutoCustomizing),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.Barcode),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, Pages.MorBackup),
            };
        }

        /// <summary>
        /// 페이지 생성
        /// </summary>
        /// <param name="name">내부 이름 정보</param>
        /// <param name="localName">지역 별 이름 정보</param>
        /// <returns></returns>
        public static XtraUserControl CreatePage(string name, string localName = "")
        {
            // The type name is not assembly-qualified, so Type.GetType searches the executing
            // assembly and the core library, and returns null if the name is not found. For
            // example, name "Graph" in an assembly named ParaMon gives
            // "ParaMon.Modules.PageGraph". This only works while the page classes' namespace
            // starts with the assembly name.
            var type = Type.GetType($"{Assembly.GetExecutingAssembly().GetName().Name}.Modules.Page{name}");
            // An unknown name yields null instead of an exception, which lets LoadPages skip enum
            // members that have no page class.
            if (type == null) { return null; }
            // The page class needs a public parameterless constructor, or Activator.CreateInstance
            // throws. That exception is not caught here and reaches the caller. The "as" cast
            // gives null for a type that is not an XtraUserControl, and that case also returns
            // null.
            var page = Activator.CreateInstance(type) as XtraUserControl;
            if (page == null) { return null; }
            // Name and Tag both hold the internal name, which is the enum member name when called
            // from LoadPages. Text holds the localized caption, and it stays empty when localName
            // is left at its default.
            page.Name = name;
            page.Text = localName;
            page.Tag = name;
            return page;
        }

        /// <summary>
        /// Pairs a tool model code with one page it offers. Both values are set only by the
        /// constructor. Equals is not overridden, so two instances with the same pair compare by
        /// reference.
        /// </summary>
        public class AvailablePage
        {
            public ModelManager.ToolModelCodes Code { get; }
            public Pages Page { get; }

            public AvailablePage(ModelManager.ToolModelCodes code, Pages page)
            {
                Code = code;
                Page = page;
            }
        }

        /// <summary>
        /// Main페이지 미리 로드
        /// </summary>
        /// <returns></returns>
        public static List<XtraUserControl> LoadPages()
        {
            // This list is returned even when an exception ends the loop early, so callers may
            // receive only the pages created before the failure.
            List<XtraUserControl> pages = new List<XtraUserControl>();
            // Counts the enum members (22 at present), so the loop visits indices 0 to 21 and
            // casts each one back to Pages.
            int size = Enum.GetValues(typeof(Pages)).Length;
            try
            {

                // Runs before any caption is resolved in the loop; its return value is not used
                // here.
                XmlManager.GetCultureType();
                for (int i = 0; i < size; i++)
                {
                    // Interpolating the enum value yields its member name, for example (Pages)13
                    // gives "Graph", which is the name CreatePage uses to find the class.
                    var name = (Pages)i;
                    // The second argument is the localized Display text, which becomes the page's
                    // Text.
                    var page = CreatePage($"{name}", UtilManager.GetDisplayFromEnum(name));
                    // CreatePage returns null for members without a matching XtraUserControl
                    // class, and those are simply left out of the result.
                    if (page != null)
                    {
                        pages.Add(page);
                    }
                }
            }
            catch (Exception ex)
            {
                // The single try surrounds the whole loop, so an exception from one page stops all
                // pages after it. The message is only written to the console, and the partial list
                // is still returned.
                Console.WriteLine(ex.Message);
            }
            return pages;
        }
    }
}
