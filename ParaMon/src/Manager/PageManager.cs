/*
 * Builds the program's page controls by reflection and records which page types each tool model
 * uses. The static constructor fills ModelPages with model-and-page pairs and leaves Pages empty.
 * LoadPages walks every PageTypes value in numeric order and asks CreatePage for a control whose
 * class name is the member name prefixed with "Page". It then puts the controls that could be made
 * into Pages. ActivePage is a shared slot that this class only stores. The order and numbering of
 * PageTypes matter because LoadPages reaches its members by integer value.
 */
using DevExpress.XtraEditors;
using ParaMon.Localization;
using ParaMon.Localization.Enums;
using ParaMon.Modules;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace ParaMon.Manager
{
    /// <summary>
    /// All state lives in static members, so there is one ModelPages table, one Pages list and one
    /// ActivePage shared by every caller.
    /// </summary>
    public static class PageManager
    {
        /// <summary>
        /// Runs once, before the first use of any member of PageManager. Pages is still empty
        /// afterwards, so callers must run LoadPages before reading it.
        /// </summary>
        static PageManager()
        {
            // Pages has no setter, so this list object is the only one it will ever return.
            // LoadPages refills it with Clear and AddRange, which means code holding a reference
            // to it sees the reloaded contents.
            Pages = new List<XtraUserControl>();

            //  모델별 사용 페이지 설정
            ModelPages = new List<AvailablePage>()
            {
                //  AD
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.Model),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.GraphAd),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.AutoCustom),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.JobManager),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.ToolManager),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.SetManager),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.LogManager),
                new AvailablePage(ModelManager.ToolModelCodes.Ad, AvailablePage.PageTypes.XmlManager),

                //  MD
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.Model),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.Network),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.Graph),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.AutoCustom),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.JobManager),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.ToolManager),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.SetManager),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.LogManager),
                new AvailablePage(ModelManager.ToolModelCodes.Md, AvailablePage.PageTypes.XmlManager),

                //  MDT
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.Model),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.Network),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.GraphMdt),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.AutoCustom),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.JobManager),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.ToolManager),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.SetManager),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.LogManager),
                new AvailablePage(ModelManager.ToolModelCodes.Mdt, AvailablePage.PageTypes.XmlManager),

                //  MDT PLUS
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.InOut),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.ScrewCount),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.AdvancedPlus),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.Model),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.Network),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.RealTimePlus),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.GraphMdt),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.Error),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.AutoCustom),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.JobManager),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.ToolManager),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.SetManager),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.LogManager),
                new AvailablePage(ModelManager.ToolModelCodes.MdtPlus, AvailablePage.PageTypes.XmlManager),

                //  BM
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.Network),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.Graph),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.AutoCustom),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.Barcode),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.MorBackup),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.JobManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.ToolManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.SetManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.LogManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bm, AvailablePage.PageTypes.XmlManager),

                //  BMT
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.AdvancedPlus),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.Network),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.RealTimePlus),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.Graph),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.GraphBmt),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.AutoCustom),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.Barcode),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.MorBackup),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.MorBackupPlus),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.JobManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.ToolManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.SetManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.LogManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bmt, AvailablePage.PageTypes.XmlManager),

                //  BPT
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.Fastening),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.Advanced),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.Controller),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.MultiSeq),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.Network),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.DriverSet),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.DriverCal),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.RealTime),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.Graph),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.Error),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.Remote),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.AutoCustom),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.Barcode),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.MorBackup),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.JobManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.ToolManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.SetManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.LogManager),
                new AvailablePage(ModelManager.ToolModelCodes.Bpt, AvailablePage.PageTypes.XmlManager),
            };
        }

        /// <summary>
        /// A flat table with one entry per allowed model-and-page pair and no repeats; finding a
        /// model's pages means filtering by Code. The property is get-only but the list itself can
        /// still be changed. Not every PageTypes value appears: no model lists GraphPro or the four
        /// boundary members. Bmt lists both the base and the Plus or model-specific variants of
        /// Advanced, RealTime, Graph and MorBackup.
        /// </summary>
        public static List<AvailablePage> ModelPages { get; }
        /// <summary>
        /// Holds the controls made by the last LoadPages, in enum order, and only for types that
        /// could be instantiated. It is empty until LoadPages runs.
        /// </summary>
        public static List<XtraUserControl> Pages { get; }

        /// <summary>
        /// Nothing here reads or sets this; it is null until a caller assigns a page.
        /// </summary>
        public static XtraUserControl ActivePage { get; set; }

        /// <summary>
        /// Turns a page name into a control by convention. The class must be named "Page" plus the
        /// name in the Modules namespace under the executing assembly's name, and it must derive
        /// from XtraUserControl. Returns null if no such type exists or it has another base type. A
        /// type without a public parameterless constructor makes Activator throw instead, so
        /// callers must handle both outcomes.
        /// </summary>
        public static XtraUserControl CreatePage(string name, string localName = "")
        {
            // The name is not assembly-qualified, so Type.GetType looks only in the calling
            // assembly and the core library, and the assembly name must equal the root namespace.
            // With an assembly named ParaMon, "Fastening" becomes "ParaMon.Modules.PageFastening".
            Type type = Type.GetType(Assembly.GetExecutingAssembly().GetName().Name + ".Modules.Page" + name);
            if (type is null)
            {
                // A missing class is reported as null, not as an exception; LoadPages relies on
                // this to skip names that have no page.
                return null;
            }

            // The as cast yields null rather than throwing when the created object is not an
            // XtraUserControl; that object is then simply dropped.
            XtraUserControl page = Activator.CreateInstance(type) as XtraUserControl;
            if (page is null)
            {
                return null;
            }

            // Name and Tag both get the unlocalized name, which does not change with the language,
            // while Text gets the caption, which is empty when no localName is passed.
            page.Name = name;
            page.Text = localName;
            page.Tag = name;
            return page;
        }

        /// <summary>
        /// Builds the new list in a local first and only touches Pages after the loop. If
        /// CreatePage throws, the try stops the loop, the message is logged, and later members are
        /// not tried. The pages made before the failing member still replace the old contents.
        /// Calling it again creates fresh instances rather than reusing the old controls.
        /// </summary>
        public static void LoadPages()
        {
            List<XtraUserControl> pages = new();

            // The loop casts 0 to count-1 to PageTypes, so it depends on the enum keeping default
            // numbering from 0 with no gaps. An explicit value on any member would make the loop
            // miss that member and cast to a number with no name. With the 33 members declared, i
            // runs 0 to 32; 28 is JobManager.
            int count = Enum.GetValues(typeof(AvailablePage.PageTypes)).Length;
            // A single try wraps the whole loop, so one page whose constructor throws ends loading
            // for every member after it.
            try
            {
                for (int i = 0; i < count; i++)
                {
                    AvailablePage.PageTypes page = (AvailablePage.PageTypes)i;
                    // The interpolation gives the member name, for example "MultiSeq", which
                    // CreatePage turns into a class name. The caption comes from
                    // UtilManager.GetDisplayFromEnum using the member's Display attribute.
                    XtraUserControl page_ = CreatePage($"{page}", UtilManager.GetDisplayFromEnum(page));
                    // Null results are skipped, so Pages holds only real controls and a position
                    // in Pages need not equal the enum value; look pages up by Name or Tag.
                    if (page_ is not null)
                    {
                        pages.Add(page_);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the stack trace and the member that failed
                // are not recorded.
                LogManager.WriteLog(ex.Message);
            }

            // Clear and AddRange act on the list object created in the static constructor, keeping
            // the one reference callers may hold.
            Pages.Clear();
            Pages.AddRange(pages);
        }

        /// <summary>
        /// An immutable pair of a tool model code and a page type, used only as an entry of
        /// ModelPages.
        /// </summary>
        public class AvailablePage
        {
            /// <summary>
            /// Each member serves two roles: its name is the suffix of the page class that
            /// LoadPages tries to create, and its Display Description names the EnumRes resource
            /// used for its caption. Reordering members changes their numbers, which changes the
            /// order of Pages and any comparison made against the boundary members.
            /// </summary>
            public enum PageTypes
            {
                [Display(Description = nameof(EnumRes.Fastening), ResourceType = typeof(EnumRes))]
                Fastening,

                [Display(Description = nameof(EnumRes.Advanced), ResourceType = typeof(EnumRes))]
                Advanced,

                [Display(Description = nameof(EnumRes.AdvancedPlus), ResourceType = typeof(EnumRes))]
                AdvancedPlus,

                [Display(Description = nameof(EnumRes.InOut), ResourceType = typeof(EnumRes))]
                InOut,

                /// <summary>
                /// The resource key ScrewCountMenu differs from the member name. Renaming the
                /// member therefore changes which class is loaded but not the caption.
                /// </summary>
                [Display(Description = nameof(EnumRes.ScrewCountMenu), ResourceType = typeof(EnumRes))]
                ScrewCount,

                [Display(Description = nameof(EnumRes.Controller), ResourceType = typeof(EnumRes))]
                Controller,

                [Display(Description = nameof(EnumRes.MultiSeq), ResourceType = typeof(EnumRes))]
                MultiSeq,

                [Display(Description = nameof(EnumRes.Model), ResourceType = typeof(EnumRes))]
                Model,

                [Display(Description = nameof(EnumRes.Network), ResourceType = typeof(EnumRes))]
                Network,

                [Display(Description = nameof(EnumRes.DriverSet), ResourceType = typeof(EnumRes))]
                DriverSet,

                [Display(Description = nameof(EnumRes.DriverCal), ResourceType = typeof(EnumRes))]
                DriverCal,

                [Display(Description = nameof(EnumRes.RealTime), ResourceType = typeof(EnumRes))]
                RealTime,

                [Display(Description = nameof(EnumRes.RealTimePlus), ResourceType = typeof(EnumRes))]
                RealTimePlus,

                [Display(Description = nameof(EnumRes.Graph), ResourceType = typeof(EnumRes))]
                Graph,

                [Display(Description = nameof(EnumRes.GraphMdt), ResourceType = typeof(EnumRes))]
                GraphMdt,

                [Display(Description = nameof(EnumRes.GraphAd), ResourceType = typeof(EnumRes))]
                GraphAd,

                [Display(Description = nameof(EnumRes.GraphBmt), ResourceType = typeof(EnumRes))]
                GraphBmt,

                /// <summary>
                /// No ModelPages entry uses GraphPro, yet LoadPages still tries to create a page
                /// for it like every other member.
                /// </summary>
                [Display(Description = nameof(EnumRes.GraphPro), ResourceType = typeof(EnumRes))]
                GraphPro,

                [Display(Description = nameof(EnumRes.Remote), ResourceType = typeof(EnumRes))]
                Remote,

                [Display(Description = nameof(EnumRes.Error), ResourceType = typeof(EnumRes))]
                Error,

                /// <summary>
                /// The caption key AutoCustomizing differs from the member name AutoCustom. Only
                /// the member name decides the class name passed to CreatePage.
                /// </summary>
                [Display(Description = nameof(EnumRes.AutoCustomizing), ResourceType = typeof(EnumRes))]
                AutoCustom,

                [Display(Description = nameof(EnumRes.Barcode), ResourceType = typeof(EnumRes))]
                Barcode,

                [Display(Description = nameof(EnumRes.MorBackup), ResourceType = typeof(EnumRes))]
                MorBackup,

                /// <summary>
                /// This member reuses the MorBackup resource key, so MorBackup and MorBackupPlus
                /// show the same caption while loading different page classes.
                /// </summary>
                [Display(Description = nameof(EnumRes.MorBackup), ResourceType = typeof(EnumRes))]
                MorBackupPlus,

                // 경계 값 (페이지 없음): 파라미터/모니터 페이지 <= ToolSet < FindInformation <= Pro X 페이지, Calendar/JigTimer 부터 Pro X
                ToolSet,
                /// <summary>
                /// ToolSet, FindInformation, Calendar and JigTimer have no Display attribute.
                /// LoadPages still passes each of them to CreatePage, which yields a control only
                /// if a class named "Page" plus the member exists.
                /// </summary>
                FindInformation,
                Calendar,
                JigTimer,

                /// <summary>
                /// These five manager members come after the boundary members. Each of the seven
                /// models in ModelPages lists all five of them.
                /// </summary>
                [Display(Description = nameof(EnumRes.JobManager), ResourceType = typeof(EnumRes))]
                JobManager,

                [Display(Description = nameof(EnumRes.ToolManager), ResourceType = typeof(EnumRes))]
                ToolManager,

                [Display(Description = nameof(EnumRes.SetManager), ResourceType = typeof(EnumRes))]
                SetManager,

                [Display(Description = nameof(EnumRes.LogManager), ResourceType = typeof(EnumRes))]
                LogManager,

                [Display(Description = nameof(EnumRes.XmlManager), ResourceType = typeof(EnumRes))]
                XmlManager
            }

            /// <summary>
            /// Both values are stored as given, without any check against the table or the enum's
            /// range.
            /// </summary>
            public AvailablePage(ModelManager.ToolModelCodes code, PageTypes page)
            {
                Code = code;
                Page = page;
            }

            /// <summary>
            /// The properties are get-only, so a pair cannot change after construction.
            /// AvailablePage does not override Equals, so List.Contains with a newly built instance
            /// finds nothing; match entries by comparing Code and Page instead.
            /// </summary>
            public ModelManager.ToolModelCodes Code { get; }
            public PageTypes Page { get; }
        }
    }
}
