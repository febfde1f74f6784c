/*
 * Builds the main ribbon window that connects to an MD or AD family driver over serial, Ethernet
 * or USB, and hosts a settings or monitoring page for it. The constructor applies the configured
 * culture before any control is built. The communication object, the message queue that wraps it
 * and the keep-alive timer are created lazily through properties, so the first read of MsgQueue
 * also creates Comm. Every 500 ms the timer queues a keep-alive request and counts ticks toward a
 * timeout that starts reconnect attempts. Load builds the page list and restores the saved device
 * choice; closing asks for confirmation, shuts down the queue and then the connection, and saves
 * the device index.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ParaMon
{
    public partial class ParaMon : RibbonForm
    {
        #region Constrain
        // MD 최대 Model No는 999, AD는 Bolt에 따라 다름 (전역 정보 저장 고려한 값 입니다. Model No를 전역에서 관리 하지 않는다면 더 확장가능)
        // 기본 값 변동 없을 시에만 MIN_BASE_NO, MAX_BASE_NO는 10의 배수로만 B/D-LINE에서 전역 변수 저장 해야함
        private const int MIN_BASE_NO = 1000;
        private const int MAX_BASE_NO = 2000;
        #endregion

        #region Member Variable
        /// <summary>
        /// Field initializers run before the constructor body, so the SQLite file ParaMon.db under
        /// the user's application-data folder, in a subfolder named after the product, is opened
        /// when the form is constructed. The login form receives a command created from that open
        /// connection.
        /// </summary>
        private Forms.FormLogin FLogin = new Forms.FormLogin(new System.Data.SQLite.SQLiteConnection($"Data source={System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, "ParaMon.db")};Version=3").OpenAndReturn().CreateCommand());
        /// <summary>
        /// Backing fields for the lazy Comm and MsgQueue properties. The closing handler checks
        /// these fields directly so that it does not create objects just to dispose of them.
        /// </summary>
        private Communication _Comm = null;
        private MsgQueueManager _MsgQueue = null;
        private System.Windows.Forms.Timer _KeepAliveTimer = null;
        /// <summary>
        /// Backing field for KeepAliveState. Write through the property so the status-bar item
        /// stays in step with it.
        /// </summary>
        private bool _KeepAliveState = false;
        #endregion

        #region Controls
        /// <summary>
        /// The fields from here to the end of the region are set by InitializeComponent, which the
        /// constructor calls once the culture is in place.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbcMenu;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultSkin;
        private DevExpress.XtraBars.BarButtonItem rbbtLogin;
        private DevExpress.XtraBars.BarButtonItem rbbtLanguage;
        private DevExpress.XtraBars.BarButtonItem rbbtDriverControl;
        private DevExpress.XtraBars.BarButtonItem btLogin;
        private DevExpress.XtraBars.BarButtonItem btDriverSettings;
        private DevExpress.XtraBars.BarButtonItem btMacAddr;
        private DevExpress.XtraBars.BarButtonItem btConFirmDown;
        private DevExpress.XtraBars.BarButtonItem btHelp;
        private DevExpress.XtraBars.BarButtonItem btInformation;
        private DevExpress.XtraBars.BarButtonItem btExit;
        private DevExpress.XtraBars.BarButtonItem btFullWindow;
        private DevExpress.XtraBars.BarButtonItem btLanguage;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpSystem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgSetup;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpMonitoring;
        private DevExpress.XtraBars.BarButtonItem btFasteningSettings;
        private DevExpress.XtraBars.BarButtonItem btIOSettings;
        private DevExpress.XtraBars.BarButtonItem btScrewCountSettings;
        private DevExpress.XtraBars.BarButtonItem btAdvancedSettings;
        private DevExpress.XtraBars.BarButtonItem btControllerSettings;
        private DevExpress.XtraBars.BarButtonItem btNetworkSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgConSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgBackup;
        private DevExpress.XtraBars.BarButtonItem btMultiSequenceSettings;
        private DevExpress.XtraBars.BarButtonItem btBackup;
        private DevExpress.XtraBars.BarButtonItem btRestore;
        private DevExpress.XtraBars.BarButtonItem btRealTime;
        private DevExpress.XtraBars.BarButtonItem btGraphMonitoring;
        private DevExpress.XtraBars.BarButtonItem btDriverMonitoring;
        private DevExpress.XtraBars.BarButtonItem btErrorHistory;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpgMonitoring;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar barStatus;
        /// <summary>
        /// Status-bar item that shows the link state. KeepAliveState and the keep-alive timeout
        /// path set its caption and its image index: 0 connected, 1 retrying, 2 given up.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barConnectionItem;
        private DevExpress.XtraBars.PopupMenu popStatusBarConnectedMenu;
        private DevExpress.XtraBars.BarButtonItem btSerialConnect;
        private DevExpress.XtraBars.BarButtonItem btEthernetConnect;
        private DevExpress.XtraTab.XtraTabControl tbNavBar;
        private DevExpress.XtraTab.XtraTabPage tabInformation;
        private DevExpress.XtraTab.XtraTabPage tabConnection;
        /// <summary>
        /// Transport selector. Its item texts are compared literally in SelectedIndexChanged and
        /// Closed, and its item order matters, because indexes 0 and 1 are handled as one group
        /// there.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbDeviceList;
        private DevExpress.Utils.ImageCollection igConnection;
        /// <summary>
        /// Journal list on the status bar. Its caption shows the number of entries, and the
        /// keep-alive timeout appends an entry to it.
        /// </summary>
        private DevExpress.XtraBars.BarListItem barLogHistory;
        private DevExpress.XtraEditors.TextEdit tbEquipVersion;
        private DevExpress.XtraEditors.TextEdit tbEquipModel;
        private DevExpress.XtraEditors.TextEdit tbDriverSerial;
        private DevExpress.XtraEditors.TextEdit tbDriverModel;
        private DevExpress.XtraEditors.TextEdit tbSystemVersion;
        private DevExpress.XtraEditors.TextEdit tbReleaseDate;
        /// <summary>
        /// Connect and disconnect button. The keep-alive tick calls its click handler directly to
        /// reconnect.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btConnectControl;
        private DevExpress.Utils.ImageCollection igConnectionLarge;
        private DevExpress.XtraBars.RibbonGalleryBarItem igConnectionState;
        private DevExpress.XtraEditors.PanelControl panelContainer;
        private DevExpress.XtraBars.PopupMenu popLanguageMenu;
        private DevExpress.XtraBars.BarButtonItem barLangEnglish;
        private DevExpress.XtraBars.BarButtonItem barLangFrench;
        private DevExpress.XtraBars.BarButtonItem barLangKorea;
        private DevExpress.XtraBars.BarButtonItem btProcessCapability;
        private DevExpress.XtraBars.BarButtonItem barLogClear;
        private DevExpress.XtraEditors.GroupControl gcUsbSettings;
        private DevExpress.XtraEditors.SimpleButton btRefreashUsbList;
        private DevExpress.XtraEditors.ComboBoxEdit cbUsbDeviceList;
        private DevExpress.XtraEditors.GroupControl gcEthSettings;
        private DevExpress.XtraEditors.SpinEdit spinEthPort;
        private DevExpress.XtraEditors.TextEdit tbIpAddress;
        private DevExpress.XtraEditors.GroupControl gcSerialSettings;
        private DevExpress.XtraEditors.SimpleButton btRefreash;
        private DevExpress.XtraEditors.SpinEdit spinSerialID;
        private DevExpress.XtraEditors.ComboBoxEdit cbBaudRate;
        private DevExpress.XtraEditors.ComboBoxEdit cbPortName;
        private DevExpress.XtraEditors.SpinEdit spinUsbID;
        private DevExpress.XtraBars.BarButtonItem btModelSetting;
        private DevExpress.XtraBars.BarButtonItem btADSyncMor;
        private DevExpress.XtraBars.BarButtonItem btAutoCustom;
        private DevExpress.XtraBars.BarButtonItem btSettingOpen;
        private DevExpress.XtraBars.BarButtonItem btSettingSave;
        private DevExpress.XtraBars.Alerter.AlertControl alertMessage;
        private DevExpress.XtraBars.BarButtonItem barLangDeutsch;
        #endregion

        #region Constructor
        /// <summary>
        /// Sets the thread culture from the "Language" app setting before InitializeComponent, so
        /// localized images and strings load in that language.
        /// </summary>
        public ParaMon()
        {
            // 프로그램에서 초기 세팅한 언어로 관련 Image, String을 읽어 오기 위한 코드
            CultureInfo c = null;
            // A missing setting returns null, and the else branch then falls back to en-US.
            string nationalValue = AppConfiguration.GetAppConfig("Language");
            if (nationalValue != null)
            {
                switch (nationalValue)
                {
                    // Each supported language name maps to one culture, and both CurrentCulture
                    // and CurrentUICulture are set, so number and date formatting follow the UI
                    // language.
                    case "한국어": c = new CultureInfo("ko-KR"); Thread.CurrentThread.CurrentCulture = c; Thread.CurrentThread.CurrentUICulture = c; break;
                    case "French": c = new CultureInfo("fr-FR"); Thread.CurrentThread.CurrentCulture = c; Thread.CurrentThread.CurrentUICulture = c; break;
                    case "English": c = new CultureInfo("en-US"); Thread.CurrentThread.CurrentCulture = c; Thread.CurrentThread.CurrentUICulture = c; break;
                    case "Deutsch": c = new CultureInfo("de-DE"); Thread.CurrentThread.CurrentCulture = c; Thread.CurrentThread.CurrentUICulture = c; break;
                    // Any unrecognized stored value falls back to en-US, the same as a missing
                    // setting.
                    default: c = new CultureInfo("en-US"); Thread.CurrentThread.CurrentCulture = c; Thread.CurrentThread.CurrentUICulture = c; break;
                }
            }
            else
            {
                c = new CultureInfo("en-US");
                Thread.CurrentThread.CurrentCulture = c;
                Thread.CurrentThread.CurrentUICulture = c;
            }

            if (c != null)
            {
                // The resource classes look strings up with their own Culture property. Setting it
                // makes captions and messages follow the chosen language even when they are read
                // from another thread.
                Resources.MD_MsgResources.Culture = c;
                Resources.MD_CaptionResources.Culture = c;
            }

            // Must come after the culture is set, or the designer resources would load in the
            // system default language.
            InitializeComponent();
        }
        #endregion

        #region System Variable Property
        /// <summary>
        /// Write-only. The assigned value is ignored, and assigning anything just refreshes the
        /// version and release-date boxes.
        /// </summary>
        private string VersionAndDate
        {
            set
            {
                tbSystemVersion.Text = string.Format(
                    "v{0}.{1}{2}.{3}",
                    Assembly.GetExecutingAssembly().GetName().Version.Major,
                    Assembly.GetExecutingAssembly().GetName().Version.Minor,
                    Assembly.GetExecutingAssembly().GetName().Version.Build,
                    Assembly.GetExecutingAssembly().GetName().Version.MinorRevision
                    );
                // release date는 필요한 날짜에 수동으로 업데이트 해나간다.
                tbReleaseDate.Text = "2019.06.20";
            }
        }

        /// <summary>
        /// Creates the Communication object on first access and subscribes Comm_DataNotification
        /// exactly once, at creation. Later reads return the same instance.
        /// </summary>
        public Communication Comm
        {
            get
            {
                if (this._Comm == null)
                {
                    this._Comm = new Communication();
                    this._Comm.DataNotification += this.Comm_DataNotification;
                }
                return this._Comm;
            }
        }

        /// <summary>
        /// Write-only UI switch for the connection state. True locks the device list, so the
        /// transport cannot change while a connection is open. False unlocks it and hides Backup
        /// and Restore. True does not show Backup or Restore again.
        /// </summary>
        private bool CommState
        {
            set
            {
                if (value)
                {
                    btConnectControl.Text = Resources.MD_CaptionResources.DisConnect;
                    btConnectControl.ImageIndex = 1;
                    cbDeviceList.Enabled = false;
                }
                else
                {
                    btConnectControl.Text = Resources.MD_CaptionResources.Connect;
                    btConnectControl.ImageIndex = 0;
                    cbDeviceList.Enabled = true;
                    btBackup.Visibility = BarItemVisibility.Never;
                    btRestore.Visibility = BarItemVisibility.Never;
                }
            }
        }

        private bool ParamOffMode { get; set; }
        private List<int> ParamTemprary { get; set; }

        private Modules.FormMacAddr MacForm { get; set; }

        /// <summary>
        /// The queue is built around Comm, so the first access here also creates the Communication
        /// object if it does not exist yet.
        /// </summary>
        private MsgQueueManager MsgQueue
        {
            get
            {
                if (this._MsgQueue == null)
                {
                    this._MsgQueue = new MsgQueueManager(this.Comm);
                }
                return this._MsgQueue;
            }
        }

        /// <summary>
        /// This is a WinForms timer, so Tick runs on the UI thread and the handler can change
        /// controls directly. It is created stopped, with a 500 ms interval.
        /// </summary>
        private System.Windows.Forms.Timer KeepAliveTimer
        {
            get
            {
                if (this._KeepAliveTimer == null)
                {
                    this._KeepAliveTimer = new System.Windows.Forms.Timer();
                    this._KeepAliveTimer.Interval = 500;
                    this._KeepAliveTimer.Tick += this.KeepAliveTimer_Tick;
                }
                return this._KeepAliveTimer;
            }
        }

        private int KeepAliveCheckCount { get; set; }
        private int KeepAliveRetryCount { get; set; }
        private int LogStringCount { get; set; }

        /// <summary>
        /// Setting true shows Connected and resets the retry count. Setting false shows the
        /// DisConnected caption with the current retry count in brackets.
        /// </summary>
        private bool KeepAliveState
        {
            get
            {
                return this._KeepAliveState;
            }
            set
            {
                if (value)
                {
                    barConnectionItem.Caption = Resources.MD_CaptionResources.Connected;
                    barConnectionItem.ImageIndex = 0;
                    this.KeepAliveRetryCount = 0;
                }
                else
                {
                    barConnectionItem.Caption = string.Format("{0}: ({1})", Resources.MD_CaptionResources.DisConnected, KeepAliveRetryCount);
                    barConnectionItem.ImageIndex = 1;
                }
                this._KeepAliveState = value;
            }
        }

        /// <summary>
        /// While true, the tick handler stops queuing keep-alive requests but keeps counting ticks
        /// toward the timeout.
        /// </summary>
        private bool KeepAliveMorState { get; set; }

        /// <summary>
        /// Turns keep-alive requests on or off without stopping the timer.
        /// </summary>
        private void KeepAliveTimerCon(bool isFlag)
        {
            this.KeepAliveMorState = isFlag;
        }

        /// <summary>
        /// Runs every 500 ms. It queues a keep-alive request when the line is idle, and unless a
        /// backup is running it counts ticks and starts the reconnect or give-up sequence once the
        /// count passes its limit.
        /// </summary>
        private void KeepAliveTimer_Tick(Object sender, EventArgs e)
        {
            // Monitoring 화면에서 송신 하지 말것
            if (this.MsgQueue.CountQueue() == 0 && !KeepAliveMorState)
            {
                // Sent only when the queue is empty, so keep-alive requests do not pile up behind
                // pending messages. The request is addressed to the currently selected slave ID.
                this.MsgQueue.EnQueue(new SendMessage()
                {
                    MsgId = this.Comm.SelectedSlaveID,
                    MsgCmd = (int)MESSAGE_CMD_CODE.KEEPALIVE_REQUEST,
                });
            }

            // While a backup runs, no timeout is counted, so a long transfer cannot trigger a
            // reconnect.
            if (!this.IsBackupFlag)
            {
                // The check uses post-increment, so the old value is compared. Starting from 0,
                // ticks 1 to 6 pass, and tick 7 (old value 6) fires, which is about 3.5 s at 500
                // ms.
                if (this.KeepAliveCheckCount++ > 5)
                {
                    this.KeepAliveCheckCount = 0;
                    // Set to false before the retry count is incremented, so the caption shows the
                    // previous count. With a retry count of 2, the caption reads "(2)" and the
                    // count then becomes 3.
                    this.KeepAliveState = false;
                    // Pending messages are dropped so the reconnect starts with an empty queue.
                    this.MsgQueue.ClearQueue();
                    btConnectControl_Click(this, null);
                    // The connect handler is called a second time for retries 1 to 4. On the fifth
                    // timeout the count is reset and the user is asked whether to retry.
                    if (++this.KeepAliveRetryCount < 5)
                    {
                        btConnectControl_Click(this, null);
                    }
                    else
                    {
                        this.KeepAliveRetryCount = 0;
                        if (XtraMessageBox.Show(Resources.MD_MsgResources.Connect_FailedMsg, Resources.MD_MsgResources.Connect_FailedCaption, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Retry)
                        {
                            // 연결 한번더 시도 Keep
                            btConnectControl_Click(this, null);
                            // Returning here skips the journal entry below, so a manual retry is
                            // not logged as a failure.
                            return;
                        }
                        else
                        {
                            // 연결 실패 초기화
                            this.KeepAliveTimer.Stop();
                            this.MsgQueue.StopManaging();
                            // The button and device list are brought in line with the actual
                            // connection state after giving up.
                            this.CommState = this.Comm.IsConnected;
                            this.KeepAliveState = false;
                            // Must follow the KeepAliveState assignment above. It replaces that
                            // setter's image and counted caption with the plain given-up state,
                            // image 2.
                            barConnectionItem.ImageIndex = 2;
                            barConnectionItem.Caption = Resources.MD_CaptionResources.DisConnected;
                            tbDriverModel.Text = string.Empty;
                            tbDriverSerial.Text = string.Empty;
                            tbEquipModel.Text = string.Empty;
                            tbEquipVersion.Text = string.Empty;
                            tbNavBar.SelectedTabPage = tabConnection;// 탭 강제 변경
                            btBackup.Visibility = BarItemVisibility.Never;
                            btRestore.Visibility = BarItemVisibility.Never;
                        }
                    }
                    // Adds a journal entry and refreshes the caption count. LogStringCount keeps
                    // that count in step with the list.
                    this.barLogHistory.Strings.Add(string.Format("ATTENTION: {0}", Resources.MD_MsgResources.Connect_FailedState));
                    this.barLogHistory.Caption = string.Format("{0}: {1}", Resources.MD_CaptionResources.Journal, this.barLogHistory.Strings.Count);
                    this.LogStringCount = this.barLogHistory.Strings.Count;
                }
            }
        }
        #endregion

        #region Back Up & Restore
        /// <summary>
        /// Read by the keep-alive tick to suspend timeout handling while it is set.
        /// </summary>
        private bool IsBackupFlag { get; set; }

        public int RestoreLineCount { get; set; }

        private List<int> BackupArray { get; set; }
        #endregion

        /// <summary>
        /// Pairs a key of the form "MD:&lt;page&gt;" or "AD:&lt;page&gt;" with its user control.
        /// The key prefix selects the device family.
        /// </summary>
        private List<KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>> PageList { get; set; }

        #region 초기 실행
        /// <summary>
        /// Builds every page control up front, opens Graph Monitoring on the Monitoring ribbon
        /// page, restores the last transport choice and fills the port lists.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // 버전 정보
            this.VersionAndDate = "Update";

            // 등록 되어 있는 Page 리스트 초기화
            PageList = new List<KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>>(16);
            // 15 MD pages follow, and then the same 15 page names with the AD prefix, for 30
            // entries.
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Fastening Settings", new Modules.MD.UCSettingFastening()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:I/O Settings", new Modules.MD.UCSettingInOut()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Screw Count Settings", new Modules.MD.UCSettingScrewCount()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Advanced Function Settings", new Modules.MD.UCAdvancedFunction()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Controller Settings", new Modules.MD.UCSettingController()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Model Settings", new Modules.MD.UCSettingModel()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Network Settings", new Modules.MD.UCSettingNetwork()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Multi Sequence Settings", new Modules.MD.UCSettingMS()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Real-Time Monitoring", new Modules.MD.UCMonitorRealTime()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Graph Monitoring", new Modules.MD.UCMonitorGraph()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Process Capability Analysis", new Modules.MD.UCMonitorProcessCapability()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Auto Custom", new Modules.MD.UCAutoCustom()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Error History", new Modules.MD.UCErrorHistory()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Driver Control", new Modules.MD.UCDriverControl()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("MD:Driver Setting", new Modules.MD.UCDriverSetting()));

            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Fastening Settings", new Modules.AD.UCSettingFastening()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:I/O Settings", new Modules.AD.UCSettingInOut()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Screw Count Settings", new Modules.AD.UCSettingScrewCount()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Advanced Function Settings", new Modules.AD.UCAdvancedFunction()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Controller Settings", new Modules.AD.UCSettingController()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Model Settings", new Modules.AD.UCSettingModel()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Network Settings", new Modules.AD.UCSettingNetwork()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Multi Sequence Settings", new Modules.AD.UCSettingMS()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Real-Time Monitoring", new Modules.AD.UCMonitorRealTime()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Graph Monitoring", new Modules.AD.UCMonitorGraph()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Process Capability Analysis", new Modules.AD.UCMonitorProcessCapability()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Auto Custom", new Modules.AD.UCAutoCustom()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Error History", new Modules.AD.UCErrorHistory()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Driver Control", new Modules.AD.UCDriverControl()));
            PageList.Add(new KeyValuePair<string, DevExpress.XtraEditors.XtraUserControl>("AD:Driver Setting", new Modules.AD.UCDriverSetting()));

            // Ribbon 메뉴 Event 생성
            rbcMenu.SelectedPage = rbpMonitoring;
            // Passes btGraphMonitoring as the clicked item, as if that button had been pressed, so
            // the window opens on the graph monitoring page.
            this.Page_Changed(this, new ItemClickEventArgs(btGraphMonitoring, null));                           

            // Convert.ToInt32 returns 0 for a null string, so with no saved "Device" setting the
            // first transport is selected. A non-numeric stored value throws FormatException.
            cbDeviceList.SelectedIndex = Convert.ToInt32(AppConfiguration.GetAppConfig("Device"));
            // Both handlers are invoked directly with null arguments, which they do not read.
            // Closed normally fires only when the dropdown closes, so the family colour would
            // otherwise not be applied to the restored choice.
            this.cbDeviceList_SelectedIndexChanged(this, null);
            this.cbDeviceList_Closed(this, null);

            // Serial Combobox 설정
            btRefreash_Click(btRefreash, null); 
            // The same refresh handler is called once with each refresh button as sender, filling
            // the serial and USB lists at start-up.
            btRefreash_Click(btRefreashUsbList, null);
        }

        /// <summary>
        /// Anything other than Yes cancels closing. On Yes, the queue is stopped before the
        /// connection is closed, so nothing is sent over a closed link, and the device index is
        /// saved for the next start.
        /// </summary>
        private void MainForm_Closing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show(Resources.MD_MsgResources.ExitMsg, Resources.MD_MsgResources.ExitCaption, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
            else
            {
                // Checking the backing fields avoids the lazy properties creating a queue or
                // connection only to dispose of it.
                if (this._MsgQueue != null)
                {
                    this.MsgQueue.StopManaging();
                    this.MsgQueue.ClearQueue();
                    this.MsgQueue.Dispose();
                }

                if (this._Comm != null)
                {
                    this.Comm.CloseComm();
                    this.Comm.Dispose();
                }

                // The setting is added the first time and updated afterwards. An index of -1 is
                // saved when nothing is selected.
                if (AppConfiguration.GetAppConfig("Device") == null)
                {
                    AppConfiguration.AddAppConfig("Device", this.cbDeviceList.SelectedIndex.ToString());
                }
                else
                {
                    AppConfiguration.SetAppConfig("Device", this.cbDeviceList.SelectedIndex.ToString());
                }
            }
        }

        /// <summary>
        /// Shows only the settings group for the chosen transport and docks it at the top. It then
        /// switches the default baud index and ribbon buttons by index group.
        /// </summary>
        private void  cbDeviceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 (no selection) leaves the panels and buttons unchanged.
            if (cbDeviceList.SelectedIndex < 0) return;

            switch (cbDeviceList.SelectedItem.ToString())
            {
                case "SERIAL (MD)":
                case "SERIAL (AD)":
                    this.gcSerialSettings.Dock = DockStyle.Top;
                    this.gcSerialSettings.Visible = true;
                    this.gcEthSettings.Visible = false;
                    this.gcUsbSettings.Visible = false;
                    break;
                case "ETHERNET (MD)":
                    this.gcEthSettings.Dock = DockStyle.Top;
                    this.gcSerialSettings.Visible = false;
                    this.gcEthSettings.Visible = true;
                    this.gcUsbSettings.Visible = false;
                    break;
                case "USB (AD)":
                    this.gcUsbSettings.Dock = DockStyle.Top;
                    this.gcSerialSettings.Visible = false;
                    this.gcEthSettings.Visible = false;
                    this.gcUsbSettings.Visible = true;
                    break;
            }
            // Serial, Ethernet, USB중 Idx는 cbDeviceList 정의대로 이기 때문에 Usb이면 기본값만 변경
            if (cbDeviceList.SelectedIndex < 2)
            {
                this.cbBaudRate.SelectedIndex = 4;
                this.btNetworkSettings.Visibility = BarItemVisibility.Always;
                this.btADSyncMor.Visibility = BarItemVisibility.Never;
                // MAC Address is shown only if Driver Settings is already visible. In the other
                // branch it is always hidden.
                if (btDriverSettings.Visibility == BarItemVisibility.Always)
                {
                    this.btMacAddr.Visibility = BarItemVisibility.Always;
                }
            }
            else
            {
                this.cbBaudRate.SelectedIndex = 3;
                this.btNetworkSettings.Visibility = BarItemVisibility.Never;
                this.btADSyncMor.Visibility = BarItemVisibility.Always;
                this.btMacAddr.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Colours the selector text by device family: MD entries CadetBlue, AD entries
        /// MediumVioletRed. Any other text leaves the colour as it was.
        /// </summary>
        private void cbDeviceList_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            switch(cbDeviceList.EditValue.ToString())
            {
                case "SERIAL (MD)":
                case "ETHERNET (MD)":
                    this.cbDeviceList.Properties.Appearance.ForeColor = Color.CadetBlue;
                    break;
                case "SERIAL (AD)":
                case "USB (AD)":
                    this.cbDeviceList.Properties.Appearance.ForeColor = Color.MediumVioletRed;
                    break;
            }
        }
        #endregion

    }
}
