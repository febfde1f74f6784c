/*
 * Hosts the main ribbon window, which links to one tool at a time and shows its parameter and
 * monitoring pages as tabs. The tool is picked from a scanned local list or reached over a manual
 * serial, Ethernet or USB link. Two timers drive it: scanTimer refreshes the scanned list while no
 * session exists, and requestTimer either polls the open pages or steps the backup, barcode and
 * restore state machine held in WorkState. Tool replies come into OnReceivedMsg, which passes
 * monitor data to active pages or gathers values into Params. Params is shared by backup, restore,
 * offline save and open, and offline page prefill. Pages send edits back through OnChangedValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using HComm;
using HComm.Common;
using HComm.Device;
using HCommAir;
using HCommAir.Manager;
using HCommAir.Tools;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Modules;
using ParaMon.Utils;
using static ParaMon.Manager.ModelManager;
using ModelManager = ParaMon.Manager.ModelManager;
using IModule = ParaMon.Interface.IModule;
using static ParaMon.Utils.PageManager;
using static ParaMon.Manager.XmlManager;
using static ParaMon.Manager.XmlManager.XmlElement;
using static ParaMon.Manager.XmlManager.XmlCommon;
using XmlModelTypes = ParaMon.Manager.ModelManager.ToolModelCodes;
using Msg = ParaMon.Localization.Message.Message;

namespace ParaMon
{
    /// <summary>
    /// Ribbon form that holds all connection, page and transfer state in instance members. The code
    /// always works with the first session the interface reports, so it handles one tool at a time.
    /// </summary>
    public class FormParaMon : RibbonForm
    {
        private IContainer components;
        private RibbonControl ribbonControl;
        private RibbonStatusBar ribbonStatusBar;
        private DockManager dockManager;
        private TabbedView tabbedView;
        private DocumentManager documentManager;
        private RibbonPage rbpSystem;
        private RibbonPageGroup rbpgLocalConn;
        private BarEditItem bbLocalDeviceList;
        private RepositoryItemLookUpEdit repLocalDeviceList;
        /// <summary>
        /// Fires every 1000 ms, as set in InitializeComponent, and refreshes the scanned-tool
        /// lookup only while no session is open.
        /// </summary>
        private System.Windows.Forms.Timer scanTimer;
        private BarButtonItem bbLocalConnect;
        private BarStaticItem bbHeaderLocalList;
        private RibbonPageGroup rbpgPerConn;
        private BarButtonItem bbPerConnect;
        private BarEditItem bbPerTarget;
        private RepositoryItemComboBox repPerTarget;
        private BarEditItem bbPerOptions;
        private RepositoryItemComboBox repPerOptions;
        private BarButtonItem bbPerMode;
        private BarEditItem bbPerId;
        private RepositoryItemSpinEdit repPerId;
        private PopupMenu popPerMode;
        private BarCheckItem bbPerSerial;
        private BarCheckItem bbPerEthernet;
        private BarCheckItem bbPerUsb;
        private BarButtonItem bbStatusConnect;
        private ImageCollection imgStatus;
        private BarStaticItem bbToolSerial;
        private RibbonPage rbpSetting;
        private RibbonPageGroup rbpgParameter;
        private BarStaticItem bbHeaderMode;
        private BarEditItem bbXmlMenuMode;
        private RepositoryItemComboBox repXmlMode;
        private RibbonPageGroup rbpgXmlMode;
        private BarButtonItem bbFastening;
        private BarButtonItem bbInOut;
        private BarButtonItem bbScrewCount;
        private BarButtonItem bbAdvanced;
        private BarButtonItem bbController;
        private BarButtonItem bbMultiSeq;
        private BarButtonItem bbModels;
        private BarButtonItem bbNetwork;
        private BarButtonItem bbDriver;
        private RibbonPageGroup rbpgDriver;
        private BarButtonItem bbBackup;
        private BarButtonItem bbRestore;
        private BarButtonItem bbSave;
        private BarButtonItem bbOpen;
        private RibbonPageGroup rbpgBackup;
        /// <summary>
        /// Fires every 50 ms, as set in InitializeComponent. Each tick either polls the pages or
        /// moves WorkState one step, and the tick handler also fades the status colour.
        /// </summary>
        private System.Windows.Forms.Timer requestTimer;
        private RibbonPage rbpMonitor;
        private RibbonPageGroup rbpgMonitor;
        private BarButtonItem bbRealTime;
        private BarButtonItem bbGraph;
        private BarButtonItem bbError;
        private BarButtonItem bbRemote;
        private BarButtonItem bbAutoCustom;
        private BarButtonItem bbBarcode;
        private BarButtonItem bbMorBackup;
        private RibbonPageGroup rbpgUtils;
        private RibbonPageGroup rbpgData;
        private BarButtonItem bbGraphReal;
        private BarStaticItem bbStatus;
        private BarStaticItem bbVersion;
        private RibbonPage rbpExtension;
        private RibbonPageGroup rbpgUpdate;
        private BarButtonItem bbFirmware;
        private BarButtonItem bbSync;
        private BarButtonItem bbDriverCal;
        private BarButtonItem bbXmlUpdate;
        private BarButtonItem bbAdvancedPlus;
        private BarButtonItem bbGraphBPT;
        private BarButtonItem bbGraphAd;
        private PopupMenu popFirmware;
        private BarButtonItem bbFirmAD;
        private BarButtonItem bbFirmBM;
        private BarButtonItem bbFirmBMT;
        private BarButtonItem bbFirmBPT;
        private BarButtonItem bbFirmMD;
        private BarButtonItem bbFirmMDT;
        private BarHeaderItem bbOnline;
        private BarStaticItem bbOffline;
        private RibbonPageGroup rbpgManufacturer;
        public BarStaticItem bbToolType;
        public BarStaticItem bbToolModel;
        private BarButtonItem bbRealTimePlus;
        private BarStaticItem bbMonitor;
        private BarStaticItem bbToolVersion;
        private BarEditItem bbLocalInterface;
        private RepositoryItemLookUpEdit repLocalInterface;
        private BarButtonItem bbLanguage;
        private PopupMenu popLang;
        private BarButtonItem bbEnglish;
        private BarButtonItem bbSpanish;
        private BarButtonItem bbFrench;
        private BarButtonItem bbGerman;
        private BarButtonItem bbCzech;

        /// <summary>
        /// Single communication interface for the whole form. Load attaches its ChangedConnect and
        /// ReceivedMsg events and then calls Start.
        /// </summary>
        private HCommAirInterface HComm { get; } = new HCommAirInterface();


        /// <summary>
        /// Last snapshot of scanned tools, bound as the data source of repLocalDeviceList.
        /// scanTimer_Tick clears and refills this same list instead of creating a new one.
        /// </summary>
        private List<HcToolInfo> ScanTools { get; } = new List<HcToolInfo>();

        /// <summary>
        /// Network adapters offered in the interface lookup. Load fills it once, and
        /// bbLocalInterface_EditValueChanged looks adapters up here by Id.
        /// </summary>
        private List<NetworkInterface> Interfaces { get; } = new List<NetworkInterface>();

        /// <summary>
        /// Shared address/value buffer. Backup replies and CSV open and restore fill it, restore
        /// drains it from the front, and offline edits change it in place. Order matters: restore
        /// writes entries in list order, and the offline page prefill reads them by position,
        /// assuming entry 0 is address 1.
        /// </summary>
        private List<ParamItem> Params { get; } = new List<ParamItem>();

        /// <summary>
        /// Reads this form's own designer resources. The connect buttons' default captions are
        /// compared against these strings to tell whether a click means connect or disconnect.
        /// </summary>
        private ResourceManager Res { get; } = new ResourceManager(typeof(FormParaMon));

        /// <summary>
        /// Shared timestamp that limits graph start requests to one every 5 seconds. It starts 5
        /// seconds in the past, so the first graph page opened sends its request on the first tick.
        /// </summary>
        private static DateTime MonitorInterval { get; set; } = DateTime.Now.Subtract(new TimeSpan(0, 0, 5));

        /// <summary>
        /// Settings of the current manual connection. They are kept until disconnect so that
        /// DisConnectManualTool receives the same target, option, id and type the connect used.
        /// </summary>
        private ConnectionInfo ConnectInfo { get; } = new ConnectionInfo();

        /// <summary>
        /// Header values read from the last opened CSV file. An offline save uses them for its file
        /// name and header lines.
        /// </summary>
        private OfflineToolInfo DisconnectInfo { get; } = new OfflineToolInfo();

        /// <summary>
        /// Sets the thread culture from the saved language before the designer code runs. A
        /// language with no case here throws, so the form cannot be built with it.
        /// </summary>
        public FormParaMon()
        {
            // Both cultures are set on the UI thread. CurrentUICulture picks the localized
            // resources that ApplyResources loads, and CurrentCulture governs formatting such as
            // the date written into CSV headers.
            switch (SetManager.Language)
            {
                case XmlLanguageTypes.English:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                    break;
                case XmlLanguageTypes.Spanish:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("es");
                    break;
                case XmlLanguageTypes.French:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fr");
                    break;
                case XmlLanguageTypes.German:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de");
                    break;
                case XmlLanguageTypes.Chinese:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
                    break;
                case XmlLanguageTypes.Portuguese:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt");
                    break;
                case XmlLanguageTypes.Czech:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("cs");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("cs");
                    break;
                case XmlLanguageTypes.Italian:
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("it");
                    break;
                default: throw new ArgumentOutOfRangeException();
            }

            // Must come after the culture switch, because every caption, layout and resource image
            // is applied during this call.
            InitializeComponent();
        }

        /// <summary>
        /// Created in the Load handler, so no message box can be shown before Load has run.
        /// </summary>
        private MessageManager Message { get; set; }

        /// <summary>
        /// One control per page type. OnReceivedMsg sends its caption updates through Invoke, and
        /// both it and the document-closing handler lock this list with Monitor before walking or
        /// replacing entries.
        /// </summary>
        private List<XtraUserControl> Pages { get; set; }

        /// <summary>
        /// Current step of the backup, barcode or restore flow. None means normal polling, and
        /// connect, page open, backup and restore all refuse to start unless it is None.
        /// </summary>
        private WorkTypes WorkState { get; set; }

        /// <summary>
        /// Type of the tab activated last. When no page is monitoring, requestTimer polls
        /// parameters for this page only.
        /// </summary>
        private PageManager.Pages ActivatePage { get; set; }

        /// <summary>
        /// Time of the last request sent in a transfer. Once more than 5 seconds have passed since
        /// it, the transfer is aborted with a timeout message.
        /// </summary>
        private DateTime WorkTimeout { get; set; }

        /// <summary>
        /// Barcode slot being loaded or restored. It is used both as the value written to address
        /// 5000 and as the numerator of the progress figure.
        /// </summary>
        private int BarcodeIndex { get; set; }

        /// <summary>
        /// Number of writes sent for the current first Params entry. A write acknowledgment resets
        /// it to 0, and when it reaches 5 the restore stops.
        /// </summary>
        private int RestoreTry { get; set; }

        /// <summary>
        /// Chosen either by the model menu or by the tool-info reply. Its default value means no
        /// type is known, and the graph reply handler ignores replies in that case.
        /// </summary>
        public ModelManager.ToolModelCodes SelectedToolType { get; private set; }

        /// <summary>
        /// Stays null from disconnect until the first tool-info reply, and only that first reply
        /// fills it.
        /// </summary>
        public HCommInterface.DeviceInfo SelectedToolInfo { get; private set; }

        /// <summary>
        /// Handles connection state changes from the interface. A non-empty serial marks a scanned
        /// local tool and an empty one a manual link, and this decides which connection group gets
        /// locked or released. On connect it enables online backup and restore, blocks offline file
        /// work and asks for tool info. On disconnect it releases the session and resets every tool
        /// label and the menu lock.
        /// </summary>
        private void OnChangedConnection(HcToolInfo info, ConnectionState state)
        {
            // The same serial test in bbFirmware_ItemClick picks which connect button to click, so
            // both places must agree on how the two connection kinds are told apart.
            var ipCheck = string.IsNullOrWhiteSpace(info.Serial);
            if (state == ConnectionState.Connected)
            {
                if (!ipCheck)
                {
                    rbpgPerConn.Enabled = false;
                    bbLocalInterface.Enabled = false;
                    bbLocalDeviceList.Enabled = false;
                    bbLocalConnect.Caption = Caption.Disconnect;
                }
                else
                {
                    rbpgLocalConn.Enabled = false;
                    bbPerMode.Enabled = false;
                    bbPerTarget.Enabled = false;
                    bbPerOptions.Enabled = false;
                    bbPerId.Enabled = false;
                    bbPerConnect.Caption = Caption.Disconnect;
                }
                bbStatusConnect.ImageIndex = 0;
                bbStatusConnect.Caption = Msg.Connected;
                bbBackup.Enabled = true;
                bbRestore.Enabled = true;
                bbSave.Enabled = false;
                bbOpen.Enabled = false;
                bbLanguage.Enabled = false;
                bbXmlUpdate.Enabled = false;
                // Asks the tool for its identity. The reply arrives as MonitorResponseToolInfo,
                // which fills SelectedToolInfo, sets the model menu and locks it.
                HComm.GetSession(info).GetInfo();
            }
            else
            {
                if (!ipCheck)
                {
                    rbpgPerConn.Enabled = true;
                    bbLocalInterface.Enabled = true;
                    bbLocalDeviceList.Enabled = true;
                    bbLocalConnect.Caption = Res.GetString("bbLocalConnect.Caption");
                    // The tool is unregistered only while the interface still reports a session.
                    if (HComm.GetAllSessions().Count > 0)
                    {
                        HComm.UnRegisterTool(info);
                    }
                }
                else
                {
                    rbpgLocalConn.Enabled = true;
                    bbPerMode.Enabled = true;
                    bbPerTarget.Enabled = true;
                    bbPerOptions.Enabled = true;
                    bbPerId.Enabled = true;
                    bbPerConnect.Caption = Res.GetString("bbPerConnect.Caption");
                    if (HComm.GetAllSessions().Count > 0)
                    {
                        // Uses the stored ConnectInfo values, so this call must run before
                        // ClearInfo further down empties them.
                        HComm.DisConnectManualTool(ConnectInfo.Target, ConnectInfo.Option, ConnectInfo.Id, ConnectInfo.Type);
                    }
                }
                bbStatusConnect.ImageIndex = 1;
                bbStatusConnect.Caption = Msg.Disconnected;

                // Tool Information Reset
                bbToolType.Caption = Msg.Unknown;
                // Same placeholder texts as the OfflineToolInfo defaults and the reset path in
                // bbConnect_ItemClick.
                bbToolModel.Caption = "0000";
                bbToolSerial.Caption = "0000000000";
                bbToolVersion.Caption = "v0.00.0";
                bbMonitor.Visibility = BarItemVisibility.Never;

                // XML Menu Reset
                bbAdvanced.Tag = $"{PageManager.Pages.Advanced}";
                // Backup and restore need a live tool, while offline save and open need no
                // session, so the two pairs are switched in opposite directions here.
                bbBackup.Enabled = false;
                bbRestore.Enabled = false;
                bbSave.Enabled = true;
                bbOpen.Enabled = true;
                bbLanguage.Enabled = true;
                // The tool-info reply disables the model menu to keep it on the detected type, so
                // the disconnect path has to enable it again.
                bbXmlMenuMode.Enabled = true;
                bbXmlUpdate.Enabled = true;

                // Common
                SelectedToolInfo = null;
                // Clearing the type and info makes the next tool-info reply fill them again. The
                // UpdateAdvMenus call then picks the Advanced or AdvancedPlus button for the
                // cleared type.
                SelectedToolType = default(ToolModelCodes);
                ConnectInfo.ClearInfo();
                UpdateAdvMenus(SelectedToolType == ToolModelCodes.MdtPlus);
            }
        }

        /// <summary>
        /// Central reply dispatcher. Replies for an unknown session or with no values are dropped
        /// before the switch, so every case can index values safely.
        /// </summary>
        private void OnReceivedMsg(HcToolInfo info, Command cmd, int addr, int[] values)
        {
            var session = HComm.GetSession(info);
            if (session == null)
            {
                return;
            }

            if (values == null)
            {
                return;
            }

            switch (cmd)
            {
                // Parameter read replies. While idle they go to active pages that asked for
                // parameters; during backup or barcode load they are appended to Params.
                case Command.MonitorResponseInfo:
                    {
                        if (WorkState == WorkTypes.None)
                        {
                            // Waits up to 100 ms for the page lock. If it cannot be taken, the
                            // reply is dropped instead of blocking the caller.
                            if (!Monitor.TryEnter(Pages, 100)) return;
                            try
                            {
                                foreach (var page in Pages.Cast<IModule>())
                                {
                                    if (!page.Activate) continue;
                                    var monitor = page as IMonitor;
                                    if (!monitor.RequestState) continue;

                                    // Pairs each requested start address with its count. A reply
                                    // is passed on only if it lies wholly inside one range; for
                                    // example, a reply at address 10 with 5 values fits a range
                                    // starting at 1 with count 50, since 10 >= 1 and 15 <= 51.
                                    foreach (var (start, count) in monitor.Address.Zip(monitor.AddressCount, Tuple.Create))
                                    {
                                        if (addr >= start && addr + values.Length <= start + count)
                                        {
                                            page.UpdateValue(addr, values.Length, values);
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                Monitor.Exit(Pages);
                            }
                        }
                        else if (WorkState == WorkTypes.Backup || WorkState == WorkTypes.Barcode)
                        {
                            // Copies each value with its address but leaves out addresses 5004 to
                            // 5006. For example, a reply at 5000 with 8 values keeps 5000 to 5003
                            // and 5007.
                            for (var i = 0; i < values.Length; i++)
                            {
                                if (addr + i < 5004 || addr + i > 5006)
                                {
                                    Params.Add(new ParamItem(addr + i, values[i]));
                                }
                            }

                            if (WorkState == WorkTypes.Barcode)
                            {
                                // After each barcode slot a fixed entry for address 5006 with
                                // value 1 is added. The index then moves on, and the flow goes
                                // back to BarcodeStart for the next slot or to BackupComplete once
                                // BarcodeCount slots are done.
                                Params.Add(new ParamItem(5006, 1));
                                BarcodeIndex++;
                                WorkState = WorkTypes.BarcodeStart;
                                if (BarcodeIndex == PageBarcode.BarcodeCount)
                                {
                                    WorkState = WorkTypes.BackupComplete;
                                }
                            }
                        }
                    }
                    break;
                // State replies. They go to active pages with MonitorState set, and to the
                // MorBackup page even when its MonitorState is off. Only the listed page types
                // receive them.
                case Command.MonitorResponseState:
                    {
                        if (!Monitor.TryEnter(Pages, 100)) return;
                        try
                        {
                            foreach (var page in Pages.Cast<IModule>())
                            {
                                // Finding a disposed page ends the whole delivery for this reply.
                                // The return still runs the finally block, so the lock is
                                // released.
                                if (((XtraUserControl)page).IsDisposed) return;
                                if (!page.Activate) continue;
                                var monitor = page as IMonitor;
                                if (!monitor.MonitorState && page.Type != PageManager.Pages.MorBackup) continue;
                                if (page.Type == PageManager.Pages.RealTime ||
                                    page.Type == PageManager.Pages.RealTimePlus ||
                                    page.Type == PageManager.Pages.Remote ||
                                    page.Type == PageManager.Pages.AutoCustomizing ||
                                    page.Type == PageManager.Pages.DriverCal ||
                                    page.Type == PageManager.Pages.MorBackup ||
                                    page.Type == PageManager.Pages.Barcode)
                                {
                                    page.UpdateValue(addr, values.Length, values);
                                }
                            }
                        }
                        finally
                        {
                            Monitor.Exit(Pages);
                        }
                    }
                    break;
                // Write acknowledgments. During restore they confirm the first pending entry;
                // otherwise they show the written address and value in the status bar.
                case Command.MonitorResponseWrite:
                    if (WorkState == WorkTypes.Restore)
                    {
                        // Only an acknowledgment for the entry at the head of Params counts.
                        // Removing it lets the next timer tick send the following entry, and the
                        // retry counter starts again at 0.
                        if (Params.Count > 0 && Params.First().Address == addr)
                        {
                            RestoreTry = 0;
                            Params.Remove(Params.First());
                        }
                    }
                    else
                    {
                        var address = addr;

                        // The valid address range comes from the parameter count of the current
                        // menu model. Acknowledgments outside 1 to that count, such as barcode
                        // addresses, show nothing.
                        var type = (XmlModelTypes)Enum.Parse(typeof(XmlModelTypes), $"{bbXmlMenuMode.EditValue}");
                        var count = XmlInfos[type].Count;

                        if (address < 1 || address > count)
                        {
                            return;
                        }

                        // The written value is taken from the second element of the reply, or 0 if
                        // the reply holds only one value.
                        var value = values.Length > 1 ? values[1] : 0;

                        // The caption update is marshalled onto the UI thread. The lambda captures
                        // the already computed address and value.
                        Invoke(new EventHandler((c, e) =>
                        {
                            // For address 12 and value 300 the caption reads "[...] A012:300". The
                            // colour is set at full alpha and then faded by requestTimer_Tick.
                            bbStatus.Caption = $"[{Msg.Write}] A{address:D3}:{value}";
                            bbStatus.Appearance.BackColor = Color.ForestGreen;
                        }));
                    }
                    break;
                // Only the first tool-info reply after a connect fills SelectedToolInfo. The type
                // code is read from the eleventh value.
                case Command.MonitorResponseToolInfo:
                    if (SelectedToolInfo == null)
                    {
                        SelectedToolInfo = new HCommInterface.DeviceInfo();
                        SelectedToolInfo.SetInfo(values);
                        SelectedToolType = CodeToModelType(values[10]);
                    }
                    // A tool of type Mdt whose firmware major number is 3 or higher is treated as
                    // MdtPlus. For example, version "3.01.2" splits to "3", which is at least 3.
                    if (SelectedToolType == ToolModelCodes.Mdt &&
                        Convert.ToInt32(SelectedToolInfo.Version.Split('.')[0]) >= 3)
                    {
                        SelectedToolType = ToolModelCodes.MdtPlus;
                    }

                    // Invoke needs a window handle, so a reply that arrives before the handle
                    // exists updates no labels.
                    if (!IsHandleCreated) return;
                    Invoke(new EventHandler((c, e) =>
                    {
                        bbToolType.Caption = $"{SelectedToolType}";
                        bbToolModel.Caption = ModelManager.IndexToModelName(SelectedToolType, session.DeviceInfo.Driver) ?? "";
                        bbToolSerial.Caption = SelectedToolInfo.Serial;
                        bbToolVersion.Caption = "v" + SelectedToolInfo.Version;
                        // Setting the menu value raises bbXmlMenuMode_EditValueChanged, which
                        // saves the type, rebuilds the menus, clears Params and closes all tabs.
                        // Disabling the menu afterwards keeps the user from switching models while
                        // connected.
                        bbXmlMenuMode.EditValue = $"{SelectedToolType}";
                        bbXmlMenuMode.Enabled = false;
                        UpdateAdvMenus(SelectedToolType == ToolModelCodes.MdtPlus);
                    }));
                    break;
                // Graph replies go to the one graph page that matches the tool type. The command
                // code is passed in the address argument so the page can tell the graph kinds
                // apart.
                case Command.MonitorResponseGraph:
                case Command.MonitorResponseGraphPlus:
                    {
                        IModule module = null;

                        // Without a known tool type no graph page can be chosen, so the reply is
                        // ignored.
                        if (SelectedToolType == default(ToolModelCodes)) return;
                        switch (SelectedToolType)
                        {
                            case ToolModelCodes.Ad:
                                module = Pages.Cast<IModule>().First(x => x.Type == PageManager.Pages.GraphAd);
                                break;
                            case ToolModelCodes.Bm:
                            case ToolModelCodes.Bmt:
                            case ToolModelCodes.Md:
                                module = Pages.Cast<IModule>().First(x => x.Type == PageManager.Pages.Graph);
                                break;
                            case ToolModelCodes.Bpt:
                                module = Pages.Cast<IModule>().First(x => x.Type == PageManager.Pages.GraphBpt);
                                break;
                            case ToolModelCodes.Mdt:
                            case ToolModelCodes.MdtPlus:
                                module = Pages.Cast<IModule>().First(x => x.Type == PageManager.Pages.GraphReal);
                                break;
                            default: throw new ArgumentOutOfRangeException();
                        }

                        if (module == null || !module.Activate) return;

                        // Data is delivered only while the graph page has monitoring switched on.
                        if (((IMonitor)module).MonitorState) module.UpdateValue((int)cmd, values.Length, values);
                    }
                    break;
                // Looks up the active GraphAd page directly, whatever the tool type.
                case Command.MonitorResponseGraphAd:
                    {
                        var module = Pages.Cast<IModule>().First(x => x.Type == PageManager.Pages.GraphAd && x.Activate);

                        if (!((IMonitor)module).MonitorState)
                        {
                            return;
                        }

                        module.UpdateValue((int)cmd, values.Length, values);
                    }
                    break;
                // Error replies are only written to the console, with the tool IP, the address and
                // the first value as the code.
                case Command.MonitorResponseError:
                    Console.WriteLine($"[{info.Ip}] ERROR. Address:{addr:D3}, Code: {values[0]}");
                    break;
                case Command.None:
                    break;
                // Any other command is logged and otherwise ignored.
                default:
                    {
                        Console.WriteLine($"Exception: {cmd}");
                    }
                    break;
            }
        }

        /// <summary>
        /// Callback that pages reach through their ChangedValue delegate. With a connected tool it
        /// sends the change to the first session; offline it updates the matching Params entry, so
        /// the edit is included in a later offline save.
        /// </summary>
        private void OnChangedValue(ushort addr, ushort value)
        {
            var sessions = HComm.GetAllSessions();
            if (sessions.Count > 0 && sessions[0].State == ConnectionState.Connected)
            {
                // Address 2902 is the one exception: it is sent as a read, with the value passed
                // as GetParam's second argument instead of being written.
                if (addr == 2902)
                {
                    Console.WriteLine(!sessions[0].GetParam(addr, value, true)
                        ? $"[Failed READ] {addr:D3} / {value}"
                        : $"[READ] ADDRESS: {addr:D3}, VALUE: {value}");
                }
                else
                {
                    Console.WriteLine(!sessions[0].SetParam(addr, value)
                        ? $"[Failed WRITE] {addr:D3} / {value}"
                        : $"[Write] ADDRESS: {addr:D3}, VALUE: {value}");
                }
            }
            else
            {
                // Offline edits to an address that Params does not hold are dropped.
                var param = Params.Find(x => x.Address == addr);
                if (param != null)
                {
                    param.Value = value;
                }
            }
        }

        /// <summary>
        /// Compares two tool lists position by position and returns true if any entry differs in IP
        /// or connection availability. The caller checks that the counts match first, since dest is
        /// indexed with source positions. The check depends on order, so the same tools in a
        /// different order count as changed.
        /// </summary>
        private static bool CheckToolList(IReadOnlyList<HcToolInfo> source, IReadOnlyList<HcToolInfo> dest)
        {
            var checkFlag = false;

            for (var i = 0; i < source.Count; i++)
            {
                var sItem = source[i];
                var dItem = dest[i];
                if (sItem.Ip != dItem.Ip || sItem.AvailableConnection != dItem.AvailableConnection) checkFlag = true;
            }

            return checkFlag;
        }

        /// <summary>
        /// Loads every model XML from the user's roaming data folder, under the product name and
        /// XMLModels, then a folder per model holding a file of the same name plus ".xml". For a
        /// model named N the path ends in XMLModels\N\N.xml. The first missing folder, missing file
        /// or failed UpdateXml returns false, and Load then reports an error.
        /// </summary>
        private static bool GetModelFiles()
        {
            foreach (XmlModelTypes code in Enum.GetValues(typeof(XmlModelTypes)))
            {
                var name = code.GetDescFromEnum();

                var srcFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    $"{Application.ProductName}", "XMLModels", $"{name}");

                if (!Directory.Exists(srcFile))
                {
                    return false;
                }

                srcFile = Path.Combine(srcFile, $"{name}.xml");

                if (!File.Exists(srcFile))
                {
                    return false;
                }

                // Each file is parsed for the current UI culture.
                if (!UpdateXml(code, srcFile, out _, GetCultureType()))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs every second. It rebinds the local device lookup only when the scanned list has
        /// changed and no session is open.
        /// </summary>
        private void scanTimer_Tick(object sender, EventArgs e)
        {
            var sessions = HComm.GetAllSessions();
            // While any session exists the list stays as it was, so the selection cannot change
            // under a live connection.
            if (sessions == null || sessions.Count > 0)
            {
                return;
            }

            var scannedItems = HComm.GetScannedTools();
            // Nothing is done when the counts match and CheckToolList finds no difference.
            if (scannedItems == null || (scannedItems.Count == ScanTools.Count && !CheckToolList(scannedItems, ScanTools)))
            {
                return;
            }

            ScanTools.Clear();
            ScanTools.AddRange(scannedItems);
            // Reassigning the same list object makes the lookup reread its contents.
            repLocalDeviceList.DataSource = ScanTools;

            // Only an empty selection is filled in with the first scanned serial; a choice the
            // user already made is kept.
            if (bbLocalDeviceList.EditValue == null && ScanTools.Count > 0)
                bbLocalDeviceList.EditValue = ScanTools[0].Serial;
        }

        /// <summary>
        /// Runs every 50 ms with a connected first session. When idle it polls the pages; otherwise
        /// it advances WorkState by one step. count is the parameter count of the current menu
        /// model and serves as the backup size, the restore check and the progress denominator.
        /// </summary>
        private void requestTimer_Tick(object sender, EventArgs e)
        {
            var sessions = HComm.GetAllSessions();
            if (sessions == null || sessions.Count < 1 || sessions[0].State != ConnectionState.Connected)
            {
                return;
            }

            var type = (XmlModelTypes)Enum.Parse(typeof(XmlModelTypes), $"{bbXmlMenuMode.EditValue}");
            var count = XmlInfos[type].Count;

            switch (WorkState)
            {
                // Every active page with MonitorState set gets its state or graph request on each
                // tick, and the monitor badge is shown.
                case WorkTypes.None:
                    {
                        var monitoring = false;
                        foreach (var module in Pages.Cast<IModule>().Where(module => module.Activate))
                        {
                            var monitor = module as IMonitor;
                            if (!monitor.MonitorState)
                            {
                                continue;
                            }
                            RequestMonitor(sessions[0], monitor);
                            monitoring = true;
                            bbMonitor.Visibility = BarItemVisibility.Always;
                        }

                        // With no page monitoring, parameters are polled only for the active tab,
                        // and at most once a second.
                        if (!monitoring)
                        {
                            bbMonitor.Visibility = BarItemVisibility.Never;
                            var monitor = Pages.Find(x => ((IModule)x).Type == ActivatePage) as IMonitor;
                            // For example, if the last poll was 600 ms ago the tick is skipped; at
                            // 1050 ms a new poll is sent and the time is stamped again.
                            if (monitor != null && monitor.RequestState &&
                                !((DateTime.Now - monitor.RequestIntervalTime).TotalMilliseconds < 1000))
                            {
                                monitor.RequestIntervalTime = DateTime.Now;
                                RequestParams(sessions[0], monitor);
                            }
                        }
                    }
                    break;
                // Waits until the session queue is empty, then reads addresses 1 to count in one
                // request. The reply lands in Params through OnReceivedMsg.
                case WorkTypes.BackupStart:
                    bbStatus.Caption = Msg.WaitParameterBackup;
                    if (sessions[0].QueueCount > 0) break;

                    sessions[0].GetParam(1, (ushort)count, false);

                    WorkTimeout = DateTime.Now;
                    WorkState = WorkTypes.Backup;
                    BarcodeIndex = 0;
                    break;
                // WorkTimeout is not stamped again while replies arrive, so the whole read must
                // finish within 5 seconds of the request.
                case WorkTypes.Backup:
                    if ((DateTime.Now - WorkTimeout).TotalSeconds > 5)
                    {
                        // The timer is stopped while the blocking message box is open, so ticks do
                        // not run against the reset state until it closes.
                        requestTimer.Stop();
                        Params.Clear();
                        WorkState = WorkTypes.None;
                        bbStatus.Caption = "-";
                        Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, Msg.BackupTimeout, SystemIcons.Error, 5000);
                        requestTimer.Start();
                    }
                    else if (Params.Count == count)
                    {
                        // Once all count values are in, BM, BMT and BPT tools go on to load
                        // barcode slots, and every other type finishes the backup.
                        WorkState = SelectedToolType == ToolModelCodes.Bm || SelectedToolType == ToolModelCodes.Bmt || SelectedToolType == ToolModelCodes.Bpt ? WorkTypes.BarcodeStart : WorkTypes.BackupComplete;
                    }
                    else if (Params.Count > 0)
                    {
                        // Progress is the last address received over count. For example, address
                        // 150 of 300 shows 50.00%.
                        bbStatus.Caption = $"{Msg.WaitParameterBackup}{(double)Params.Last().Address / count * 100:F2}%";
                    }
                    break;
                // Shows progress as the slot number over BarcodeCount; slot index 0 of 10 shows
                // 10.00 %. When the queue is empty it writes the slot index to 5000 and then reads
                // BarcodeItem.Count values from 5000.
                case WorkTypes.BarcodeStart:
                    bbStatus.Caption = $"{Msg.WaitBarcodeLoading}{((double)(BarcodeIndex + 1) / PageBarcode.BarcodeCount) * 100:F2} %";
                    if (sessions[0].QueueCount > 0) break;

                    sessions[0].SetParam(5000, (ushort)BarcodeIndex);
                    sessions[0].GetParam(5000, (ushort)FormBarcode.BarcodeItem.Count, false);

                    WorkTimeout = DateTime.Now;
                    WorkState = WorkTypes.Barcode;
                    break;
                // Only the timeout is checked here, because the reply handler moves the flow on.
                // Each slot gets its own 5 seconds, since BarcodeStart stamps WorkTimeout every
                // time.
                case WorkTypes.Barcode:
                    if ((DateTime.Now - WorkTimeout).TotalSeconds > 5)
                    {
                        requestTimer.Stop();
                        Params.Clear();
                        WorkState = WorkTypes.None;
                        bbStatus.Caption = "-";
                        Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, Msg.LoadingTimeout, SystemIcons.Error, 5000);
                        requestTimer.Start();
                    }
                    break;
                // With an active Barcode page, the barcode entries go to that page and no file is
                // written. Otherwise the user picks a CSV file, which gets header lines followed
                // by one line per Params entry.
                case WorkTypes.BackupComplete:
                    try
                    {
                        requestTimer.Stop();
                        WorkState = WorkTypes.None;
                        bbStatus.Caption = Msg.ParameterBackupComplete;
                        if (Pages.Find(x => $"{x.Tag}" == $"{PageManager.Pages.Barcode}") is PageBarcode page && page.Activate)
                        {
                            page.UpdateBarcode(Params.Where(x => x.Address >= 5000).Select(x => new Manager.ParamManager.Item.ValueItem(x.Address, x.Value)));
                            page.UpdateState(true);
                            // This return skips the colour fade for this tick, but the finally
                            // block still restarts the timer.
                            return;
                        }
                        else
                        {
                            using (var saveFileDialog = new SaveFileDialog())
                            {
                                // For type Ad the model text is the model caption from its third
                                // character on, so "AD500" gives "Ad-500". Other types keep only
                                // the digits, so "M45A" with type Bm gives "Bm-45". Restore builds
                                // the same text to check a file.
                                var modelName = SelectedToolType == ToolModelCodes.Ad ? $"{SelectedToolType}-{bbToolModel.Caption.Substring(2)}" : $"{SelectedToolType}-{Regex.Replace(bbToolModel.Caption, @"\D", "")}";
                                saveFileDialog.Filter = "CSV file | *.csv";
                                saveFileDialog.Title = Msg.ParameterSaveDialog;
                                // The file name drops the hyphen, so model "Bm-45" with firmware
                                // 1.2.3 gives "Params_Bm45_FW1.2.3.csv".
                                saveFileDialog.FileName = $"Params_{modelName.Replace("-", string.Empty)}_FW{SelectedToolInfo.Version}.csv";

                                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                                using (var sw = new StreamWriter(saveFileDialog.FileName))
                                {
                                    if (sw.BaseStream.Length == 0)
                                    {
                                        sw.WriteLine("Driver Parameter data file,");
                                        sw.WriteLine("Driver model," + modelName);
                                        sw.WriteLine("Driver serial," + SelectedToolInfo.Serial);
                                        sw.WriteLine("Firmware version," + SelectedToolInfo.Version);
                                        sw.WriteLine($"Date,{DateTime.Now:d}");
                                    }

                                    foreach (var item in Params)
                                    {
                                        // Addresses are written as "A" plus four digits, for
                                        // example "A0012,300". Restore and Open recover the number
                                        // by removing every non-digit.
                                        sw.WriteLine($"A{item.Address:D4},{item.Value}");
                                    }

                                    Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Complete, Msg.ParameterBackupComplete, SystemIcons.Information, 5000);
                                    bbStatus.Appearance.BackColor = Color.ForestGreen;
                                }
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        Console.WriteLine(exception.Message);
                        // Any write failure is logged and reported, and the finally block restarts
                        // the timer either way.
                        Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, Msg.SaveFail, SystemIcons.Error, 5000);
                    }
                    finally
                    {
                        requestTimer.Start();
                    }
                    break;
                // The timer stays stopped during the file dialog and parsing. Cancelling the
                // dialog returns to None.
                case WorkTypes.RestoreStart:
                    try
                    {
                        requestTimer.Stop();
                        using (var openFileDialog = new OpenFileDialog())
                        {
                            openFileDialog.Filter = "CSV file | *.csv";
                            openFileDialog.Title = Msg.ParameterOpenDialog;

                            if (openFileDialog.ShowDialog() != DialogResult.OK)
                            {
                                WorkState = WorkTypes.None;
                                return;
                            }

                            using (var sr = new StreamReader(openFileDialog.FileName))
                            {
                                string buf;
                                while ((buf = sr.ReadLine()) != null)
                                {
                                    var parseData = buf.Split(',');

                                    // Every line must split into exactly two fields. The title
                                    // line "Driver Parameter data file," passes because its
                                    // trailing comma adds an empty second field.
                                    if (parseData.Length != 2)
                                    {
                                        throw new Exception(Msg.OutOfStructData);
                                    }

                                    // The file's model must match the model text built from the
                                    // connected tool in the same way backup builds it.
                                    if (parseData[0] == "Driver model")
                                    {
                                        var modelName = SelectedToolType == ToolModelCodes.Ad ? $"{SelectedToolType}-{bbToolModel.Caption.Substring(2)}" : $"{SelectedToolType}-{Regex.Replace(bbToolModel.Caption, @"\D", "")}";
                                        if (parseData[1] != $"{modelName}")
                                        {
                                            throw new Exception(Msg.InvalidModel);
                                        }
                                    }

                                    // Only lines whose first field contains digits become entries.
                                    // "A0012,300" gives address 12 with value 300, while "Driver
                                    // serial", "Firmware version" and "Date" hold no digits and
                                    // are skipped.
                                    var check = int.TryParse(Regex.Replace(parseData[0], @"\D", "") ?? "", out var addr);
                                    if (check)
                                    {
                                        Params.Add(new ParamItem(addr, Convert.ToInt32(parseData[1])));
                                    }
                                }
                            }

                            // Entries below 5000 must match the model's parameter count exactly.
                            // Barcode entries at 5000 and above are extra.
                            if (Params.Count(x => x.Address < 5000) != count)
                            {
                                throw new Exception(Msg.OutOfStructData);
                            }

                            // The first write goes out on the next tick, from the Restore case.
                            WorkState = WorkTypes.Restore;
                            RestoreTry = 0;
                            WorkTimeout = DateTime.Now;
                        }
                    }
                    catch (Exception exception)
                    {
                        Console.WriteLine(exception.Message);
                        WorkState = WorkTypes.None;
                        bbStatus.Caption = "-";
                        Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, exception.Message, SystemIcons.Error, 5000);
                    }
                    finally
                    {
                        requestTimer.Start();
                    }
                    break;
                // Sends the first Params entry, waits for its acknowledgment, and resends up to
                // five times. Each send or skip stamps WorkTimeout, so 5 seconds without progress
                // aborts the restore.
                case WorkTypes.Restore:
                    if ((DateTime.Now - WorkTimeout).TotalSeconds > 5)
                    {
                        requestTimer.Stop();
                        Params.Clear();
                        WorkState = WorkTypes.None;
                        bbStatus.Caption = "-";
                        Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, Msg.RestoreTimeout, SystemIcons.Error, 5000);
                        requestTimer.Start();
                        break;
                    }

                    // Nothing is sent while earlier requests are still queued.
                    if (sessions[0].QueueCount > 0) break;

                    if (Params.Count == 0)
                    {
                        bbStatus.Caption = $"{Msg.ParameterRestoreComplete}";
                        WorkState = WorkTypes.RestoreComplete;
                        break;
                    }

                    var param = Params.First();
                    // For an entry at address 150 with count 300, the status shows 50.00%.
                    if (param.Address < 5000)
                    {
                        bbStatus.Caption = $"{Msg.WaitParameterRestore}{(double)param.Address / count * 100:F2}%";
                    }
                    else
                    {
                        // The entry at 5000 holds a barcode slot index. It becomes BarcodeIndex so
                        // the progress figure follows the slot being restored.
                        if (param.Address == 5000)
                        {
                            BarcodeIndex = param.Value;
                        }
                        bbStatus.Caption = $"{Msg.WaitBarcodeRestore}{((double)BarcodeIndex / PageBarcode.BarcodeCount) * 100:F2}%";
                    }

                    // Addresses in the model's filter list are dropped without being written.
                    if (XmlInfos[type].Filter.Contains(param.Address))
                    {
                        Params.Remove(param);
                    }
                    else if (RestoreTry < 5)
                    {
                        sessions[0].SetParam((ushort)param.Address, (ushort)param.Value);
                        RestoreTry++;
                    }
                    else
                    {
                        // After five writes with no acknowledgment the restore stops and names the
                        // address. The timer is paused while the message box is open.
                        requestTimer.Stop();
                        WorkState = WorkTypes.None;
                        bbStatus.Caption = "-";
                        Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, $"Parameter [{param.Address:D4}] value is out of input range", SystemIcons.Error, 0);
                        Params.Clear();
                        requestTimer.Start();
                        break;
                    }
                    WorkTimeout = DateTime.Now;
                    break;
                // Reached once Params is empty. The completion message is shown with the timer
                // stopped.
                case WorkTypes.RestoreComplete:
                    requestTimer.Stop();
                    WorkState = WorkTypes.None;
                    Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Complete, Msg.ParameterRestoreCompleteMessage, SystemIcons.Information, 5000);
                    bbStatus.Appearance.BackColor = Color.ForestGreen;
                    requestTimer.Start();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Fades the status background by 20 alpha steps per tick, keeping the ForestGreen RGB
            // values 34, 139, 34. From 255 it reaches 0 after 13 ticks, about 0.65 seconds.
            if (bbStatus.Appearance.BackColor.A == 0) return;

            int decLevel = bbStatus.Appearance.BackColor.A;
            decLevel = decLevel > 20 ? decLevel - 20 : 0;
            bbStatus.Appearance.BackColor = Color.FromArgb(decLevel, 34, 139, 34);
        }

        /// <summary>
        /// Sets up the form in a fixed order. Pages, the message box and the model XMLs load first,
        /// then the model lists, menus and saved manual mode. The adapter list is filled next, the
        /// communication events are attached, the interface starts and both timers begin.
        /// </summary>
        private void FormParaMon_Load(object sender, EventArgs e)
        {
            Pages = LoadPages();
            Message = new MessageManager(components);

            if (!GetModelFiles())
            {
                Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, Msg.XmlError, SystemIcons.Error, 0);
                Close();
            }

            // Fills the model name lists from the loaded XMLs before any menu or caption needs
            // them.
            UpdateModels();

            // Setting the menu value raises bbXmlMenuMode_EditValueChanged, which builds the
            // ribbon for the saved model.
            bbXmlMenuMode.EditValue = SetManager.Menu;
            foreach (BarCheckItemLink item in popPerMode.ItemLinks)
            {
                // Modes are saved as English captions, so each item's English caption is compared
                // and the first match is checked and applied.
                if (Res.GetString(item.Item.Name + ".Caption", new System.Globalization.CultureInfo("en")) != SetManager.Mode)
                    continue;
                ((BarCheckItem)item.Item).Checked = true;
                bbMode_ItemClick(this, new ItemClickEventArgs((BarCheckItem)item.Item, null));
                break;
            }

            // Adapters whose names contain either of two excluded words are left out.
            foreach (var adapter in
                HcManager.GetAllInterfaces().Where(adapter =>
                    !adapter.Name.Contains("Loopback") && !adapter.Name.Contains("VMware")))
            {
                Interfaces.Add(adapter);
            }

            repLocalInterface.DataSource = Interfaces;
            // With fewer than two adapters the lookup is read-only, since there is nothing to
            // choose.
            repLocalInterface.ReadOnly = Interfaces.Count < 2;
            if (Interfaces.Count > 0)
                bbLocalInterface.EditValue = Interfaces[0].Id;

            bbVersion.Caption = @"v" + Assembly.GetExecutingAssembly().GetName().Version.Major +
                                   $".{Assembly.GetExecutingAssembly().GetName().Version.Minor}" +
                                   $"{Assembly.GetExecutingAssembly().GetName().Version.Build}" +
                                   $".{Assembly.GetExecutingAssembly().GetName().Version.MinorRevision}";

            // Both handlers are attached before Start, so events raised after it reach the form.
            HComm.ChangedConnect += OnChangedConnection;
            HComm.ReceivedMsg += OnReceivedMsg;
            HComm.MaxQueueSize = 100;
            HComm.Start();

            // Timers start last, once Pages, Message and the interface all exist, since their
            // handlers use all three.
            scanTimer.Start();
            requestTimer.Start();
        }

        private void FormParaMon_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves settings changed during the session, such as the model menu, the manual mode
            // and the language.
            SetManager.SaveSetting();
        }

        private void bbLocalInterface_EditValueChanged(object sender, EventArgs e)
        {
            // Looks the adapter up by the Id that repLocalInterface uses as its value. An unknown
            // Id changes nothing.
            var net = Interfaces.Find(x => x.Id == $"{bbLocalInterface.EditValue}");
            if (net == null) return;
            HComm.ChangeInterfaceProp(net.GetIPProperties().GetIPv4Properties());
        }

        /// <summary>
        /// Shows the selected serial as tool type plus model followed by the serial in brackets.
        /// Serials not in ScanTools get no text.
        /// </summary>
        private void repDeviceList_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value == null) return;
            var info = ScanTools.Find(x => x.Serial == $"{e.Value}");
            e.DisplayText = info != null ? $@"{info.ToolType}{info.Model} ({info.Serial})" : null;
        }

        /// <summary>
        /// Parses the menu text into a tool type, saves it, shows only that model's pages, and
        /// closes every tab. Closing tabs makes tabbedView_DocumentClosing swap each closed page
        /// for a fresh one.
        /// </summary>
        private void bbXmlMenuMode_EditValueChanged(object sender, EventArgs e)
        {
            SelectedToolType = (ToolModelCodes)Enum.Parse(typeof(ToolModelCodes), $"{bbXmlMenuMode.EditValue}");
            SetManager.Menu = SelectedToolType;
            UpdateMenus(SelectedToolType);
            documentManager.View.Controller.CloseAll();
        }

        /// <summary>
        /// One handler for both connect buttons, ignored while a transfer runs. The local button
        /// registers the selected scanned tool or unregisters the connected one. The manual button
        /// checks the target and connects, or disconnects.
        /// </summary>
        private void bbConnect_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WorkState != WorkTypes.None) return;
            var sessions = HComm.GetAllSessions();

            if (e.Item == bbLocalConnect)
            {
                // The caption still showing its default text means no connection has been made
                // through this button.
                if (bbLocalConnect.Caption == Res.GetString("bbLocalConnect.Caption") && sessions.Count == 0)
                {
                    var info = ScanTools.Find(x => x.Serial == $"{bbLocalDeviceList.EditValue}");
                    // Tools whose availability is "X" cannot be selected for connecting.
                    if (info == null || info.AvailableConnection == "X") return;
                    HComm.RegisterTool(info);
                    return;
                }
                if (sessions.Count > 0 && sessions[0].State == ConnectionState.Connected)
                {
                    // The disconnect callback then resets the controls.
                    HComm.UnRegisterTool(HComm.GetRegisteredTools()[0]);
                    return;
                }

                // Reached when the caption already says disconnect but no connected session
                // exists. The controls are reset here directly because no callback will come.
                rbpgPerConn.Enabled = true;
                bbLocalDeviceList.Enabled = true;
                bbLocalConnect.Caption = Res.GetString("bbLocalConnect.Caption");
                bbStatusConnect.ImageIndex = 1;
                bbStatusConnect.Caption = Msg.Disconnected;

                // Tool Information Reset
                bbToolType.Caption = Msg.Unknown;
                bbToolModel.Caption = "0000";
                bbToolSerial.Caption = "0000000000";
                bbToolVersion.Caption = "v0.00.0";

                // XML Menu Reset
                bbAdvanced.Tag = $"{PageManager.Pages.Advanced}";
                bbBackup.Enabled = false;
                bbRestore.Enabled = false;
                bbSave.Enabled = true;
                bbOpen.Enabled = true;
                bbXmlMenuMode.Enabled = true;
                bbXmlUpdate.Enabled = true;

                // Common
                SelectedToolInfo = null;
                SelectedToolType = default(ToolModelCodes);
                ConnectInfo.ClearInfo();
                UpdateAdvMenus(SelectedToolType == ToolModelCodes.MdtPlus);
            }
            else
            {
                if (bbPerConnect.Caption == Res.GetString("bbPerConnect.Caption") && sessions.Count == 0)
                {
                    // The three mode items share group index 1, so at most one is checked; with
                    // none checked the type is None.
                    ConnectInfo.Type = bbPerSerial.Checked
                        ? CommType.Serial
                        : bbPerEthernet.Checked
                            ? CommType.Ethernet
                            : bbPerUsb.Checked
                                ? CommType.Usb
                                : CommType.None;
                    ConnectInfo.Target = $"{bbPerTarget.EditValue}";
                    // Convert treats a null editor value as 0, so an empty option gives 0.
                    ConnectInfo.Option = Convert.ToInt32(bbPerOptions.EditValue);
                    ConnectInfo.Id = Convert.ToByte(bbPerId.EditValue);

                    if (string.IsNullOrWhiteSpace(ConnectInfo.Target)) return;
                    switch (ConnectInfo.Type)
                    {
                        case CommType.Serial:
                            // A serial target must be at least four characters and start with
                            // "COM", such as "COM3".
                            if (ConnectInfo.Target.Length < 4) return;
                            if (ConnectInfo.Target.Substring(0, 3) != "COM") return;
                            goto case CommType.None;
                        case CommType.Ethernet:
                            if (ConnectInfo.Target.Split('.').Length != 4) return;
                            goto case CommType.None;
                        case CommType.None:
                        case CommType.Usb:
                            HComm.ConnectManualTool(ConnectInfo.Target, ConnectInfo.Option, ConnectInfo.Id,
                                ConnectInfo.Type);
                            break;
                        default: throw new ArgumentOutOfRangeException();
                    }
                }
                else
                {
                    // The stored ConnectInfo is passed back so the same link is closed.
                    if (sessions.Count > 0 && sessions[0].State == ConnectionState.Connected)
                    {
                        HComm.DisConnectManualTool(ConnectInfo.Target, ConnectInfo.Option, ConnectInfo.Id,
                            ConnectInfo.Type);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the mode as its English caption, which Load compares against, then rebuilds the
        /// target and option fields for that mode.
        /// </summary>
        private void bbMode_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetManager.Mode = Res.GetString(e.Item.Name + ".Caption", new System.Globalization.CultureInfo("en"));

            bbPerTarget.EditValue = null;
            bbPerOptions.EditValue = null;
            repPerTarget.Items.Clear();
            repPerOptions.Items.Clear();
            repPerTarget.TextEditStyle = TextEditStyles.DisableTextEditor;
            repPerOptions.TextEditStyle = TextEditStyles.DisableTextEditor;

            switch (e.Item.Name)
            {
                case nameof(bbPerSerial):
                    repPerTarget.Items.AddRange(HcSerial.GetPortNames());
                    // Baud rates are reversed so that the first item, the default choice, is the
                    // last one the library returns.
                    repPerOptions.Items.AddRange(HcSerial.GetBaudRates().Reverse().ToArray());
                    if (repPerTarget.Items.Count > 0)
                        bbPerTarget.EditValue = repPerTarget.Items[0];
                    if (repPerOptions.Items.Count > 0)
                        bbPerOptions.EditValue = repPerOptions.Items[0];
                    bbPerTarget.Caption = "Port";
                    bbPerOptions.Caption = "Baudrate";
                    bbPerId.EditValue = 1;
                    break;
                case nameof(bbPerEthernet):
                    // Ethernet allows free text for the IP address and port, starting from a
                    // default address, port 5000 and id 1.
                    repPerTarget.TextEditStyle = TextEditStyles.Standard;
                    repPerOptions.TextEditStyle = TextEditStyles.Standard;
                    bbPerTarget.EditValue = "192.168.1.100";
                    bbPerOptions.EditValue = 5000;
                    bbPerTarget.Caption = "IP";
                    bbPerOptions.Caption = "Port";
                    bbPerId.EditValue = 1;
                    break;
                case nameof(bbPerUsb):
                    repPerTarget.Items.AddRange(HcUsb.GetDeviceNames());
                    if (repPerTarget.Items.Count > 0)
                        bbPerTarget.EditValue = repPerTarget.Items[0];
                    bbPerTarget.Caption = "Device";
                    bbPerOptions.Caption = "Option";
                    // USB uses id 2, while serial and Ethernet use 1.
                    bbPerId.EditValue = 2;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Opens the XML update dialog modally and disposes it when it closes.
        /// </summary>
        private void bbXmlUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var update = new FormUpdateXml())
            {
                update.ShowDialog();
            }
        }

        /// <summary>
        /// Changes language only after the user confirms a restart. The new language is stored
        /// before Application.Restart, whose exit raises FormClosing and so calls SaveSetting.
        /// </summary>
        private void bbLanguage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Message.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Msg.Warning, "Software must be restarted to change the language. Do you want to restart?", SystemIcons.Warning, 0) != DialogResult.OK)
            {
                return;
            }

            // An item that matches none of the buttons falls back to value 0.
            var lang = e.Item == bbEnglish
                ? 0
                : e.Item == bbSpanish
                    ? 1
                    : e.Item == bbFrench
                        ? 2
                        : e.Item == bbGerman
                            ? 3
                            : e.Item == bbCzech
                                ? 6
                                : 0;

            SetManager.Language = (XmlLanguageTypes)lang;
            Application.Restart();
        }

        /// <summary>
        /// Opens or activates the page named by the clicked button's Tag. A page opened for the
        /// first time gets its preparation, is docked, wired to OnChangedValue and loaded with its
        /// model XML. Offline, pages that request parameters are then filled from Params.
        /// </summary>
        private void bbItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WorkState != WorkTypes.None) return;
            var type = (XmlModelTypes)Enum.Parse(typeof(XmlModelTypes), $"{bbXmlMenuMode.EditValue}");
            var name = $"{e.Item.Tag}";
            var page = Pages.Find(x => (string)x.Tag == name);
            if (page == null) return;
            var sessions = HComm.GetAllSessions();

            if (documentManager.GetDocument(page) == null)
            {
                switch (((IModule)page).Type)
                {
                    case PageManager.Pages.RealTime:
                        ((PageRealTime)page).AdState = SelectedToolType == ToolModelCodes.Ad;
                        break;
                    case PageManager.Pages.Remote:
                        // Some pages read the XML section of another page, so name is changed to
                        // that page before the XML lookup.
                        name = $"{PageManager.Pages.Controller}";
                        break;
                    case PageManager.Pages.AutoCustomizing:
                        name = $"{PageManager.Pages.Fastening}";
                        break;
                    case PageManager.Pages.DriverCal:
                        name = $"{PageManager.Pages.DriverSet}";
                        break;
                    case PageManager.Pages.Error:
                        ((PageError)page).UpdateXml(XmlErrors[type]);
                        break;
                    case PageManager.Pages.Barcode:
                        // Opening the Barcode page with a connected tool starts barcode loading.
                        // BackupComplete then passes the slots to this page instead of saving a
                        // file.
                        if (HComm.GetAllSessions().Count != 0 && HComm.GetAllSessions()[0].State == ConnectionState.Connected)
                        {
                            BarcodeIndex = 0;
                            Params.Clear();
                            WorkState = WorkTypes.BarcodeStart;
                        }
                        break;
                    case PageManager.Pages.MorBackup:
                        // The MorBackup page opens only over a manual serial session.
                        if (sessions.Count == 0 || sessions[0].SessionType != CommType.Serial)
                        {
                            Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Warning, Msg.OnlyManualConnect, SystemIcons.Error, 5000);
                            return;
                        }
                        break;
                }

                tabbedView.AddDocument(page);

                ((IModule)page).ChangedValue = OnChangedValue;
                ((IModule)page).Activate = true;
                ((IModule)page).UpdateParentForm(this);

                // Only names that parse as an XML page type get XML. AdvancedPlus receives five
                // separate sections in a fixed order.
                if (Enum.TryParse(name, out XmlPageTypes dest))
                {
                    if (dest != XmlPageTypes.AdvancedPlus)
                        ((IModule)page).UpdateXml(XmlParams[type][dest]);
                    else
                        ((PageAdvancedPlus)page).UpdateXml(
                            new List<XmlCommon>
                                {
                                XmlParams[type][XmlPageTypes.AdvancedPlusNotUse],
                                XmlParams[type][XmlPageTypes.AdvancedPlusClamp],
                                XmlParams[type][XmlPageTypes.AdvancedPlusPrevailing],
                                XmlParams[type][XmlPageTypes.AdvancedPlusThread],
                                XmlParams[type][XmlPageTypes.AdvancedPlusEngaging],
                                });
                }
            }

            tabbedView.ActivateDocument(page);
            // Prefill happens only offline and only when Params holds opened data.
            if (sessions.Count > 0 || Params.Count == 0) return;

            var monitor = (IMonitor)page;
            // Page types ordered after Network in the Pages enum are not prefilled.
            if (!monitor.RequestState ||
                ((IModule)page).Type > PageManager.Pages.Network) return;
            var module = (IModule)page;
            for (var i = 0; i < monitor.Address.Length; i++)
            {
                // Fills ranges below 1000 by position in Params. For start address 21 with count
                // 10, the values at list positions 20 to 29 are taken, which assumes Params holds
                // address 1 onward in order.
                if (monitor.Address[i] < 1000)
                {
                    module.UpdateValue(monitor.Address[i], monitor.AddressCount[i],
                        Params.Skip(monitor.Address[i] - 1).Take((int)monitor.AddressCount[i]).Select(x => x.Value)
                            .ToArray());
                }
            }
        }

        /// <summary>
        /// Handles backup, restore, save and open. Backup and restore only close the tabs, clear
        /// Params and set the start state; requestTimer_Tick does the work. Save and open work on
        /// CSV files while no session exists.
        /// </summary>
        private void bbFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            var sessions = HComm.GetAllSessions();
            var type = (XmlModelTypes)Enum.Parse(typeof(XmlModelTypes), $"{bbXmlMenuMode.EditValue}");
            var count = XmlInfos[type].Count;

            if (e.Item == bbBackup)
            {
                if (sessions.Count == 0 || sessions[0].State != ConnectionState.Connected)
                {
                    return;
                }
                if (WorkState != WorkTypes.None) return;
                documentManager.View.Controller.CloseAll();
                Params.Clear();
                bbStatus.Caption = @"Start parameter backup...";
                WorkState = WorkTypes.BackupStart;
            }
            else if (e.Item == bbRestore)
            {
                if (sessions.Count == 0 || sessions[0].State != ConnectionState.Connected)
                {
                    return;
                }
                if (WorkState != WorkTypes.None) return;

                documentManager.View.Controller.CloseAll();
                Params.Clear();
                bbStatus.Caption = @"Start parameter restore...";
                WorkState = WorkTypes.RestoreStart;
            }
            else if (e.Item == bbSave)
            {
                if (sessions.Count != 0)
                {
                    return;
                }
                // Save needs exactly the model's parameter count below 5000, which is true after a
                // successful Open.
                if (Params.Count(x => x.Address < 5000) != count)
                {
                    return;
                }

                documentManager.View.Controller.CloseAll();

                using (var saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "CSV file | *.csv";
                    saveFileDialog.Title = Msg.ParameterSaveDialog;
                    // The file name comes from the opened file's header, with hyphens removed.
                    saveFileDialog.FileName = $"Params_{DisconnectInfo.ToolName.Replace("-", string.Empty)}_FW{DisconnectInfo.ToolVersion}.csv";

                    if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
                    try
                    {
                        using (var sw = new StreamWriter(saveFileDialog.FileName))
                        {
                            if (sw.BaseStream.Length == 0)
                            {
                                sw.WriteLine("Driver Parameter data file,");
                                sw.WriteLine("Driver model," + DisconnectInfo.ToolName);
                                sw.WriteLine("Driver serial," + DisconnectInfo.ToolSerial);
                                sw.WriteLine("Firmware version," + DisconnectInfo.ToolVersion);
                                sw.WriteLine($"Date,{DateTime.Now:d}");
                            }
                            foreach (var param in Params)
                            {
                                sw.WriteLine($"A{param.Address:D4},{param.Value}");
                            }

                            Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Complete, Msg.ParameterSaveComplete, SystemIcons.Information, 5000);
                        }
                    }
                    catch (Exception exception)
                    {
                        Console.WriteLine(exception.Message);
                        Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, Msg.SaveFail, SystemIcons.Error, 5000);
                    }
                }
            }
            else if (e.Item == bbOpen)
            {
                if (sessions.Count != 0)
                {
                    return;
                }
                if (WorkState != WorkTypes.None) return;

                documentManager.View.Controller.CloseAll();

                // Params is cleared before the dialog, so cancelling leaves it empty.
                Params.Clear();
                using (var openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "CSV file | *.csv";
                    openFileDialog.Title = Msg.ParameterOpenDialog;

                    if (openFileDialog.ShowDialog() != DialogResult.OK) return;

                    try
                    {
                        var firm = string.Empty;
                        using (var sr = new StreamReader(openFileDialog.FileName))
                        {
                            string buf;
                            while ((buf = sr.ReadLine()) != null)
                            {
                                var parseData = buf.Split(',');

                                if (parseData.Length != 2)
                                {
                                    throw new Exception(Msg.OutOfStructData);
                                }

                                switch (parseData[0])
                                {
                                    case "Driver model":
                                        // The text before the first hyphen in the file's model
                                        // must equal the current model menu text.
                                        if (parseData[1].Split('-')[0] != $"{bbXmlMenuMode.EditValue}")
                                        {
                                            throw new Exception(Msg.InvalidModel);
                                        }
                                        DisconnectInfo.ToolName = parseData[1];
                                        break;
                                    case "Driver serial":
                                        DisconnectInfo.ToolSerial = parseData[1];
                                        break;
                                    case "Firmware version":
                                        firm = parseData[1];
                                        DisconnectInfo.ToolVersion = firm;
                                        break;
                                }

                                // The address is taken from the digits of the first field, as in
                                // restore, so header lines add no entries.
                                var check = int.TryParse(Regex.Replace(parseData[0], @"\D", "") ?? "", out var addr);
                                if (check)
                                {
                                    Params.Add(new ParamItem(addr, Convert.ToInt32(parseData[1])));
                                }
                            }
                        }
                        // For Mdt the firmware major number chooses between Advanced and
                        // AdvancedPlus. A file without a firmware line leaves firm empty, and the
                        // conversion then throws, which is reported as an open failure.
                        if (SelectedToolType == ToolModelCodes.Mdt)
                            UpdateAdvMenus(Convert.ToInt32(firm.Split('.')[0]) >= 3);
                        if (Params.Count(x => x.Address < 5000) != count)
                        {
                            throw new Exception(Msg.OutOfStructData);
                        }

                        // The type and model captions are the parts of the file's model text
                        // before and after its first hyphen.
                        bbToolType.Caption = DisconnectInfo.ToolName.Split('-')[0];
                        bbToolModel.Caption = DisconnectInfo.ToolName.Split('-')[1];
                        bbToolSerial.Caption = DisconnectInfo.ToolSerial;
                        bbToolVersion.Caption = "v" + DisconnectInfo.ToolVersion;

                        Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Complete, Msg.ParameterOpenComplete, SystemIcons.Information, 5000);
                    }
                    catch (Exception exception)
                    {
                        Console.WriteLine(exception.Message);
                        Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, Msg.OpenFail, SystemIcons.Error, 5000);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the update program next to the application, named from the clicked caption plus
        /// "Update.exe". A live connection is released first by clicking whichever connect button
        /// is in use, chosen by serial as in OnChangedConnection.
        /// </summary>
        private void bbFirmware_ItemClick(object sender, ItemClickEventArgs e)
        {
            var src = Application.StartupPath + "\\\\" + e.Item.Caption + "Update.exe";

            if (!File.Exists(src))
            {
                Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, "Firmware update software not found.", SystemIcons.Error, 5000);
                return;
            }

            var sessions = HComm.GetAllSessions();
            if (sessions.Count > 0 && sessions[0].State == ConnectionState.Connected)
            {
                if (!string.IsNullOrWhiteSpace(sessions[0].ToolInfo.Serial))
                    bbLocalConnect.PerformClick();
                else
                    bbPerConnect.PerformClick();
            }

            System.Diagnostics.Process.Start(src);
        }

        /// <summary>
        /// Starts the sync program from the application folder, or reports that it is missing.
        /// </summary>
        private void bbSync_ItemClick(object sender, ItemClickEventArgs e)
        {
            var src = Application.StartupPath + "\\\\ADSync.exe";

            if (!File.Exists(src))
            {
                Message.ShowMessageBox(new[] { DialogResult.OK }, Msg.Error, "ADSync software not found.", SystemIcons.Error, 5000);
                return;
            }

            System.Diagnostics.Process.Start(src);
        }

        /// <summary>
        /// Before the target dropdown opens, reloads serial port or USB device names if the list
        /// has changed. An unchanged list keeps the current selection. Ethernet targets are typed
        /// in, so they are not refreshed.
        /// </summary>
        private void bbTarget_ShowingEditor(object sender, ItemCancelEventArgs e)
        {
            if (bbPerSerial.Checked)
            {
                // Duplicate port names are ignored in the comparison, but the reload below adds
                // the full list.
                var sList = HcSerial.GetPortNames().Distinct();
                if (repPerTarget.Items.Cast<string>().SequenceEqual(sList))
                {
                    return;
                }
                bbPerTarget.EditValue = null;
                repPerTarget.Items.Clear();
                repPerTarget.Items.AddRange(HcSerial.GetPortNames());

                if (repPerTarget.Items.Count > 0)
                {
                    bbPerTarget.EditValue = repPerTarget.Items[0];
                }
            }
            else if (!bbPerEthernet.Checked && bbPerUsb.Checked)
            {
                if (repPerTarget.Items.Cast<string>().SequenceEqual(HcUsb.GetDeviceNames()))
                {
                    return;
                }
                bbPerTarget.EditValue = null;
                repPerTarget.Items.Clear();
                repPerTarget.Items.AddRange(HcUsb.GetDeviceNames());

                if (repPerTarget.Items.Count > 0)
                {
                    bbPerTarget.EditValue = repPerTarget.Items[0];
                }
            }
        }

        /// <summary>
        /// Records the type of the newly active tab, which requestTimer uses to choose what to
        /// poll.
        /// </summary>
        private void tabbedView_DocumentActivated(object sender, DocumentEventArgs e)
        {
            var name = e.Document.Control.Name;
            var page = Pages.Find(x => $"{x.Tag}" == name);
            if (page == null) return;
            ActivatePage = ((IModule)page).Type;
        }

        /// <summary>
        /// Closing a tab stops that page's requests and swaps it in Pages for a new instance built
        /// by CreatePage, so reopening starts from a clean page. If the lock cannot be taken within
        /// 100 ms, the close is cancelled.
        /// </summary>
        private void tabbedView_DocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            if (!Monitor.TryEnter(Pages, 100))
            {
                e.Cancel = true;
                return;
            }
            try
            {
                // Page controls are looked up by matching the control Name against page Tags.
                var name = e.Document.Control.Name;
                var page = Pages.Find(x => $"{x.Tag}" == name);
                if (page == null) return;
                ((IMonitor)page).RequestState = false;
                ((IMonitor)page).MonitorState = false;
                Pages.Remove(page);
                Pages.Add(CreatePage(name, ((IModule)page).Type.GetDisplayFromEnum()));
            }
            finally
            {
                Monitor.Exit(Pages);
                // Runs after the lock is released, to reclaim the closed page.
                GC.Collect();
            }
        }

        /// <summary>
        /// Sends one parameter read per range the page declares. The replies come back as
        /// MonitorResponseInfo.
        /// </summary>
        private static void RequestParams(HcSession session, IMonitor monitor)
        {
            for (var i = 0; i < monitor.Address.Length; i++)
            {
                session.GetParam(monitor.Address[i], monitor.AddressCount[i], false);
            }
        }

        /// <summary>
        /// Sends the monitoring request for one page type. State pages read their first range on
        /// every tick. Graph pages send one shared graph start at most every 5 seconds, GraphAd
        /// asks for a graph every tick, parameter pages send nothing, and an unlisted type throws.
        /// </summary>
        private static void RequestMonitor(HcSession session, IMonitor monitor)
        {
            switch (((IModule)monitor).Type)
            {
                case PageManager.Pages.DriverCal:
                    session.GetState(monitor.MorAddress[0], monitor.MorCount[0]);
                    break;
                case PageManager.Pages.RealTime:
                case PageManager.Pages.RealTimePlus:
                    session.GetState(monitor.MorAddress[0], monitor.MorCount[0]);
                    break;
                case PageManager.Pages.Graph:
                case PageManager.Pages.GraphBpt:
                case PageManager.Pages.GraphReal:
                    // MonitorInterval is static and shared by the three graph types, so switching
                    // between them does not restart the 5-second spacing.
                    if ((DateTime.Now - MonitorInterval).TotalSeconds > 5)
                    {
                        session.SetGraph(4100, 1);
                        MonitorInterval = DateTime.Now;
                    }
                    break;
                case PageManager.Pages.GraphAd:
                    session.GetGraph(4200, 1);
                    break;
                case PageManager.Pages.Remote:
                    session.GetState(monitor.MorAddress[0], monitor.MorCount[0]);
                    break;
                case PageManager.Pages.AutoCustomizing:
                    session.GetState(monitor.MorAddress[0], monitor.MorCount[0]);
                    break;
                case PageManager.Pages.Barcode:
                    session.GetState(monitor.MorAddress[0], monitor.MorCount[0]);
                    break;
                case PageManager.Pages.Fastening:
                case PageManager.Pages.Advanced:
                case PageManager.Pages.AdvancedPlus:
                case PageManager.Pages.InOut:
                case PageManager.Pages.ScrewCount:
                case PageManager.Pages.Controller:
                case PageManager.Pages.MultiSeq:
                case PageManager.Pages.Model:
                case PageManager.Pages.Network:
                case PageManager.Pages.DriverSet:
                case PageManager.Pages.Error:
                case PageManager.Pages.MorBackup:
                    break;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// For each loaded model, passes the sub-items of the Controller section's "model" option
        /// to ModelManager. It returns at the first model without such an entry, so later models in
        /// the loop are not processed.
        /// </summary>
        private void UpdateModels()
        {
            foreach (var item in XmlParams)
            {
                var values = item.Value[XmlPageTypes.Controller].Items.Find(x => x.Option == "model");
                if (values == null || values.SubItems.Count < 1) return;
                var code = (ToolModelCodes)Enum.Parse(typeof(ToolModelCodes), $"{item.Key}");
                ModelManager.UpdateModelList(code, values.SubItems.Values);
            }
        }

        /// <summary>
        /// Shows only the pages ModelPages lists for the model. It also shows Sync only for Ad and
        /// clears Params. A ribbon group is hidden when all its button links are hidden; groups
        /// with no button links stay visible.
        /// </summary>
        private void UpdateMenus(ToolModelCodes code)
        {
            bbSync.Visibility = code == ToolModelCodes.Ad
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            Params.Clear();

            foreach (var item in ribbonControl.Items)
            {
                // Only tagged buttons are page buttons, and each Tag must parse as a Pages member.
                if (!(item is BarButtonItem ribbonButtonItem) || ribbonButtonItem.Tag == null) continue;
                ribbonButtonItem.Visibility = BarItemVisibility.Never;
                ribbonButtonItem.VisibleInSearchMenu = false;
                var page = (PageManager.Pages)Enum.Parse(typeof(PageManager.Pages), $"{ribbonButtonItem.Tag}");
                if (!ModelPages.Any(x => x.Code == code && x.Page == page)) continue;
                ribbonButtonItem.Visibility = BarItemVisibility.Always;
                ribbonButtonItem.VisibleInSearchMenu = true;
            }

            for (var i = 0; i < ribbonControl.Pages.Count; i++)
            {
                var page = ribbonControl.Pages[i];
                if (page == null)
                    continue;
                var ribbonPage = page;
                foreach (RibbonPageGroup group in ribbonPage.Groups)
                {
                    var items = group.ItemLinks.Where(x => x.GetType() == typeof(BarButtonItemLink)).ToList();
                    // For example, the driver group is hidden when both of its buttons are hidden
                    // for the chosen model.
                    group.Visible = items.Count == 0 || items.Any(x => x.Item.Visibility != BarItemVisibility.Never);
                }
            }
        }

        /// <summary>
        /// Shows exactly one of the Advanced and AdvancedPlus buttons: AdvancedPlus when state is
        /// true.
        /// </summary>
        private void UpdateAdvMenus(bool state)
        {
            bbAdvanced.Visibility = state ? BarItemVisibility.Never : BarItemVisibility.Always;
            bbAdvancedPlus.Visibility = state ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Disposes the timers, popups and managers that were created with the components
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code that builds every ribbon item, page, group and status item and takes
        /// captions and images from resources in the current UI culture. It attaches all event
        /// handlers and sets the timer intervals to 1000 ms for scanning and 50 ms for requests.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(FormParaMon));
            ribbonControl = new RibbonControl();
            imgStatus = new ImageCollection(components);
            bbLocalDeviceList = new BarEditItem();
            repLocalDeviceList = new RepositoryItemLookUpEdit();
            bbLocalConnect = new BarButtonItem();
            bbHeaderLocalList = new BarStaticItem();
            bbPerConnect = new BarButtonItem();
            bbPerTarget = new BarEditItem();
            repPerTarget = new RepositoryItemComboBox();
            bbPerOptions = new BarEditItem();
            repPerOptions = new RepositoryItemComboBox();
            bbPerMode = new BarButtonItem();
            popPerMode = new PopupMenu(components);
            bbPerSerial = new BarCheckItem();
            bbPerEthernet = new BarCheckItem();
            bbPerUsb = new BarCheckItem();
            bbPerId = new BarEditItem();
            repPerId = new RepositoryItemSpinEdit();
            bbStatusConnect = new BarButtonItem();
            bbToolType = new BarStaticItem();
            bbToolModel = new BarStaticItem();
            bbToolSerial = new BarStaticItem();
            bbHeaderMode = new BarStaticItem();
            bbXmlMenuMode = new BarEditItem();
            repXmlMode = new RepositoryItemComboBox();
            bbFastening = new BarButtonItem();
            bbInOut = new BarButtonItem();
            bbScrewCount = new BarButtonItem();
            bbAdvanced = new BarButtonItem();
            bbController = new BarButtonItem();
            bbMultiSeq = new BarButtonItem();
            bbModels = new BarButtonItem();
            bbNetwork = new BarButtonItem();
            bbDriver = new BarButtonItem();
            bbBackup = new BarButtonItem();
            bbRestore = new BarButtonItem();
            bbSave = new BarButtonItem();
            bbOpen = new BarButtonItem();
            bbRealTime = new BarButtonItem();
            bbGraph = new BarButtonItem();
            bbError = new BarButtonItem();
            bbRemote = new BarButtonItem();
            bbAutoCustom = new BarButtonItem();
            bbBarcode = new BarButtonItem();
            bbMorBackup = new BarButtonItem();
            bbGraphReal = new BarButtonItem();
            bbStatus = new BarStaticItem();
            bbVersion = new BarStaticItem();
            bbFirmware = new BarButtonItem();
            popFirmware = new PopupMenu(components);
            bbFirmAD = new BarButtonItem();
            bbFirmBM = new BarButtonItem();
            bbFirmBMT = new BarButtonItem();
            bbFirmBPT = new BarButtonItem();
            bbFirmMD = new BarButtonItem();
            bbFirmMDT = new BarButtonItem();
            bbSync = new BarButtonItem();
            bbDriverCal = new BarButtonItem();
            bbXmlUpdate = new BarButtonItem();
            bbAdvancedPlus = new BarButtonItem();
            bbMonitor = new BarStaticItem();
            bbGraphBPT = new BarButtonItem();
            bbGraphAd = new BarButtonItem();
            bbOnline = new BarHeaderItem();
            bbOffline = new BarStaticItem();
            bbRealTimePlus = new BarButtonItem();
            bbToolVersion = new BarStaticItem();
            bbLocalInterface = new BarEditItem();
            repLocalInterface = new RepositoryItemLookUpEdit();
            bbLanguage = new BarButtonItem();
            popLang = new PopupMenu(components);
            bbEnglish = new BarButtonItem();
            bbSpanish = new BarButtonItem();
            bbFrench = new BarButtonItem();
            bbGerman = new BarButtonItem();
            bbCzech = new BarButtonItem();
            rbpSystem = new RibbonPage();
            rbpgLocalConn = new RibbonPageGroup();
            rbpgPerConn = new RibbonPageGroup();
            rbpgXmlMode = new RibbonPageGroup();
            rbpSetting = new RibbonPage();
            rbpgParameter = new RibbonPageGroup();
            rbpgDriver = new RibbonPageGroup();
            rbpgBackup = new RibbonPageGroup();
            rbpMonitor = new RibbonPage();
            rbpgMonitor = new RibbonPageGroup();
            rbpgUtils = new RibbonPageGroup();
            rbpgData = new RibbonPageGroup();
            rbpExtension = new RibbonPage();
            rbpgUpdate = new RibbonPageGroup();
            rbpgManufacturer = new RibbonPageGroup();
            ribbonStatusBar = new RibbonStatusBar();
            dockManager = new DockManager(components);
            tabbedView = new TabbedView(components);
            documentManager = new DocumentManager(components);
            scanTimer = new System.Windows.Forms.Timer(components);
            requestTimer = new System.Windows.Forms.Timer(components);
            ((ISupportInitialize)ribbonControl).BeginInit();
            ((ISupportInitialize)imgStatus).BeginInit();
            ((ISupportInitialize)repLocalDeviceList).BeginInit();
            ((ISupportInitialize)repPerTarget).BeginInit();
            ((ISupportInitialize)repPerOptions).BeginInit();
            ((ISupportInitialize)popPerMode).BeginInit();
            ((ISupportInitialize)repPerId).BeginInit();
            ((ISupportInitialize)repXmlMode).BeginInit();
            ((ISupportInitialize)popFirmware).BeginInit();
            ((ISupportInitialize)repLocalInterface).BeginInit();
            ((ISupportInitialize)popLang).BeginInit();
            ((ISupportInitialize)dockManager).BeginInit();
            ((ISupportInitialize)tabbedView).BeginInit();
            ((ISupportInitialize)documentManager).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl
            // 
            ribbonControl.AutoSizeItems = true;
            ribbonControl.ExpandCollapseItem.Id = 0;
            ribbonControl.Images = imgStatus;
            ribbonControl.Items.AddRange(new BarItem[]
            {
                ribbonControl.ExpandCollapseItem, ribbonControl.SearchEditItem, bbLocalDeviceList, bbLocalConnect,
                bbHeaderLocalList, bbPerConnect, bbPerTarget, bbPerOptions, bbPerMode, bbPerId, bbPerSerial,
                bbPerEthernet, bbPerUsb, bbStatusConnect, bbToolType, bbToolModel, bbToolSerial, bbHeaderMode,
                bbXmlMenuMode, bbFastening, bbInOut, bbScrewCount, bbAdvanced, bbController, bbMultiSeq, bbModels,
                bbNetwork, bbDriver, bbBackup, bbRestore, bbSave, bbOpen, bbRealTime, bbGraph, bbError, bbRemote,
                bbAutoCustom, bbBarcode, bbMorBackup, bbGraphReal, bbStatus, bbVersion, bbFirmware, bbSync,
                bbDriverCal, bbXmlUpdate, bbAdvancedPlus, bbMonitor, bbGraphBPT, bbGraphAd, bbFirmAD, bbFirmBM,
                bbFirmBMT, bbFirmBPT, bbFirmMD, bbFirmMDT, bbOnline, bbOffline, bbRealTimePlus, bbToolVersion,
                bbLocalInterface, bbLanguage, bbEnglish, bbSpanish, bbFrench, bbGerman, bbCzech
            });
            resources.ApplyResources(ribbonControl, "ribbonControl");
            ribbonControl.MaxItemId = 143;
            ribbonControl.MdiMergeStyle = RibbonMdiMergeStyle.Always;
            ribbonControl.Name = "ribbonControl";
            ribbonControl.Pages.AddRange(new RibbonPage[] { rbpSystem, rbpSetting, rbpMonitor, rbpExtension });
            ribbonControl.RepositoryItems.AddRange(new RepositoryItem[]
            {
                repLocalDeviceList, repPerTarget, repPerOptions, repPerId, repXmlMode, repLocalInterface
            });
            ribbonControl.RibbonStyle = RibbonControlStyle.Office2013;
            ribbonControl.ShowApplicationButton = DefaultBoolean.False;
            ribbonControl.StatusBar = ribbonStatusBar;
            ribbonControl.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imgStatus
            // 
            imgStatus.ImageStream = (ImageCollectionStreamer)resources.GetObject("imgStatus.ImageStream");
            imgStatus.Images.SetKeyName(0, "apply_16x16.png");
            imgStatus.Images.SetKeyName(1, "cancel_16x16.png");
            // 
            // bbLocalDeviceList
            // 
            bbLocalDeviceList.Edit = repLocalDeviceList;
            bbLocalDeviceList.EditHeight = 25;
            resources.ApplyResources(bbLocalDeviceList, "bbLocalDeviceList");
            bbLocalDeviceList.Id = 48;
            bbLocalDeviceList.Name = "bbLocalDeviceList";
            // 
            // repLocalDeviceList
            // 
            repLocalDeviceList.Appearance.Options.UseTextOptions = true;
            repLocalDeviceList.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            repLocalDeviceList.AppearanceDropDown.Options.UseTextOptions = true;
            repLocalDeviceList.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Center;
            repLocalDeviceList.AppearanceDropDownHeader.Options.UseTextOptions = true;
            repLocalDeviceList.AppearanceDropDownHeader.TextOptions.HAlignment = HorzAlignment.Center;
            repLocalDeviceList.BestFitMode = BestFitMode.BestFit;
            repLocalDeviceList.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("repLocalDeviceList.Buttons"))
            });
            repLocalDeviceList.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo(resources.GetString("repLocalDeviceList.Columns"), resources.GetString("repLocalDeviceList.Columns1"), (int)resources.GetObject("repLocalDeviceList.Columns2"), (FormatType)resources.GetObject("repLocalDeviceList.Columns3"), resources.GetString("repLocalDeviceList.Columns4"), (bool)resources.GetObject("repLocalDeviceList.Columns5"), (HorzAlignment)resources.GetObject("repLocalDeviceList.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("repLocalDeviceList.Columns7"), (DefaultBoolean)resources.GetObject("repLocalDeviceList.Columns8")),
                new LookUpColumnInfo(resources.GetString("repLocalDeviceList.Columns9"), resources.GetString("repLocalDeviceList.Columns10"), (int)resources.GetObject("repLocalDeviceList.Columns11"), (FormatType)resources.GetObject("repLocalDeviceList.Columns12"), resources.GetString("repLocalDeviceList.Columns13"), (bool)resources.GetObject("repLocalDeviceList.Columns14"), (HorzAlignment)resources.GetObject("repLocalDeviceList.Columns15"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("repLocalDeviceList.Columns16"), (DefaultBoolean)resources.GetObject("repLocalDeviceList.Columns17")),
                new LookUpColumnInfo(resources.GetString("repLocalDeviceList.Columns18"), resources.GetString("repLocalDeviceList.Columns19"), (int)resources.GetObject("repLocalDeviceList.Columns20"), (FormatType)resources.GetObject("repLocalDeviceList.Columns21"), resources.GetString("repLocalDeviceList.Columns22"), (bool)resources.GetObject("repLocalDeviceList.Columns23"), (HorzAlignment)resources.GetObject("repLocalDeviceList.Columns24"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("repLocalDeviceList.Columns25"), (DefaultBoolean)resources.GetObject("repLocalDeviceList.Columns26")),
                new LookUpColumnInfo(resources.GetString("repLocalDeviceList.Columns27"), resources.GetString("repLocalDeviceList.Columns28"), (int)resources.GetObject("repLocalDeviceList.Columns29"), (FormatType)resources.GetObject("repLocalDeviceList.Columns30"), resources.GetString("repLocalDeviceList.Columns31"), (bool)resources.GetObject("repLocalDeviceList.Columns32"), (HorzAlignment)resources.GetObject("repLocalDeviceList.Columns33"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("repLocalDeviceList.Columns34"), (DefaultBoolean)resources.GetObject("repLocalDeviceList.Columns35")),
                new LookUpColumnInfo(resources.GetString("repLocalDeviceList.Columns36"), resources.GetString("repLocalDeviceList.Columns37"), (int)resources.GetObject("repLocalDeviceList.Columns38"), (FormatType)resources.GetObject("repLocalDeviceList.Columns39"), resources.GetString("repLocalDeviceList.Columns40"), (bool)resources.GetObject("repLocalDeviceList.Columns41"), (HorzAlignment)resources.GetObject("repLocalDeviceList.Columns42"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("repLocalDeviceList.Columns43"), (DefaultBoolean)resources.GetObject("repLocalDeviceList.Columns44"))
            });
            repLocalDeviceList.DisplayMember = "Model";
            repLocalDeviceList.DropDownItemHeight = 25;
            repLocalDeviceList.DropDownRows = 5;
            repLocalDeviceList.Name = "repLocalDeviceList";
            resources.ApplyResources(repLocalDeviceList, "repLocalDeviceList");
            repLocalDeviceList.PopupWidth = 420;
            repLocalDeviceList.SortColumnIndex = -1;
            repLocalDeviceList.ValueMember = "Serial";
            repLocalDeviceList.CustomDisplayText += new CustomDisplayTextEventHandler(repDeviceList_CustomDisplayText);
            // 
            // bbLocalConnect
            // 
            resources.ApplyResources(bbLocalConnect, "bbLocalConnect");
            bbLocalConnect.Id = 56;
            bbLocalConnect.ImageOptions.Image = (Image)resources.GetObject("bbLocalConnect.ImageOptions.Image");
            bbLocalConnect.ImageOptions.LargeImage = (Image)resources.GetObject("bbLocalConnect.ImageOptions.LargeImage");
            bbLocalConnect.Name = "bbLocalConnect";
            bbLocalConnect.ItemClick += new ItemClickEventHandler(bbConnect_ItemClick);
            // 
            // bbHeaderLocalList
            // 
            resources.ApplyResources(bbHeaderLocalList, "bbHeaderLocalList");
            bbHeaderLocalList.Id = 57;
            bbHeaderLocalList.ImageOptions.Image = (Image)resources.GetObject("bbHeaderLocalList.ImageOptions.Image");
            bbHeaderLocalList.ImageOptions.LargeImage = (Image)resources.GetObject("bbHeaderLocalList.ImageOptions.LargeImage");
            bbHeaderLocalList.Name = "bbHeaderLocalList";
            bbHeaderLocalList.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // bbPerConnect
            // 
            resources.ApplyResources(bbPerConnect, "bbPerConnect");
            bbPerConnect.Id = 58;
            bbPerConnect.ImageOptions.Image = (Image)resources.GetObject("bbPerConnect.ImageOptions.Image");
            bbPerConnect.ImageOptions.LargeImage = (Image)resources.GetObject("bbPerConnect.ImageOptions.LargeImage");
            bbPerConnect.Name = "bbPerConnect";
            bbPerConnect.ItemClick += new ItemClickEventHandler(bbConnect_ItemClick);
            // 
            // bbPerTarget
            // 
            bbPerTarget.AutoFillWidthInMenu = DefaultBoolean.True;
            resources.ApplyResources(bbPerTarget, "bbPerTarget");
            bbPerTarget.Edit = repPerTarget;
            bbPerTarget.Id = 59;
            bbPerTarget.ImageOptions.Image = (Image)resources.GetObject("bbPerTarget.ImageOptions.Image");
            bbPerTarget.ImageOptions.LargeImage = (Image)resources.GetObject("bbPerTarget.ImageOptions.LargeImage");
            bbPerTarget.Name = "bbPerTarget";
            bbPerTarget.ShowingEditor += new ItemCancelEventHandler(bbTarget_ShowingEditor);
            // 
            // repPerTarget
            // 
            repPerTarget.Appearance.Options.UseTextOptions = true;
            repPerTarget.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            repPerTarget.AppearanceDropDown.Options.UseTextOptions = true;
            repPerTarget.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(repPerTarget, "repPerTarget");
            repPerTarget.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("repPerTarget.Buttons"))
            });
            repPerTarget.DropDownItemHeight = 25;
            repPerTarget.MaxLength = 15;
            repPerTarget.Name = "repPerTarget";
            // 
            // bbPerOptions
            // 
            resources.ApplyResources(bbPerOptions, "bbPerOptions");
            bbPerOptions.Edit = repPerOptions;
            bbPerOptions.Id = 60;
            bbPerOptions.ImageOptions.Image = (Image)resources.GetObject("bbPerOptions.ImageOptions.Image");
            bbPerOptions.ImageOptions.LargeImage = (Image)resources.GetObject("bbPerOptions.ImageOptions.LargeImage");
            bbPerOptions.Name = "bbPerOptions";
            // 
            // repPerOptions
            // 
            repPerOptions.Appearance.Options.UseTextOptions = true;
            repPerOptions.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            repPerOptions.AppearanceDropDown.Options.UseTextOptions = true;
            repPerOptions.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(repPerOptions, "repPerOptions");
            repPerOptions.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("repPerOptions.Buttons"))
            });
            repPerOptions.DropDownItemHeight = 25;
            repPerOptions.MaxLength = 6;
            repPerOptions.Name = "repPerOptions";
            // 
            // bbPerMode
            // 
            bbPerMode.ActAsDropDown = true;
            bbPerMode.ButtonStyle = BarButtonStyle.DropDown;
            resources.ApplyResources(bbPerMode, "bbPerMode");
            bbPerMode.DropDownControl = popPerMode;
            bbPerMode.Id = 61;
            bbPerMode.ImageOptions.Image = (Image)resources.GetObject("bbPerMode.ImageOptions.Image");
            bbPerMode.ImageOptions.LargeImage = (Image)resources.GetObject("bbPerMode.ImageOptions.LargeImage");
            bbPerMode.Name = "bbPerMode";
            // 
            // popPerMode
            // 
            popPerMode.ItemLinks.Add(bbPerSerial);
            popPerMode.ItemLinks.Add(bbPerEthernet);
            popPerMode.ItemLinks.Add(bbPerUsb);
            popPerMode.Name = "popPerMode";
            popPerMode.Ribbon = ribbonControl;
            // 
            // bbPerSerial
            // 
            resources.ApplyResources(bbPerSerial, "bbPerSerial");
            bbPerSerial.GroupIndex = 1;
            bbPerSerial.Id = 63;
            bbPerSerial.Name = "bbPerSerial";
            bbPerSerial.ItemClick += new ItemClickEventHandler(bbMode_ItemClick);
            // 
            // bbPerEthernet
            // 
            resources.ApplyResources(bbPerEthernet, "bbPerEthernet");
            bbPerEthernet.GroupIndex = 1;
            bbPerEthernet.Id = 64;
            bbPerEthernet.Name = "bbPerEthernet";
            bbPerEthernet.ItemClick += new ItemClickEventHandler(bbMode_ItemClick);
            // 
            // bbPerUsb
            // 
            resources.ApplyResources(bbPerUsb, "bbPerUsb");
            bbPerUsb.GroupIndex = 1;
            bbPerUsb.Id = 65;
            bbPerUsb.Name = "bbPerUsb";
            bbPerUsb.ItemClick += new ItemClickEventHandler(bbMode_ItemClick);
            // 
            // bbPerId
            // 
            resources.ApplyResources(bbPerId, "bbPerId");
            bbPerId.Edit = repPerId;
            bbPerId.EditValue = "1";
            bbPerId.Id = 62;
            bbPerId.ImageOptions.Image = (Image)resources.GetObject("bbPerId.ImageOptions.Image");
            bbPerId.ImageOptions.LargeImage = (Image)resources.GetObject("bbPerId.ImageOptions.LargeImage");
            bbPerId.Name = "bbPerId";
            // 
            // repPerId
            // 
            repPerId.Appearance.Options.UseTextOptions = true;
            repPerId.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(repPerId, "repPerId");
            repPerId.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("repPerId.Buttons"))
            });
            repPerId.IsFloatValue = false;
            repPerId.Mask.EditMask = resources.GetString("repPerId.Mask.EditMask");
            repPerId.MaxValue = new decimal(new int[] { 15, 0, 0, 0 });
            repPerId.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            repPerId.Name = "repPerId";
            // 
            // bbStatusConnect
            // 
            resources.ApplyResources(bbStatusConnect, "bbStatusConnect");
            bbStatusConnect.Id = 66;
            bbStatusConnect.ImageOptions.ImageIndex = (int)resources.GetObject("bbStatusConnect.ImageOptions.ImageIndex");
            bbStatusConnect.Name = "bbStatusConnect";
            // 
            // bbToolType
            // 
            resources.ApplyResources(bbToolType, "bbToolType");
            bbToolType.Id = 67;
            bbToolType.Name = "bbToolType";
            // 
            // bbToolModel
            // 
            resources.ApplyResources(bbToolModel, "bbToolModel");
            bbToolModel.Id = 68;
            bbToolModel.Name = "bbToolModel";
            // 
            // bbToolSerial
            // 
            resources.ApplyResources(bbToolSerial, "bbToolSerial");
            bbToolSerial.Id = 69;
            bbToolSerial.Name = "bbToolSerial";
            // 
            // bbHeaderMode
            // 
            resources.ApplyResources(bbHeaderMode, "bbHeaderMode");
            bbHeaderMode.Id = 71;
            bbHeaderMode.ImageOptions.Image = (Image)resources.GetObject("bbHeaderMode.ImageOptions.Image");
            bbHeaderMode.ImageOptions.LargeImage = (Image)resources.GetObject("bbHeaderMode.ImageOptions.LargeImage");
            bbHeaderMode.Name = "bbHeaderMode";
            bbHeaderMode.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // bbXmlMenuMode
            // 
            bbXmlMenuMode.Edit = repXmlMode;
            bbXmlMenuMode.EditHeight = 45;
            bbXmlMenuMode.EditValue = "AD";
            resources.ApplyResources(bbXmlMenuMode, "bbXmlMenuMode");
            bbXmlMenuMode.Id = 72;
            bbXmlMenuMode.Name = "bbXmlMenuMode";
            bbXmlMenuMode.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            bbXmlMenuMode.EditValueChanged += new EventHandler(bbXmlMenuMode_EditValueChanged);
            // 
            // repXmlMode
            // 
            resources.ApplyResources(repXmlMode, "repXmlMode");
            repXmlMode.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("repXmlMode.Buttons"))
            });
            repXmlMode.DropDownItemHeight = 25;
            repXmlMode.DropDownRows = 5;
            repXmlMode.Items.AddRange(new object[]
            {
                resources.GetString("repXmlMode.Items"),
                resources.GetString("repXmlMode.Items1"),
                resources.GetString("repXmlMode.Items2"),
                resources.GetString("repXmlMode.Items3"),
                resources.GetString("repXmlMode.Items4"),
                resources.GetString("repXmlMode.Items5"),
                resources.GetString("repXmlMode.Items6")
            });
            repXmlMode.Name = "repXmlMode";
            repXmlMode.Sorted = true;
            repXmlMode.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // bbFastening
            // 
            resources.ApplyResources(bbFastening, "bbFastening");
            bbFastening.Id = 73;
            bbFastening.ImageOptions.Image = (Image)resources.GetObject("bbFastening.ImageOptions.Image");
            bbFastening.ImageOptions.LargeImage = (Image)resources.GetObject("bbFastening.ImageOptions.LargeImage");
            bbFastening.Name = "bbFastening";
            bbFastening.Tag = "Fastening";
            bbFastening.VisibleInSearchMenu = false;
            bbFastening.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbInOut
            // 
            resources.ApplyResources(bbInOut, "bbInOut");
            bbInOut.Id = 74;
            bbInOut.ImageOptions.Image = (Image)resources.GetObject("bbInOut.ImageOptions.Image");
            bbInOut.ImageOptions.LargeImage = (Image)resources.GetObject("bbInOut.ImageOptions.LargeImage");
            bbInOut.Name = "bbInOut";
            bbInOut.Tag = "InOut";
            bbInOut.VisibleInSearchMenu = false;
            bbInOut.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbScrewCount
            // 
            resources.ApplyResources(bbScrewCount, "bbScrewCount");
            bbScrewCount.Id = 75;
            bbScrewCount.ImageOptions.Image = (Image)resources.GetObject("bbScrewCount.ImageOptions.Image");
            bbScrewCount.ImageOptions.LargeImage = (Image)resources.GetObject("bbScrewCount.ImageOptions.LargeImage");
            bbScrewCount.Name = "bbScrewCount";
            bbScrewCount.Tag = "ScrewCount";
            bbScrewCount.VisibleInSearchMenu = false;
            bbScrewCount.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbAdvanced
            // 
            resources.ApplyResources(bbAdvanced, "bbAdvanced");
            bbAdvanced.Id = 76;
            bbAdvanced.ImageOptions.Image = (Image)resources.GetObject("bbAdvanced.ImageOptions.Image");
            bbAdvanced.ImageOptions.LargeImage = (Image)resources.GetObject("bbAdvanced.ImageOptions.LargeImage");
            bbAdvanced.Name = "bbAdvanced";
            bbAdvanced.Tag = "Advanced";
            bbAdvanced.VisibleInSearchMenu = false;
            bbAdvanced.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbController
            // 
            resources.ApplyResources(bbController, "bbController");
            bbController.Id = 77;
            bbController.ImageOptions.Image = (Image)resources.GetObject("bbController.ImageOptions.Image");
            bbController.ImageOptions.LargeImage = (Image)resources.GetObject("bbController.ImageOptions.LargeImage");
            bbController.Name = "bbController";
            bbController.Tag = "Controller";
            bbController.VisibleInSearchMenu = false;
            bbController.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbMultiSeq
            // 
            resources.ApplyResources(bbMultiSeq, "bbMultiSeq");
            bbMultiSeq.Id = 78;
            bbMultiSeq.ImageOptions.Image = (Image)resources.GetObject("bbMultiSeq.ImageOptions.Image");
            bbMultiSeq.ImageOptions.LargeImage = (Image)resources.GetObject("bbMultiSeq.ImageOptions.LargeImage");
            bbMultiSeq.Name = "bbMultiSeq";
            bbMultiSeq.Tag = "MultiSeq";
            bbMultiSeq.VisibleInSearchMenu = false;
            bbMultiSeq.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbModels
            // 
            resources.ApplyResources(bbModels, "bbModels");
            bbModels.Id = 79;
            bbModels.ImageOptions.Image = (Image)resources.GetObject("bbModels.ImageOptions.Image");
            bbModels.ImageOptions.LargeImage = (Image)resources.GetObject("bbModels.ImageOptions.LargeImage");
            bbModels.Name = "bbModels";
            bbModels.Tag = "Model";
            bbModels.VisibleInSearchMenu = false;
            bbModels.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbNetwork
            // 
            resources.ApplyResources(bbNetwork, "bbNetwork");
            bbNetwork.Id = 80;
            bbNetwork.ImageOptions.Image = (Image)resources.GetObject("bbNetwork.ImageOptions.Image");
            bbNetwork.ImageOptions.LargeImage = (Image)resources.GetObject("bbNetwork.ImageOptions.LargeImage");
            bbNetwork.Name = "bbNetwork";
            bbNetwork.Tag = "Network";
            bbNetwork.VisibleInSearchMenu = false;
            bbNetwork.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbDriver
            // 
            resources.ApplyResources(bbDriver, "bbDriver");
            bbDriver.Id = 81;
            bbDriver.ImageOptions.Image = (Image)resources.GetObject("bbDriver.ImageOptions.Image");
            bbDriver.ImageOptions.LargeImage = (Image)resources.GetObject("bbDriver.ImageOptions.LargeImage");
            bbDriver.Name = "bbDriver";
            bbDriver.Tag = "DriverSet";
            bbDriver.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbBackup
            // 
            resources.ApplyResources(bbBackup, "bbBackup");
            bbBackup.Enabled = false;
            bbBackup.Id = 82;
            bbBackup.ImageOptions.Image = (Image)resources.GetObject("bbBackup.ImageOptions.Image");
            bbBackup.Name = "bbBackup";
            bbBackup.ItemClick += new ItemClickEventHandler(bbFile_ItemClick);
            // 
            // bbRestore
            // 
            resources.ApplyResources(bbRestore, "bbRestore");
            bbRestore.Enabled = false;
            bbRestore.Id = 83;
            bbRestore.ImageOptions.Image = (Image)resources.GetObject("bbRestore.ImageOptions.Image");
            bbRestore.Name = "bbRestore";
            bbRestore.ItemClick += new ItemClickEventHandler(bbFile_ItemClick);
            // 
            // bbSave
            // 
            resources.ApplyResources(bbSave, "bbSave");
            bbSave.Id = 84;
            bbSave.ImageOptions.Image = (Image)resources.GetObject("bbSave.ImageOptions.Image");
            bbSave.Name = "bbSave";
            bbSave.ItemClick += new ItemClickEventHandler(bbFile_ItemClick);
            // 
            // bbOpen
            // 
            resources.ApplyResources(bbOpen, "bbOpen");
            bbOpen.Id = 85;
            bbOpen.ImageOptions.Image = (Image)resources.GetObject("bbOpen.ImageOptions.Image");
            bbOpen.Name = "bbOpen";
            bbOpen.ItemClick += new ItemClickEventHandler(bbFile_ItemClick);
            // 
            // bbRealTime
            // 
            resources.ApplyResources(bbRealTime, "bbRealTime");
            bbRealTime.Id = 86;
            bbRealTime.ImageOptions.Image = (Image)resources.GetObject("bbRealTime.ImageOptions.Image");
            bbRealTime.ImageOptions.LargeImage = (Image)resources.GetObject("bbRealTime.ImageOptions.LargeImage");
            bbRealTime.Name = "bbRealTime";
            bbRealTime.Tag = "RealTime";
            bbRealTime.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbGraph
            // 
            resources.ApplyResources(bbGraph, "bbGraph");
            bbGraph.Id = 87;
            bbGraph.ImageOptions.Image = (Image)resources.GetObject("bbGraph.ImageOptions.Image");
            bbGraph.ImageOptions.LargeImage = (Image)resources.GetObject("bbGraph.ImageOptions.LargeImage");
            bbGraph.Name = "bbGraph";
            bbGraph.Tag = "Graph";
            bbGraph.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbError
            // 
            resources.ApplyResources(bbError, "bbError");
            bbError.Id = 88;
            bbError.ImageOptions.Image = (Image)resources.GetObject("bbError.ImageOptions.Image");
            bbError.ImageOptions.LargeImage = (Image)resources.GetObject("bbError.ImageOptions.LargeImage");
            bbError.Name = "bbError";
            bbError.Tag = "Error";
            bbError.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbRemote
            // 
            resources.ApplyResources(bbRemote, "bbRemote");
            bbRemote.Id = 89;
            bbRemote.ImageOptions.Image = (Image)resources.GetObject("bbRemote.ImageOptions.Image");
            bbRemote.ImageOptions.LargeImage = (Image)resources.GetObject("bbRemote.ImageOptions.LargeImage");
            bbRemote.Name = "bbRemote";
            bbRemote.Tag = "Remote";
            bbRemote.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbAutoCustom
            // 
            resources.ApplyResources(bbAutoCustom, "bbAutoCustom");
            bbAutoCustom.Id = 90;
            bbAutoCustom.ImageOptions.Image = (Image)resources.GetObject("bbAutoCustom.ImageOptions.Image");
            bbAutoCustom.ImageOptions.LargeImage = (Image)resources.GetObject("bbAutoCustom.ImageOptions.LargeImage");
            bbAutoCustom.Name = "bbAutoCustom";
            bbAutoCustom.Tag = "AutoCustomizing";
            bbAutoCustom.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbBarcode
            // 
            resources.ApplyResources(bbBarcode, "bbBarcode");
            bbBarcode.Id = 91;
            bbBarcode.ImageOptions.Image = (Image)resources.GetObject("bbBarcode.ImageOptions.Image");
            bbBarcode.ImageOptions.LargeImage = (Image)resources.GetObject("bbBarcode.ImageOptions.LargeImage");
            bbBarcode.Name = "bbBarcode";
            bbBarcode.Tag = "Barcode";
            bbBarcode.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbMorBackup
            // 
            resources.ApplyResources(bbMorBackup, "bbMorBackup");
            bbMorBackup.Id = 92;
            bbMorBackup.ImageOptions.Image = (Image)resources.GetObject("bbMorBackup.ImageOptions.Image");
            bbMorBackup.ImageOptions.LargeImage = (Image)resources.GetObject("bbMorBackup.ImageOptions.LargeImage");
            bbMorBackup.Name = "bbMorBackup";
            bbMorBackup.Tag = "MorBackup";
            bbMorBackup.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbGraphReal
            // 
            resources.ApplyResources(bbGraphReal, "bbGraphReal");
            bbGraphReal.Id = 93;
            bbGraphReal.ImageOptions.Image = (Image)resources.GetObject("bbGraphReal.ImageOptions.Image");
            bbGraphReal.ImageOptions.LargeImage = (Image)resources.GetObject("bbGraphReal.ImageOptions.LargeImage");
            bbGraphReal.Name = "bbGraphReal";
            bbGraphReal.Tag = "GraphReal";
            bbGraphReal.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbStatus
            // 
            bbStatus.Alignment = BarItemLinkAlignment.Right;
            resources.ApplyResources(bbStatus, "bbStatus");
            bbStatus.Id = 94;
            bbStatus.Name = "bbStatus";
            // 
            // bbVersion
            // 
            bbVersion.Alignment = BarItemLinkAlignment.Right;
            resources.ApplyResources(bbVersion, "bbVersion");
            bbVersion.Id = 95;
            bbVersion.Name = "bbVersion";
            // 
            // bbFirmware
            // 
            bbFirmware.ActAsDropDown = true;
            bbFirmware.ButtonStyle = BarButtonStyle.DropDown;
            resources.ApplyResources(bbFirmware, "bbFirmware");
            bbFirmware.DropDownControl = popFirmware;
            bbFirmware.Id = 96;
            bbFirmware.ImageOptions.Image = (Image)resources.GetObject("bbFirmware.ImageOptions.Image");
            bbFirmware.ImageOptions.LargeImage = (Image)resources.GetObject("bbFirmware.ImageOptions.LargeImage");
            bbFirmware.Name = "bbFirmware";
            // 
            // popFirmware
            // 
            popFirmware.ItemLinks.Add(bbFirmAD);
            popFirmware.ItemLinks.Add(bbFirmBM);
            popFirmware.ItemLinks.Add(bbFirmBMT);
            popFirmware.ItemLinks.Add(bbFirmBPT);
            popFirmware.ItemLinks.Add(bbFirmMD);
            popFirmware.ItemLinks.Add(bbFirmMDT);
            popFirmware.Name = "popFirmware";
            popFirmware.Ribbon = ribbonControl;
            // 
            // bbFirmAD
            // 
            resources.ApplyResources(bbFirmAD, "bbFirmAD");
            bbFirmAD.Id = 114;
            bbFirmAD.Name = "bbFirmAD";
            bbFirmAD.ItemClick += new ItemClickEventHandler(bbFirmware_ItemClick);
            // 
            // bbFirmBM
            // 
            resources.ApplyResources(bbFirmBM, "bbFirmBM");
            bbFirmBM.Id = 115;
            bbFirmBM.Name = "bbFirmBM";
            bbFirmBM.ItemClick += new ItemClickEventHandler(bbFirmware_ItemClick);
            // 
            // bbFirmBMT
            // 
            resources.ApplyResources(bbFirmBMT, "bbFirmBMT");
            bbFirmBMT.Id = 116;
            bbFirmBMT.Name = "bbFirmBMT";
            bbFirmBMT.ItemClick += new ItemClickEventHandler(bbFirmware_ItemClick);
            // 
            // bbFirmBPT
            // 
            resources.ApplyResources(bbFirmBPT, "bbFirmBPT");
            bbFirmBPT.Id = 117;
            bbFirmBPT.Name = "bbFirmBPT";
            bbFirmBPT.ItemClick += new ItemClickEventHandler(bbFirmware_ItemClick);
            // 
            // bbFirmMD
            // 
            resources.ApplyResources(bbFirmMD, "bbFirmMD");
            bbFirmMD.Id = 118;
            bbFirmMD.Name = "bbFirmMD";
            bbFirmMD.ItemClick += new ItemClickEventHandler(bbFirmware_ItemClick);
            // 
            // bbFirmMDT
            // 
            resources.ApplyResources(bbFirmMDT, "bbFirmMDT");
            bbFirmMDT.Id = 119;
            bbFirmMDT.Name = "bbFirmMDT";
            bbFirmMDT.ItemClick += new ItemClickEventHandler(bbFirmware_ItemClick);
            // 
            // bbSync
            // 
            resources.ApplyResources(bbSync, "bbSync");
            bbSync.Id = 97;
            bbSync.ImageOptions.Image = (Image)resources.GetObject("bbSync.ImageOptions.Image");
            bbSync.ImageOptions.LargeImage = (Image)resources.GetObject("bbSync.ImageOptions.LargeImage");
            bbSync.Name = "bbSync";
            bbSync.ItemClick += new ItemClickEventHandler(bbSync_ItemClick);
            // 
            // bbDriverCal
            // 
            resources.ApplyResources(bbDriverCal, "bbDriverCal");
            bbDriverCal.Id = 98;
            bbDriverCal.ImageOptions.Image = (Image)resources.GetObject("bbDriverCal.ImageOptions.Image");
            bbDriverCal.ImageOptions.LargeImage = (Image)resources.GetObject("bbDriverCal.ImageOptions.LargeImage");
            bbDriverCal.Name = "bbDriverCal";
            bbDriverCal.Tag = "DriverCal";
            bbDriverCal.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbXmlUpdate
            // 
            resources.ApplyResources(bbXmlUpdate, "bbXmlUpdate");
            bbXmlUpdate.Id = 99;
            bbXmlUpdate.ImageOptions.Image = (Image)resources.GetObject("bbXmlUpdate.ImageOptions.Image");
            bbXmlUpdate.ImageOptions.LargeImage = (Image)resources.GetObject("bbXmlUpdate.ImageOptions.LargeImage");
            bbXmlUpdate.Name = "bbXmlUpdate";
            bbXmlUpdate.ItemClick += new ItemClickEventHandler(bbXmlUpdate_ItemClick);
            // 
            // bbAdvancedPlus
            // 
            resources.ApplyResources(bbAdvancedPlus, "bbAdvancedPlus");
            bbAdvancedPlus.Id = 100;
            bbAdvancedPlus.ImageOptions.Image = (Image)resources.GetObject("bbAdvancedPlus.ImageOptions.Image");
            bbAdvancedPlus.ImageOptions.LargeImage = (Image)resources.GetObject("bbAdvancedPlus.ImageOptions.LargeImage");
            bbAdvancedPlus.Name = "bbAdvancedPlus";
            bbAdvancedPlus.Tag = "AdvancedPlus";
            bbAdvancedPlus.VisibleInSearchMenu = false;
            bbAdvancedPlus.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbMonitor
            // 
            bbMonitor.Alignment = BarItemLinkAlignment.Right;
            resources.ApplyResources(bbMonitor, "bbMonitor");
            bbMonitor.Id = 103;
            bbMonitor.ImageOptions.Image = (Image)resources.GetObject("bbMonitor.ImageOptions.Image");
            bbMonitor.ItemAppearance.Normal.BackColor = Color.FromArgb(255, 128, 0);
            bbMonitor.ItemAppearance.Normal.Options.UseBackColor = true;
            bbMonitor.Name = "bbMonitor";
            bbMonitor.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            bbMonitor.Visibility = BarItemVisibility.Never;
            // 
            // bbGraphBPT
            // 
            resources.ApplyResources(bbGraphBPT, "bbGraphBPT");
            bbGraphBPT.Id = 104;
            bbGraphBPT.ImageOptions.Image = (Image)resources.GetObject("bbGraphBPT.ImageOptions.Image");
            bbGraphBPT.ImageOptions.LargeImage = (Image)resources.GetObject("bbGraphBPT.ImageOptions.LargeImage");
            bbGraphBPT.Name = "bbGraphBPT";
            bbGraphBPT.Tag = "GraphBpt";
            bbGraphBPT.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbGraphAd
            // 
            resources.ApplyResources(bbGraphAd, "bbGraphAd");
            bbGraphAd.Id = 105;
            bbGraphAd.ImageOptions.Image = (Image)resources.GetObject("bbGraphAd.ImageOptions.Image");
            bbGraphAd.ImageOptions.LargeImage = (Image)resources.GetObject("bbGraphAd.ImageOptions.LargeImage");
            bbGraphAd.Name = "bbGraphAd";
            bbGraphAd.Tag = "GraphAd";
            bbGraphAd.Visibility = BarItemVisibility.Never;
            bbGraphAd.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbOnline
            // 
            resources.ApplyResources(bbOnline, "bbOnline");
            bbOnline.Id = 120;
            bbOnline.Name = "bbOnline";
            // 
            // bbOffline
            // 
            resources.ApplyResources(bbOffline, "bbOffline");
            bbOffline.Id = 122;
            bbOffline.Name = "bbOffline";
            // 
            // bbRealTimePlus
            // 
            resources.ApplyResources(bbRealTimePlus, "bbRealTimePlus");
            bbRealTimePlus.Id = 127;
            bbRealTimePlus.ImageOptions.Image = (Image)resources.GetObject("bbRealTimePlus.ImageOptions.Image");
            bbRealTimePlus.ImageOptions.LargeImage = (Image)resources.GetObject("bbRealTimePlus.ImageOptions.LargeImage");
            bbRealTimePlus.Name = "bbRealTimePlus";
            bbRealTimePlus.Tag = "RealTimePlus";
            bbRealTimePlus.ItemClick += new ItemClickEventHandler(bbItem_ItemClick);
            // 
            // bbToolVersion
            // 
            resources.ApplyResources(bbToolVersion, "bbToolVersion");
            bbToolVersion.Id = 129;
            bbToolVersion.Name = "bbToolVersion";
            // 
            // bbLocalInterface
            // 
            bbLocalInterface.Edit = repLocalInterface;
            resources.ApplyResources(bbLocalInterface, "bbLocalInterface");
            bbLocalInterface.Id = 130;
            bbLocalInterface.Name = "bbLocalInterface";
            bbLocalInterface.EditValueChanged += new EventHandler(bbLocalInterface_EditValueChanged);
            // 
            // repLocalInterface
            // 
            repLocalInterface.Appearance.Options.UseTextOptions = true;
            repLocalInterface.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            repLocalInterface.AppearanceDropDown.Options.UseTextOptions = true;
            repLocalInterface.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Center;
            repLocalInterface.AppearanceDropDownHeader.Options.UseTextOptions = true;
            repLocalInterface.AppearanceDropDownHeader.TextOptions.HAlignment = HorzAlignment.Center;
            repLocalInterface.AppearanceReadOnly.Options.UseTextOptions = true;
            repLocalInterface.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(repLocalInterface, "repLocalInterface");
            repLocalInterface.BestFitMode = BestFitMode.BestFit;
            repLocalInterface.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("repLocalInterface.Buttons"))
            });
            repLocalInterface.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo(resources.GetString("repLocalInterface.Columns"), resources.GetString("repLocalInterface.Columns1"), (int)resources.GetObject("repLocalInterface.Columns2"), (FormatType)resources.GetObject("repLocalInterface.Columns3"), resources.GetString("repLocalInterface.Columns4"), (bool)resources.GetObject("repLocalInterface.Columns5"), (HorzAlignment)resources.GetObject("repLocalInterface.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("repLocalInterface.Columns7"), (DefaultBoolean)resources.GetObject("repLocalInterface.Columns8")),
                new LookUpColumnInfo(resources.GetString("repLocalInterface.Columns9"), resources.GetString("repLocalInterface.Columns10"), (int)resources.GetObject("repLocalInterface.Columns11"), (FormatType)resources.GetObject("repLocalInterface.Columns12"), resources.GetString("repLocalInterface.Columns13"), (bool)resources.GetObject("repLocalInterface.Columns14"), (HorzAlignment)resources.GetObject("repLocalInterface.Columns15"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("repLocalInterface.Columns16"), (DefaultBoolean)resources.GetObject("repLocalInterface.Columns17"))
            });
            repLocalInterface.DisplayMember = "Name";
            repLocalInterface.DropDownItemHeight = 25;
            repLocalInterface.DropDownRows = 5;
            repLocalInterface.Name = "repLocalInterface";
            repLocalInterface.PopupWidth = 420;
            repLocalInterface.ValueMember = "Id";
            // 
            // bbLanguage
            // 
            bbLanguage.ActAsDropDown = true;
            bbLanguage.ButtonStyle = BarButtonStyle.DropDown;
            resources.ApplyResources(bbLanguage, "bbLanguage");
            bbLanguage.DropDownControl = popLang;
            bbLanguage.Id = 131;
            bbLanguage.ImageOptions.Image = (Image)resources.GetObject("bbLanguage.ImageOptions.Image");
            bbLanguage.ImageOptions.LargeImage = (Image)resources.GetObject("bbLanguage.ImageOptions.LargeImage");
            bbLanguage.Name = "bbLanguage";
            // 
            // popLang
            // 
            popLang.ItemLinks.Add(bbEnglish);
            popLang.ItemLinks.Add(bbSpanish);
            popLang.ItemLinks.Add(bbFrench);
            popLang.ItemLinks.Add(bbGerman);
            popLang.ItemLinks.Add(bbCzech);
            popLang.Name = "popLang";
            popLang.Ribbon = ribbonControl;
            // 
            // bbEnglish
            // 
            resources.ApplyResources(bbEnglish, "bbEnglish");
            bbEnglish.Id = 138;
            bbEnglish.Name = "bbEnglish";
            bbEnglish.ItemClick += new ItemClickEventHandler(bbLanguage_ItemClick);
            // 
            // bbSpanish
            // 
            resources.ApplyResources(bbSpanish, "bbSpanish");
            bbSpanish.Id = 139;
            bbSpanish.Name = "bbSpanish";
            bbSpanish.ItemClick += new ItemClickEventHandler(bbLanguage_ItemClick);
            // 
            // bbFrench
            // 
            resources.ApplyResources(bbFrench, "bbFrench");
            bbFrench.Id = 140;
            bbFrench.Name = "bbFrench";
            bbFrench.ItemClick += new ItemClickEventHandler(bbLanguage_ItemClick);
            // 
            // bbGerman
            // 
            resources.ApplyResources(bbGerman, "bbGerman");
            bbGerman.Id = 141;
            bbGerman.Name = "bbGerman";
            bbGerman.ItemClick += new ItemClickEventHandler(bbLanguage_ItemClick);
            // 
            // bbCzech
            // 
            resources.ApplyResources(bbCzech, "bbCzech");
            bbCzech.Id = 142;
            bbCzech.Name = "bbCzech";
            bbCzech.ItemClick += new ItemClickEventHandler(bbLanguage_ItemClick);
            // 
            // rbpSystem
            // 
            rbpSystem.Groups.AddRange(new RibbonPageGroup[] { rbpgLocalConn, rbpgPerConn, rbpgXmlMode });
            rbpSystem.Name = "rbpSystem";
            resources.ApplyResources(rbpSystem, "rbpSystem");
            // 
            // rbpgLocalConn
            // 
            rbpgLocalConn.AllowTextClipping = false;
            rbpgLocalConn.ItemLinks.Add(bbHeaderLocalList, true);
            rbpgLocalConn.ItemLinks.Add(bbLocalInterface);
            rbpgLocalConn.ItemLinks.Add(bbLocalDeviceList);
            rbpgLocalConn.ItemLinks.Add(bbLocalConnect, true);
            rbpgLocalConn.ItemsLayout = RibbonPageGroupItemsLayout.ThreeRows;
            rbpgLocalConn.Name = "rbpgLocalConn";
            resources.ApplyResources(rbpgLocalConn, "rbpgLocalConn");
            // 
            // rbpgPerConn
            // 
            rbpgPerConn.AllowTextClipping = false;
            rbpgPerConn.ItemLinks.Add(bbPerMode, true);
            rbpgPerConn.ItemLinks.Add(bbPerTarget);
            rbpgPerConn.ItemLinks.Add(bbPerOptions);
            rbpgPerConn.ItemLinks.Add(bbPerId);
            rbpgPerConn.ItemLinks.Add(bbPerConnect, true);
            rbpgPerConn.Name = "rbpgPerConn";
            resources.ApplyResources(rbpgPerConn, "rbpgPerConn");
            // 
            // rbpgXmlMode
            // 
            rbpgXmlMode.AllowTextClipping = false;
            rbpgXmlMode.ItemLinks.Add(bbHeaderMode);
            rbpgXmlMode.ItemLinks.Add(bbXmlMenuMode);
            rbpgXmlMode.ItemLinks.Add(bbLanguage, true, "", "", true);
            rbpgXmlMode.Name = "rbpgXmlMode";
            resources.ApplyResources(rbpgXmlMode, "rbpgXmlMode");
            // 
            // rbpSetting
            // 
            rbpSetting.Groups.AddRange(new RibbonPageGroup[] { rbpgParameter, rbpgDriver, rbpgBackup });
            rbpSetting.Name = "rbpSetting";
            resources.ApplyResources(rbpSetting, "rbpSetting");
            // 
            // rbpgParameter
            // 
            rbpgParameter.AllowTextClipping = false;
            rbpgParameter.ItemLinks.Add(bbFastening);
            rbpgParameter.ItemLinks.Add(bbInOut);
            rbpgParameter.ItemLinks.Add(bbScrewCount);
            rbpgParameter.ItemLinks.Add(bbAdvanced);
            rbpgParameter.ItemLinks.Add(bbAdvancedPlus);
            rbpgParameter.ItemLinks.Add(bbController);
            rbpgParameter.ItemLinks.Add(bbMultiSeq);
            rbpgParameter.ItemLinks.Add(bbModels);
            rbpgParameter.ItemLinks.Add(bbNetwork);
            rbpgParameter.Name = "rbpgParameter";
            resources.ApplyResources(rbpgParameter, "rbpgParameter");
            // 
            // rbpgDriver
            // 
            rbpgDriver.AllowTextClipping = false;
            rbpgDriver.ItemLinks.Add(bbDriver);
            rbpgDriver.ItemLinks.Add(bbDriverCal);
            rbpgDriver.Name = "rbpgDriver";
            resources.ApplyResources(rbpgDriver, "rbpgDriver");
            // 
            // rbpgBackup
            // 
            rbpgBackup.AllowTextClipping = false;
            rbpgBackup.ItemLinks.Add(bbOnline);
            rbpgBackup.ItemLinks.Add(bbBackup);
            rbpgBackup.ItemLinks.Add(bbRestore);
            rbpgBackup.ItemLinks.Add(bbOffline, true);
            rbpgBackup.ItemLinks.Add(bbSave);
            rbpgBackup.ItemLinks.Add(bbOpen);
            rbpgBackup.ItemsLayout = RibbonPageGroupItemsLayout.ThreeRows;
            rbpgBackup.Name = "rbpgBackup";
            resources.ApplyResources(rbpgBackup, "rbpgBackup");
            // 
            // rbpMonitor
            // 
            rbpMonitor.Groups.AddRange(new RibbonPageGroup[] { rbpgMonitor, rbpgUtils, rbpgData });
            rbpMonitor.Name = "rbpMonitor";
            resources.ApplyResources(rbpMonitor, "rbpMonitor");
            // 
            // rbpgMonitor
            // 
            rbpgMonitor.AllowTextClipping = false;
            rbpgMonitor.ItemLinks.Add(bbRealTime);
            rbpgMonitor.ItemLinks.Add(bbRealTimePlus);
            rbpgMonitor.ItemLinks.Add(bbGraph);
            rbpgMonitor.ItemLinks.Add(bbGraphBPT);
            rbpgMonitor.ItemLinks.Add(bbGraphReal);
            rbpgMonitor.ItemLinks.Add(bbGraphAd);
            rbpgMonitor.ItemLinks.Add(bbError);
            rbpgMonitor.Name = "rbpgMonitor";
            resources.ApplyResources(rbpgMonitor, "rbpgMonitor");
            // 
            // rbpgUtils
            // 
            rbpgUtils.AllowTextClipping = false;
            rbpgUtils.ItemLinks.Add(bbRemote);
            rbpgUtils.ItemLinks.Add(bbAutoCustom);
            rbpgUtils.ItemLinks.Add(bbBarcode);
            rbpgUtils.Name = "rbpgUtils";
            resources.ApplyResources(rbpgUtils, "rbpgUtils");
            // 
            // rbpgData
            // 
            rbpgData.AllowTextClipping = false;
            rbpgData.ItemLinks.Add(bbMorBackup);
            rbpgData.Name = "rbpgData";
            resources.ApplyResources(rbpgData, "rbpgData");
            // 
            // rbpExtension
            // 
            rbpExtension.Groups.AddRange(new RibbonPageGroup[] { rbpgUpdate, rbpgManufacturer });
            rbpExtension.Name = "rbpExtension";
            resources.ApplyResources(rbpExtension, "rbpExtension");
            // 
            // rbpgUpdate
            // 
            rbpgUpdate.AllowTextClipping = false;
            rbpgUpdate.ItemLinks.Add(bbFirmware);
            rbpgUpdate.ItemLinks.Add(bbXmlUpdate);
            rbpgUpdate.Name = "rbpgUpdate";
            resources.ApplyResources(rbpgUpdate, "rbpgUpdate");
            // 
            // rbpgManufacturer
            // 
            rbpgManufacturer.AllowTextClipping = false;
            rbpgManufacturer.ItemLinks.Add(bbSync);
            rbpgManufacturer.Name = "rbpgManufacturer";
            resources.ApplyResources(rbpgManufacturer, "rbpgManufacturer");
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.ItemLinks.Add(bbStatusConnect);
            ribbonStatusBar.ItemLinks.Add(bbToolType);
            ribbonStatusBar.ItemLinks.Add(bbToolModel);
            ribbonStatusBar.ItemLinks.Add(bbToolSerial);
            ribbonStatusBar.ItemLinks.Add(bbMonitor);
            ribbonStatusBar.ItemLinks.Add(bbStatus, true);
            ribbonStatusBar.ItemLinks.Add(bbVersion);
            ribbonStatusBar.ItemLinks.Add(bbToolVersion);
            resources.ApplyResources(ribbonStatusBar, "ribbonStatusBar");
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbonControl;
            // 
            // dockManager
            // 
            dockManager.Form = this;
            dockManager.TopZIndexControls.AddRange(new string[]
            {
                "DevExpress.XtraBars.BarDockControl",
                "DevExpress.XtraBars.StandaloneBarDockControl",
                "System.Windows.Forms.StatusBar",
                "System.Windows.Forms.MenuStrip",
                "System.Windows.Forms.StatusStrip",
                "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonControl",
                "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
                "DevExpress.XtraBars.Navigation.TileNavPane"
            });
            // 
            // tabbedView
            // 
            tabbedView.EnableFreeLayoutMode = DefaultBoolean.True;
            tabbedView.DocumentActivated += new DocumentEventHandler(tabbedView_DocumentActivated);
            tabbedView.DocumentClosing += new DocumentCancelEventHandler(tabbedView_DocumentClosing);
            // 
            // documentManager
            // 
            documentManager.ContainerControl = this;
            documentManager.RibbonAndBarsMergeStyle = RibbonAndBarsMergeStyle.Always;
            documentManager.View = tabbedView;
            documentManager.ViewCollection.AddRange(new BaseView[] { tabbedView });
            // 
            // scanTimer
            // 
            scanTimer.Interval = 1000;
            scanTimer.Tick += new EventHandler(scanTimer_Tick);
            // 
            // requestTimer
            // 
            requestTimer.Interval = 50;
            requestTimer.Tick += new EventHandler(requestTimer_Tick);
            // 
            // FormParaMon
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbonControl);
            IconOptions.Icon = (Icon)resources.GetObject("FormParaMon.IconOptions.Icon");
            Name = "FormParaMon";
            Ribbon = ribbonControl;
            StatusBar = ribbonStatusBar;
            FormClosing += new FormClosingEventHandler(FormParaMon_FormClosing);
            Load += new EventHandler(FormParaMon_Load);
            ((ISupportInitialize)ribbonControl).EndInit();
            ((ISupportInitialize)imgStatus).EndInit();
            ((ISupportInitialize)repLocalDeviceList).EndInit();
            ((ISupportInitialize)repPerTarget).EndInit();
            ((ISupportInitialize)repPerOptions).EndInit();
            ((ISupportInitialize)popPerMode).EndInit();
            ((ISupportInitialize)repPerId).EndInit();
            ((ISupportInitialize)repXmlMode).EndInit();
            ((ISupportInitialize)popFirmware).EndInit();
            ((ISupportInitialize)repLocalInterface).EndInit();
            ((ISupportInitialize)popLang).EndInit();
            ((ISupportInitialize)dockManager).EndInit();
            ((ISupportInitialize)tabbedView).EndInit();
            ((ISupportInitialize)documentManager).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Settings of a manual connection, filled when connecting. ClearInfo resets them to None,
        /// an empty target and zero values after a disconnect.
        /// </summary>
        private class ConnectionInfo
        {
            public CommType Type { get; set; }

            public string Target { get; set; }

            public int Option { get; set; }

            public byte Id { get; set; }

            public void ClearInfo()
            {
                Type = CommType.None;
                Target = string.Empty;
                Option = 0;
                Id = 0;
            }
        }

        /// <summary>
        /// Tool identity read from an opened CSV file. The defaults match the placeholder captions,
        /// and the values stay until another file is opened.
        /// </summary>
        private class OfflineToolInfo
        {
            public string ToolName { get; set; } = Msg.Unknown;

            public string ToolVersion { get; set; } = "v0.00.0";

            public string ToolSerial { get; set; } = "0000000000";
        }

        /// <summary>
        /// Mutable address/value pair. Value changes when a page edits a parameter while offline.
        /// </summary>
        public class ParamItem
        {
            public ParamItem(int addr, int value)
            {
                Address = addr;
                Value = value;
            }

            public int Address { get; set; }

            public int Value { get; set; }
        }

        /// <summary>
        /// Transfer states advanced by requestTimer_Tick. Backup runs BackupStart, Backup, then
        /// optionally BarcodeStart and Barcode per slot, then BackupComplete; restore runs
        /// RestoreStart, Restore, RestoreComplete. Every timeout or failure returns to None.
        /// </summary>
        private enum WorkTypes
        {
            None,
            BackupStart,
            Backup,
            BackupComplete,
            BarcodeStart,
            Barcode,
            RestoreStart,
            Restore,
            RestoreComplete,
        }
    }
}
