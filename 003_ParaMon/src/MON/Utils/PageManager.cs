using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using DevExpress.XtraEditors;
using ParaMon.Localization.Caption;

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
            [Display(Description = "Fastening", ResourceType = typeof(Localization.Enums.EnumRes))]
            Fastening,
            [Display(Description = "Advanced", ResourceType = typeof(Localization.Enums.EnumRes))]
            Advanced,
            [Display(Description = "AdvancedPlus", ResourceType = typeof(Localization.Enums.EnumRes))]
            AdvancedPlus,
            [Display(Description = "InOut", ResourceType = typeof(Localization.Enums.EnumRes))]
            InOut,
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

        static PageManager()
        {
            ModelPages = new List<AvailablePage>
            {
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.Model),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.GraphAd),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.AD, Pages.AutoCustomizing),

                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.Model),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.Graph),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.MD, Pages.AutoCustomizing),

                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.Model),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.GraphReal),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.MDT, Pages.AutoCustomizing),

                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.AdvancedPlus),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.Model),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.RealTimePlus),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.GraphReal),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.MDTPlus, Pages.AutoCustomizing),

                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.Graph),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.AutoCustomizing),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.Barcode),
                new AvailablePage(ModelManager.ToolModelCodes.BM, Pages.MorBackup),

                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.Graph),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.AutoCustomizing),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.Barcode),
                new AvailablePage(ModelManager.ToolModelCodes.BMT, Pages.MorBackup),

                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.Network),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.GraphBpt),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.Error),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.AutoCustomizing),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.Barcode),
                new AvailablePage(ModelManager.ToolModelCodes.BPT, Pages.MorBackup),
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
            var type = Type.GetType($"{Assembly.GetExecutingAssembly().GetName().Name}.Modules.Page{name}");
            if (type == null) { return null; }
            var page = Activator.CreateInstance(type) as XtraUserControl;
            if (page == null) { return null; }
            page.Name = name;
            page.Text = localName;
            page.Tag = name;
            return page;
        }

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
            List<XtraUserControl> pages = new List<XtraUserControl>();
            int size = Enum.GetValues(typeof(Pages)).Length;
            try
            {

                XmlManager.GetCultureType();
                for (int i = 0; i < size; i++)
                {
                    var name = (Pages)i;
                    var page = CreatePage($"{name}", EnumDesc.GetDisplayDesc(name));
                    if (page != null)
                    {
                        pages.Add(page);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return pages;
        }
    }
}
