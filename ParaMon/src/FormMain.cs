/*
 * Main ribbon window that sets the UI culture, updates which menus are shown for the selected tool
 * model and login state, and sends parameter and monitor requests over two communication links.
 * The constructor applies the stored language to the thread before building any controls.
 * ChangeSelectedXmlVersion picks and loads an XML definition version and retags or hides Bmt
 * buttons, and ChangeMenu then shows only the buttons whose Tag names a page the model supports.
 * ChangeLogin enables editing items for a logged-in state and derives the backup, restore, save
 * and open buttons from the connected and selected tree items. Monitor requests go to HComm while
 * it reports Connected and otherwise to HPro when that is connected.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using ParaMon.Forms;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ParaMon.Modules;
using ParaMon.Utils;
using HCommPro;
using FluentFTP;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using System.Xml;

namespace ParaMon
{
    public partial class FormMain : RibbonForm
    {
        /// <summary>
        /// The controls below are the ones whose Visibility and Enabled state ChangeMenu,
        /// ChangeLogin and ChangeSelectedXmlVersion switch.
        /// </summary>
        private RibbonControl ribbon;
        private RibbonPage rbpSystem;
        private RibbonPageGroup rbpgUserInterface;
        private DockManager dockManager;
        private DocumentManager docManager;
        private TabbedView tabbedView;
        private RibbonPageGroup rbpgConnection;
        private DockPanel dockExplorer;
        private ControlContainer dockPanelExplorer;
        private DockPanel dockHistory;
        private ControlContainer dockPanelHistory;
        private DockPanel dockParam;
        private ControlContainer dockPanelParam;
        private BarDockControl barDockControlLeft;
        private BarManager barExplorer;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private Bar barExplorerTools;
        private BarButtonItem bbCreateGroup;
        private BarButtonItem bbDeleteGroup;
        private BarButtonItem bbCreateTool;
        private BarButtonItem bbDeleteTool;
        private BarButtonItem bbEditGroup;
        private BarButtonItem bbEditTool;
        private TreeList treeExplorer;
        private TreeListColumn colExplorerName;
        private TreeListColumn colExplorerState;
        private RepositoryItemImageComboBox repExplorerState;
        private BarDockControl barDockControl3;
        private BarManager barParam;
        private Bar barParamTools;
        private Bar bar3;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl4;
        private BarButtonItem bbParamBackup;
        private BarButtonItem bbParamRestore;
        private BarButtonItem bbParamSave;
        private BarButtonItem bbParamOpen;
        private BarButtonItem bbParamCompare;
        private BarEditItem bbParamStatus;
        private RepositoryItemProgressBar repParamStatus;
        private BarButtonItem bbParamDelete;
        private BarButtonItem bbParamImport;
        private BarButtonItem bbParamExport;
        private GridControl gcParams;
        private GridView gvParams;
        private GridColumn colParamDate;
        private GridColumn colParamTime;
        private GridColumn colParamVersion;
        private GridColumn colParamXml;
        private BarEditItem bbModelType;
        private RepositoryItemLookUpEdit repModelType;
        private BarHeaderItem bbModelInfo;
        private BarDockControl barDockControl7;
        private BarManager barHistory;
        private Bar barHistoryTools;
        private BarDockControl barDockControl5;
        private BarDockControl barDockControl6;
        private BarDockControl barDockControl8;
        private BarButtonItem bbHistorySave;
        private BarButtonItem bbHistoryClear;
        private GridControl gcHistory;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem bbConnect;
        private System.Windows.Forms.Timer toolTimer;
        private BarButtonItem bbToolSelect;
        private RibbonPageCategory rbpcTools;
        private RibbonPage rbpParameter;
        private RibbonPageGroup rbpgParameters;
        private RibbonPageGroup rbpgDriver;
        private BarButtonItem bbFastening;
        private BarButtonItem bbInOut;
        private BarButtonItem bbScrewCount;
        private BarButtonItem bbAdvanced;
        private BarButtonItem bbAdvancedPlus;
        private BarButtonItem bbController;
        private BarButtonItem bbMultiSeq;
        private BarButtonItem bbModels;
        private BarButtonItem bbNetwork;
        private BarStaticItem bbToolSerial;
        private BarStaticItem bbToolUsed;
        private System.Windows.Forms.Timer workTimer;
        private GridView gvHistory;
        private GridColumn colHistoryDate;
        private GridColumn colHistoryTime;
        private GridColumn colHistoryAddr;
        private GridColumn colHistoryName;
        private GridColumn colHistoryBefor;
        private GridColumn colHistoryAfter;
        private RepositoryItemTextEdit repHistoryName;
        private BarStaticItem bbStatus;
        private BarButtonItem bbDrvSet;
        private BarButtonItem bbDriverCal;
        private BarStaticItem bbMonitor;
        private RibbonPage rbpMonitor;
        private RibbonPageGroup rbpgMonitor;
        private BarButtonItem bbRealTime;
        private BarButtonItem bbRealTimePlus;
        private BarButtonItem bbGraph;
        private BarButtonItem bbGraphAd;
        private BarButtonItem bbGraphBmt;
        private BarButtonItem bbGraphMdt;
        private BarButtonItem bbError;
        private BarButtonItem bbRemote;
        private BarButtonItem bbAutoCustom;
        private BarButtonItem bbBarcode;
        private RibbonPageGroup rbpgUtils;
        private BarButtonItem bbMorBackup;
        private BarButtonItem bbMorBackupPlus;
        private RibbonPageGroup rbpgData;
        public BarStaticItem bbToolModel;
        private RibbonPageCategory rbpcDevice;
        private RibbonPageGroup rbpgSetting;
        private BarButtonItem bbProOperation;
        private BarButtonItem bbProInput;
        private BarButtonItem bbProLog;
        private BarButtonItem bbProBarcode;
        private BarButtonItem bbProNetwork;
        private BarButtonItem bbProShare;
        private BarButtonItem bbProSound;
        private BarButtonItem bbJobManager;
        private RibbonPage rbpSetting;
        private RibbonPage rbpManager;
        private RibbonPageGroup rbpgManagers;
        private BarButtonItem bbToolManager;
        private BarButtonItem bbProOutput;
        private RepositoryItemProgressBar repExplorerProgress;
        private TreeListColumn colExplorerProgress;
        private BarButtonItem bbLogManager;
        private RibbonPageGroup rbpgSystem;
        private BarButtonItem bbProXml;
        private BarButtonItem bbProXBackup;
        private BarButtonItem bbProXRestore;
        private ImageCollection imgCollection;
        private BarStaticItem bbVersion;
        private RibbonPageGroup rbpgViewer;
        private BarButtonItem bbExplorer;
        private BarButtonItem bbParameter;
        private BarButtonItem bbHistory;
        private BarButtonItem bbLanguage;
        private RibbonPageGroup rbpgManufacturer;
        private BarButtonItem bbADSync;
        private PopupMenu popFirmware;
        private BarButtonItem bbFirmAD;
        private BarButtonItem bbFirmBM;
        private BarButtonItem bbFirmBMT;
        private BarButtonItem bbFirmBPT;
        private BarButtonItem bbFirmMD;
        private BarButtonItem bbFirmMDT;
        private BarButtonItem bbFirmMDTP;
        private RibbonPageGroup rbpgHelp;
        private BarButtonItem bbHelp;
        private BarButtonItem bbDbBackup;
        private BarButtonItem bbDbRestore;
        private BarButtonItem bbXmlUpdate;
        private PopupMenu popLanugage;
        private BarButtonItem bbEnglish;
        private BarButtonItem bbFrench;
        private BarButtonItem bbSpanish;
        private BarButtonItem bbGerman;
        private BarButtonItem bbCzech;
        private BarEditItem bbModelVersion;
        private RepositoryItemLookUpEdit repModelVersion;
        private GridColumn colHistoryPage;
        private BarStaticItem bbToolVersion;
        private BarButtonItem bbUpdate;
        private BarButtonItem bbSoftwareUpdate;
        private BarButtonItem bbLogin;
        private BarButtonItem bbUser;
        private GridColumn colHistoryUser;
        private BarButtonItem bbFirmwareUpdate;
        private BarButtonItem bbFirmware;
        private System.Windows.Forms.Timer updateTimer;
        private BarButtonItem bbExplorerSearch;
        private BarButtonItem bbLog;
        private BarButtonItem bbProXTime;
        private BarButtonItem bbProXFirm;

        /// <summary>
        /// Both are constructed with the form, with no connection string or command text set here.
        /// </summary>
        private SQLiteConnection Conn { get; } = new();
        private SQLiteCommand Command { get; } = new();

        /// <summary>
        /// Two links to the device: the request methods use HComm whenever its State is Connected
        /// and fall back to HPro only if HPro.IsConnected, so a request goes out on at most one of
        /// them.
        /// </summary>
        private HComm.HComm HComm { get; } = new();
        private HCommPro.HCommPro HPro { get; } = new();

        private TreeManager Tree { get; set; }
        private ParamManager Param { get; set; }
        private HistoryManager History { get; set; }

        private bool IsSoftware { get; set; }
        private bool IsFirmware { get; set; }

        /// <summary>
        /// Getter-only, so callers cannot replace the array, but they can still overwrite any of
        /// its eight elements.
        /// </summary>
        public ushort[] SetRevision { get; } = new ushort[]
        {
            0x0001, 0x0000, 0x0000, 0x0000, 0x0000, 0x0000, 0x0000, 0x0000
        };
        
        #region Ribbon

        /// <summary>
        /// Culture must be set before InitializeComponent, because the localized control resources
        /// are read for the current UI culture while the controls are built.
        /// </summary>
        public FormMain()
        {
            #region 다국어화 설정

            // CurrentUICulture selects the localized resources and CurrentCulture the number and
            // date formatting. Chinese uses the region culture zh-CN, while every other language
            // uses a neutral culture.
            switch (OptionManager.Language)
            {
                case XmlManager.XmlElement.XmlLanguageTypes.English:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                    break;
                case XmlManager.XmlElement.XmlLanguageTypes.Spanish:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("es");
                    break;
                case XmlManager.XmlElement.XmlLanguageTypes.French:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fr");
                    break;
                case XmlManager.XmlElement.XmlLanguageTypes.German:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de");
                    break;
                case XmlManager.XmlElement.XmlLanguageTypes.Chinese:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
                    break;
                case XmlManager.XmlElement.XmlLanguageTypes.Portuguese:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt");
                    break;
                case XmlManager.XmlElement.XmlLanguageTypes.Czech:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("cs");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("cs");
                    break;
                case XmlManager.XmlElement.XmlLanguageTypes.Italian:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("it");
                    break;
                // A language value with no case here throws, so constructing the form fails
                // instead of falling back to a default culture.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            #endregion

            #region 프로그램 초기화

            // The splash is shown before InitializeComponent so it stays visible while the ribbon,
            // docking and grid controls are created.
            SplashScreenManager.ShowForm(typeof(FormSplash));

            // 초기화
            InitializeComponent();

            #endregion
        }

        #endregion

        #region Explorer

        /// <summary>
        /// Picks the newest XML definition whose Version is not above xml, loads it, refreshes the
        /// model lists, and for Bmt switches between the legacy and Plus buttons.
        /// </summary>
        private void ChangeSelectedXmlVersion(int xml = 0)
        {
            // The selected tool type is the key into XmlTable and is also the model passed to
            // UpdateXml.
            var model = StateManager.SelectedToolType;
            XmlManager.XmlVersionInfo version = null;

            // 버전 정보 재설정
            foreach (var v in XmlManager.XmlTable[model].Values.OrderByDescending(x => x.Version))
            {
                // Versions are scanned newest first, so the first one at or below xml wins. For
                // example, with versions 15, 12 and 10 and xml = 13, version 15 is skipped and 12
                // is chosen. With the default xml = 0, only a version of 0 or less can match.
                if (xml >= v.Version) version = v;
                if (version != null) break;
            }

            // If every version is above xml, nothing is loaded and the menus keep their current
            // state.
            if (version == null) return;

            // 공정 정보 로딩
            XmlManager.UpdateXml(model, version.Path, out var message, XmlManager.GetCultureType());
            // Each loaded parameter set supplies its model list from the "model" option on its
            // Controller page.
            foreach (var param in XmlManager.XmlParams)
            {
                // 모델 목록 읽기
                var controller = param.Value[XmlManager.XmlCommon.XmlPageTypes.Controller].Items.Find(x => x.Option == "model");
                // A missing or empty model option ends the whole method, so any remaining entries
                // are not updated and the button changes below do not run.
                if (controller == null || controller.SubItems.Count == 0) return;

                // 사용 가능 툴 갱신
                ModelManager.UpdateModelList(param.Key, controller.SubItems.Values);
            }

            // The Tag defaults to AdvancedPlus for every model, and every model except Bmt stops
            // here with only that reset.
            bbAdvancedPlus.Tag = "AdvancedPlus";
            if (model != ModelManager.ToolModelCodes.Bmt) return;
            {
                // For Bmt, versions above 12 use the Plus pages and versions below 13 use the
                // legacy ones. Version 12 shows Advanced, RealTime, Graph and MorBackup, and
                // version 13 shows AdvancedPlus, RealTimePlus, GraphBmt and MorBackupPlus. Because
                // the Tag changes, ChangeMenu must run after this method for bbAdvancedPlus to be
                // matched against the right page.
                bbAdvancedPlus.Tag = version.Version > 12 ? "AdvancedPlus" : "Advanced";
                bbAdvanced.Visibility = version.Version < 13
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
                bbAdvancedPlus.Visibility = version.Version > 12
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
                bbRealTime.Visibility = version.Version < 13
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
                bbRealTimePlus.Visibility = version.Version > 12
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
                bbGraph.Visibility = version.Version < 13 ? BarItemVisibility.Always : BarItemVisibility.Never;
                bbGraphBmt.Visibility = version.Version > 12 ? BarItemVisibility.Always : BarItemVisibility.Never;
                bbMorBackup.Visibility = version.Version < 13
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
                bbMorBackupPlus.Visibility = version.Version > 12
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Hides every tagged ribbon button and then shows the ones whose Tag parses to a page type
        /// that PageManager.ModelPages lists for this model code. Afterwards, each group in the
        /// tools category is hidden unless one of its buttons is still visible.
        /// </summary>
        private void ChangeMenu(ModelManager.ToolModelCodes code)
        {
            // 리본 비활성화/활성화
            foreach (var item in ribbon.Items)
            {
                // Buttons without a Tag are not page buttons and keep their current visibility.
                if (item is not BarButtonItem {Tag: not null} button) continue;
                button.Visibility = BarItemVisibility.Never;
                button.VisibleInSearchMenu = false;
                // The Tag text is matched against the page type descriptions. If it matches no
                // page, the button stays hidden and out of the search menu.
                var (item1, page) = UtilManager.GetEnumFromDesc<PageManager.AvailablePage.PageTypes>($"{button.Tag}");
                if (!item1 || !PageManager.ModelPages.Any(x => x.Code == code && x.Page == page)) continue;
                button.Visibility = BarItemVisibility.Always;
                button.VisibleInSearchMenu = true;
            }

            foreach (RibbonPage tools in rbpcTools.Pages)
            {
                if (tools == null) continue;
                foreach (RibbonPageGroup group in tools.Groups)
                {
                    // Only links whose exact type is BarButtonItemLink count, so a group made only
                    // of other item kinds, or of no items, is hidden.
                    var buttons = group.ItemLinks.Where(x => x.GetType() == typeof(BarButtonItemLink)).ToList();
                    group.Visible = buttons.Count > 0 && buttons.Any(x => x.Item.Visibility != BarItemVisibility.Never);
                }
            }
        }

        /// <summary>
        /// Enables or disables every edit, data and manager item together by the login state, then
        /// sets the parameter buttons from the current connection and selection.
        /// </summary>
        private void ChangeLogin(bool state)
        {
            bbUser.Enabled = state;

            rbpgParameters.Enabled = state;
            rbpgDriver.Enabled = state;
            rbpgUtils.Enabled = state;
            rbpgData.Enabled = state;
            rbpgSetting.Enabled = state;
            rbpgSystem.Enabled = state;
            rbpgManagers.Enabled = state;

            bbDbBackup.Enabled = state;
            bbDbRestore.Enabled = state;
            bbFirmware.Enabled = state;
            bbXmlUpdate.Enabled = state;
            bbUpdate.Enabled = state;

            bbCreateGroup.Enabled = state;
            bbDeleteGroup.Enabled = state;
            bbEditGroup.Enabled = state;
            bbCreateTool.Enabled = state;
            bbDeleteTool.Enabled = state;
            bbEditTool.Enabled = state;

            bbHistoryClear.Enabled = state;

            bbParamDelete.Enabled = state;
            bbParamImport.Enabled = state;

            // The update buttons are hidden every time this runs, whatever the state.
            bbSoftwareUpdate.Visibility = BarItemVisibility.Never;
            bbFirmwareUpdate.Visibility = BarItemVisibility.Never;

            var connected = StateManager.ConnectedNodeItem; // 연결되어 있는 툴
            var selected = StateManager.SelectedNodeItem; // 선택된 툴
            var remote = StateManager.RemoteConnectedNodeItem; // 원격으로 연결되어 있는 툴
            // Exactly one branch applies. A connection takes priority over a selection, and the
            // last branch runs only when there is neither a connection nor a selection.
            if (connected != null) // 툴 통신 중일 시
            {
                // Backup is enabled for a directly connected tool only when that tool is also the
                // selected one. For a connected controller, it is enabled only when the remotely
                // connected item is the selected one. Restore additionally requires the login
                // state, and this branch leaves Save and Open unchanged.
                var enable = 
                    (connected.Type == TreeManager.Item.Types.Tool && connected == selected) ||
                    (connected.Type == TreeManager.Item.Types.Controller && remote != null && remote == selected);

                // 연결된 툴 백업 가능
                bbParamBackup.Enabled = enable;
                // 계정 권한 변경 후 연결된 툴 복원 가능
                bbParamRestore.Enabled = state && enable;
            }
            else if (selected != null) // 유형별 가능한 메뉴가 다른 경우
            {
                // 계정 권한 변경 후 선택된 툴 저장 가능
                bbParamSave.Enabled = state && selected.Type == TreeManager.Item.Types.Tool;

                // 계정 권한 변경 후 선택된 툴 불러오기 가능
                bbParamOpen.Enabled = state && selected.Type == TreeManager.Item.Types.Tool;
            }
            else if (connected == null && selected == null)
            {
                // With nothing connected or selected, all four parameter buttons are disabled
                // whatever the login state is.
                bbParamBackup.Enabled = false;
                bbParamRestore.Enabled = false;

                bbParamSave.Enabled = false;
                bbParamOpen.Enabled = false;
            }
        }

        #endregion

        #region Monitor

        /// <summary>
        /// Sends one parameter read for each address and count pair of the monitor.
        /// </summary>
        private void RequestParameter(IMonitor monitor)
        {
            // Missing arrays or arrays of different lengths send nothing, because each address
            // must pair with its own count.
            if (monitor.Address == null || monitor.AddressCount == null ||
                monitor.Address.Length != monitor.AddressCount.Length) return;

            // 파라미터 요청
            foreach (var (p, c) in monitor.Address.Zip(monitor.AddressCount, (p, c) => (p, c)))
            {
                // The link is chosen again for each pair, so a state change during the loop can
                // switch links partway through.
                switch (HComm.State)
                {
                    case global::HComm.Common.ConnectionState.Connected:
                        this.HComm.GetParam(p, c);
                        break;
                    default:
                        if (HPro.IsConnected) HPro.GetParam(p, c);
                        break;
                }
            }
        }

        /// <summary>
        /// Sends the request that the monitor's page type needs: a state read for the live pages, a
        /// throttled graph request for the graph pages, or nothing.
        /// </summary>
        private void RequestMonitor(IMonitor monitor)
        {
            // 모니터 요청
            switch (((IModule) monitor).Type)
            {
                // These pages use only the first entry of MorAddress and MorCount, so they need at
                // least one entry each.
                case PageManager.AvailablePage.PageTypes.DriverCal:
                case PageManager.AvailablePage.PageTypes.RealTime:
                case PageManager.AvailablePage.PageTypes.RealTimePlus:
                case PageManager.AvailablePage.PageTypes.Remote:
                // note: Bmt Pro는 AutoCustom에서 읽어야 함
                case PageManager.AvailablePage.PageTypes.AutoCustom:
                case PageManager.AvailablePage.PageTypes.Barcode:
                    switch (HComm.State)
                    {
                        case global::HComm.Common.ConnectionState.Connected:
                            this.HComm.GetState(monitor.MorAddress[0], monitor.MorCount[0]);
                            break;
                        default:
                            if (HPro.IsConnected) HPro.GetState(monitor.MorAddress[0], monitor.MorCount[0]);
                            break;
                    }

                    break;
                // Graph requests are throttled. For example, with a MonitorInterval of 500, a call
                // made 300 ms after the last request sends nothing, and a call made 600 ms after
                // it sends one.
                case PageManager.AvailablePage.PageTypes.Graph:
                case PageManager.AvailablePage.PageTypes.GraphMdt:
                case PageManager.AvailablePage.PageTypes.GraphBmt:
                    // 주기 카운트
                    if ((DateTime.Now - StateManager.WorkState.MonitorTime).TotalMilliseconds >
                        StateManager.OperationState.MonitorInterval)
                    {
                        // The timestamp is updated before sending, so when neither link is
                        // connected, the next attempt still waits a full interval.
                        StateManager.WorkState.MonitorTime = DateTime.Now;

                        switch (HComm.State)
                        {
                            case global::HComm.Common.ConnectionState.Connected:
                                // AD
                                this.HComm.SetGraph(0x1004, 1);
                                break;
                            default:
                                // AD
                                if (HPro.IsConnected) HPro.SetGraph(0x1004, 1);
                                break;
                        }
                    }

                    break;
                case PageManager.AvailablePage.PageTypes.GraphAd:
                    // AD
                    this.HComm.GetGraph(0x1068, 1);
                    break;
                // These page types do not request anything.
                case PageManager.AvailablePage.PageTypes.GraphPro:
                case PageManager.AvailablePage.PageTypes.Error:
                default:
                    // NONE
                    break;
            }
        }

        #endregion

        #region Method
        
        /// <summary>
        /// Adds sourceDir and its files to the tar archive, and with recurse set, every
        /// subdirectory at any depth as well.
        /// </summary>
        private static void AddDirectoryFilesToTar(TarArchive archive, string sourceDir, bool recurse)
        {
            // The directory gets its own entry, so it is recreated even when it holds no files.
            var tarEntry = TarEntry.CreateEntryFromFile(sourceDir);

            // Recursion is off for the directory entry because its files and subdirectories are
            // written explicitly below, and letting the archive recurse as well would add them
            // twice.
            archive.WriteEntry(tarEntry, false);

            var filenames = Directory.GetFiles(sourceDir);
            foreach (var filename in filenames)
            {
                tarEntry = TarEntry.CreateEntryFromFile(filename);
                archive.WriteEntry(tarEntry, true);
            }

            // Without recurse, only the top-level files of sourceDir are archived.
            if (!recurse) return;

            var dirs = Directory.GetDirectories(sourceDir);
            // Recursion always continues with recurse set to true, so the whole subtree is
            // archived.
            foreach (var dir in dirs) AddDirectoryFilesToTar(archive, dir, true);
        }

        #endregion
    }
}
