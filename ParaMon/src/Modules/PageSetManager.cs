/*
 * Hosts the device settings pages and moves setting groups between the screen and the HCommPro
 * connection. The host form first supplies the connection, the revision array and the tool list
 * through the Update methods. The Load handler creates the list items, fills the combo boxes and
 * binds the grids. RequestValues then asks the device for the setting group that belongs to the
 * visible page. The reply arrives through UpdateValue with a message id, which copies the decoded
 * values into the bound items or editors on the UI thread while IsUpdate is raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;
using HCommPro;
using HCommPro.Info;
using static HCommPro.Manager.SetManager;
using ParaMon.Forms;
using ParaMon.Manager;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;
using Encoding = System.Text.Encoding;

namespace ParaMon.Modules;

public partial class PageSetManager : DevExpress.XtraEditors.XtraUserControl, IModule, IProX
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.Navigation.NavigationFrame navFrame;
    private DevExpress.XtraBars.Navigation.NavigationPage pageInput;
    private DevExpress.XtraBars.Navigation.NavigationPage pageOperation;
    private DevExpress.XtraBars.Navigation.NavigationPage pageOutput;
    private DevExpress.XtraBars.Navigation.NavigationPage pageLog;
    private DevExpress.XtraBars.Navigation.NavigationPage pageBarcode;
    private DevExpress.XtraBars.Navigation.NavigationPage pageNetwork;
    private DevExpress.XtraBars.Navigation.NavigationPage pageShare;
    private DevExpress.XtraBars.Navigation.NavigationPage pageSound;
    private DevExpress.XtraVerticalGrid.VGridControl gcOperation;
    private DevExpress.XtraVerticalGrid.VGridControl gcInput;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow carInputHeader;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput1;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput2;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput3;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput4;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput5;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput6;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput7;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput8;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput9;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput10;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput11;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput12;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput13;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput14;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput15;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInput16;
    private DevExpress.XtraEditors.GroupControl gcLogMode;
    private DevExpress.XtraEditors.RadioGroup rbLogMode;
    private DevExpress.XtraEditors.GroupControl gcLogOptions;
    private DevExpress.XtraEditors.TextEdit tbNetSsid;
    private DevExpress.XtraEditors.TextEdit tbNetPassword;
    private DevExpress.XtraEditors.RadioGroup tbNetBand;
    private DevExpress.XtraEditors.RadioGroup tbNetCountry;
    private DevExpress.XtraEditors.RadioGroup tbNetChannelMode;
    private DevExpress.XtraEditors.ComboBoxEdit tbNetChannel;
    private DevExpress.XtraEditors.TextEdit tbSoundOk;
    private DevExpress.XtraEditors.TextEdit tbSoundTap;
    private DevExpress.XtraEditors.TextEdit tbSoundEtc;
    private DevExpress.XtraEditors.TextEdit tbSoundNg;
    private DevExpress.XtraEditors.SimpleButton btSoundOk;
    private DevExpress.XtraEditors.SimpleButton btSoundTap;
    private DevExpress.XtraEditors.SimpleButton btSoundEtc;
    private DevExpress.XtraEditors.SimpleButton btSoundNg;
    private DevExpress.XtraEditors.SimpleButton btNetSet;
    private DevExpress.XtraBars.Navigation.NavigationPage pageImport;
    private DevExpress.XtraGrid.GridControl gcToolList;
    private DevExpress.XtraGrid.Views.Grid.GridView gvToolList;
    private DevExpress.XtraGrid.Columns.GridColumn colBarToolIndex;
    private DevExpress.XtraGrid.Columns.GridColumn colBarToolStatus;
    private DevExpress.XtraGrid.Columns.GridColumn colBarToolName;
    private DevExpress.XtraGrid.Columns.GridColumn colBarToolSerial;
    private DevExpress.XtraGrid.Columns.GridColumn colBarToolModel;
    private DevExpress.XtraGrid.Columns.GridColumn colBarToolVersion;
    private DevExpress.XtraGrid.Columns.GridColumn colBarToolIp;
    private DevExpress.XtraGrid.Columns.GridColumn colBarToolPort;
    private DevExpress.XtraGrid.Columns.GridColumn colBarToolMac;
    private DevExpress.XtraGrid.GridControl gcBarcodeList;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBarcodeList;
    private DevExpress.XtraGrid.Columns.GridColumn colBarIndex;
    private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
    private DevExpress.XtraGrid.Columns.GridColumn colBarFrom;
    private DevExpress.XtraGrid.Columns.GridColumn colBarTo;
    private DevExpress.XtraGrid.Columns.GridColumn colBarPreset;
    private DevExpress.XtraEditors.CheckEdit tbBarcodeEnable;
    private DevExpress.XtraEditors.SimpleButton btBarcodeUp;
    private DevExpress.XtraEditors.SimpleButton btBarcodeDown;
    private DevExpress.XtraEditors.SimpleButton btBarcodeEdit;
    private DevExpress.XtraEditors.SimpleButton btBarcodeAdd;
    private DevExpress.XtraEditors.ButtonEdit tbImportFile;
    private DevExpress.XtraEditors.SimpleButton btImportCancel;
    private DevExpress.XtraEditors.SimpleButton btImportBarcode;
    private DevExpress.XtraEditors.CheckEdit tbImportAllTools;
    private DevExpress.XtraGrid.GridControl gcBarcodeImportList;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBarcode;
    private DevExpress.XtraGrid.Columns.GridColumn colImportIndex;
    private DevExpress.XtraGrid.Columns.GridColumn colImportCode;
    private DevExpress.XtraGrid.Columns.GridColumn colImportFrom;
    private DevExpress.XtraGrid.Columns.GridColumn colImportTo;
    private DevExpress.XtraGrid.Columns.GridColumn colImportPreset;
    private DevExpress.XtraEditors.LabelControl lbImportToolName;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBarcode;
    private DevExpress.XtraEditors.GroupControl gcLogGraph;
    private DevExpress.XtraEditors.RadioGroup rbLogGraph;
    private DevExpress.XtraEditors.ComboBoxEdit cbLogChannel1;
    private DevExpress.XtraEditors.ComboBoxEdit cbLogChannel2;
    private DevExpress.XtraEditors.ComboBoxEdit cbLogSampling;
    private DevExpress.XtraEditors.SeparatorControl sepLogGraph;
    private DevExpress.XtraEditors.SimpleButton btLogDefault;
    private DevExpress.XtraEditors.SimpleButton btLogReleaseAll;
    private DevExpress.XtraEditors.SimpleButton btLogSelectAll;
    private DevExpress.XtraEditors.CheckedListBoxControl cbLogOptions;
    private DevExpress.XtraEditors.SimpleButton tbShareAction;
    private DevExpress.XtraEditors.TextEdit tbShareFtpPass;
    private DevExpress.XtraEditors.TextEdit tbShareFtpUser;
    private DevExpress.XtraEditors.RadioGroup tbShareFtp;
    private DevExpress.XtraEditors.SpinEdit tbShareModbusPort;
    private DevExpress.XtraEditors.RadioGroup tbShareModbus;
    private DevExpress.XtraEditors.SpinEdit tbShareServerPort;
    private DevExpress.XtraEditors.RadioGroup tbShareServer;
    private DevExpress.XtraEditors.SpinEdit tbShareClientPort;
    private DevExpress.XtraEditors.TextEdit tbShareClientIp;
    private DevExpress.XtraEditors.RadioGroup tbShareClient;
    private DevExpress.XtraEditors.GroupControl gcRemoteJob;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.SpinEdit tbShareBackupPort;
    private DevExpress.XtraEditors.TextEdit tbShareBackupIp;
    private DevExpress.XtraEditors.RadioGroup tbShareBackup;
    private DevExpress.XtraEditors.SpinEdit tbShareJobPort;
    private DevExpress.XtraEditors.RadioGroup tbShareJob;
    private DevExpress.XtraBars.PopupMenu popDelete;
    private DevExpress.XtraBars.BarButtonItem bbBarcodeDeleteAll;
    private DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem bbBarcodeImport;
    private DevExpress.XtraBars.BarButtonItem bbBarcodeExport;
    private DevExpress.XtraBars.PopupMenu popBarcode;
    private DevExpress.XtraEditors.DropDownButton btBarcode;
    private DevExpress.XtraEditors.DropDownButton btBarcodeDelete;
    private DevExpress.XtraGrid.GridControl gcOutput;
    private DevExpress.XtraGrid.Views.Grid.GridView gvOutput;
    private DevExpress.XtraGrid.Columns.GridColumn colOutNo;
    private DevExpress.XtraGrid.Columns.GridColumn colOutType;
    private DevExpress.XtraGrid.Columns.GridColumn colOutTime;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repOutputDuration;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repOutputDisable;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow catOperHeader1;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperMode;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperScrewDirection;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperScrewUnit;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperJobSelectionType;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperBarcodeInterface;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperBarcodeJobRunning;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperReTightFail;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow catOperHeader2;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperationModeOnBoot;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperEnableBackupManager;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperEnableBitSocketTray;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperLoadLogOfTheDayOnTime;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperJobNameOnBoot;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperBitSocketTray;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow catOperHeader3;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperSkipWithoutPass;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperBackWithoutPassword;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperResetWithoutPassword;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperDisplayReset;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperJobselectWithoutPassword;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperReTighteningWithoutPassword;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperAutomaticRestart;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperJobStatus;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperEnableIoTool;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperIoToolName;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow catOperHeader4;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperFasteningOkPort;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperFasteningNgPort;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow catOperHeader5;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperPreset1Port;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperPreset2Port;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperPreset3Port;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperLockPort;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperAutoStepForward;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOperSkipByStep;

    /// <summary>
    /// Connection supplied by UpdateHComm; RequestValues and the message handler both dereference
    /// it, so it has to be set before either of them runs.
    /// </summary>
    private HCommPro.HCommPro HComm { get; set; }

    /// <summary>
    /// Bound to gcToolList in Load; UpdateTools refills this same instance rather than replacing
    /// it, so the binding stays attached.
    /// </summary>
    private List<ToolInfo> MemberTools { get; } = new List<ToolInfo>();

    /// <summary>
    /// Holds exactly one OperationSet, added in Load and bound to the vertical grid gcOperation;
    /// the operation message handler always writes into element 0.
    /// </summary>
    private BindingList<OperationSet> OperationItems { get; } = new BindingList<OperationSet>();

    /// <summary>
    /// Sixteen input words, zero-filled in Load; gcInput is bound to a one-element list that wraps
    /// this list, so the vertical grid shows a single record.
    /// </summary>
    private List<int> InputItems { get; } = new List<int>();

    /// <summary>
    /// Sixteen output entries numbered 1 to 16 in Load; the input/output message handler overwrites
    /// their Type and Duration by position.
    /// </summary>
    private List<OutputItem> OutputItems { get; } = new List<OutputItem>();

    /// <summary>
    /// Bound to gcBarcodeList in Load.
    /// </summary>
    private List<SetBarcodeInfo> BarcodeItems { get; } = new List<SetBarcodeInfo>();

    /// <summary>
    /// Bound to gcBarcodeImportList in Load.
    /// </summary>
    private List<SetBarcodeInfo> ImportBarcodeItems { get; } = new List<SetBarcodeInfo>();

    /// <summary>
    /// Raised for the duration of programmatic writes into editors, both when device values are
    /// applied in UpdateValue and when Load selects default log choices, then lowered again.
    /// </summary>
    private bool IsUpdate { get; set; }

    /// <summary>
    /// Revision per setting group, taken from the main form; RequestValues reads entries 0, 1, 2,
    /// 4, 5, 6 and 7, so the array needs at least eight entries before a request is made.
    /// </summary>
    private ushort[] SetRevision { get; set; }

    public PageSetManager()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Write-only; changing the selected navigation page also changes which setting group
    /// RequestValues asks for.
    /// </summary>
    public int Page
    {
        set
        {
            this.navFrame.SelectedPageIndex = value;
        }
    }

    public ChangedValueDelegate ChangedValue { get; set; }

    public AvailablePage.PageTypes Type => AvailablePage.PageTypes.SetManager;

    public bool Activate { get; set; }

    public void UpdateXml(XmlCommon xml)
    {
    }

    public void UpdateValue(int addr, int count, int[] values)
    {
    }

    /// <summary>
    /// Must run before RequestValues, which indexes this array on every request.
    /// </summary>
    public void UpdateParentForm(FormMain form)
    {
        SetRevision = form.SetRevision;
    }

    public void UpdateHComm(HCommPro.HCommPro comm)
    {
        HComm = comm;
    }

    /// <summary>
    /// Skips the refresh when the counts match and each current tool compares equal to the incoming
    /// tool with the same serial. For example, two tools with unchanged serials and data return
    /// early and the grid is not redrawn. If any tool differs, the whole list is cleared and
    /// refilled from the incoming list. The grid is refreshed by hand because List&lt;T&gt; raises
    /// no change notifications.
    /// </summary>
    public void UpdateTools(List<ToolInfo> member)
    {
        if (MemberTools.Count == member.Count && MemberTools.All(toolInfo => toolInfo.Compare(member.Find(info => info.Serial == toolInfo.Serial))))
        {
            return;
        }

        MemberTools.Clear();
        MemberTools.AddRange(member);
        this.gcToolList.RefreshDataSource();
    }

    /// <summary>
    /// Applies a decoded setting message to the page. The message id picks which group is copied,
    /// and rev is passed on to the operation item and also decides which operation rows are shown.
    /// </summary>
    public void UpdateValue(MessageIdTypes id, byte[] values, int rev)
    {
        // Only calls from a thread other than the UI thread go on; a call made on the UI thread
        // returns without applying anything.
        if (!this.InvokeRequired)
        {
            return;
        }

        // Invoke runs the delegate on the UI thread and blocks the caller until it finishes, so
        // the bound lists are only touched on that thread.
        this.Invoke(new EventHandler(delegate
        {
            // Stays raised until the end of the delegate, so every editor write in each case below
            // happens while it is true.
            IsUpdate = true;

            switch (id)
            {
                case MessageIdTypes.SetOperationHciMonitoring:
                    // Copies the operation values already held by HComm.Set into the single bound
                    // item, together with the message revision.
                    OperationItems[0].SetValues(HComm.Set.Operation.GetValues().ToArray(), rev);

                    // With revision 1, the IO tool categories expand and their rows are enabled to
                    // match EnableIoTool. With any other revision, the IO tool rows, both IO tool
                    // categories and the auto step forward and skip-by-step rows are hidden.
                    if (rev == 1)
                    {
                        this.catOperHeader4.Expanded = OperationItems[0].EnableIoTool;
                        this.catOperHeader5.Expanded = OperationItems[0].EnableIoTool;
                        this.rowOperIoToolName.Enabled = OperationItems[0].EnableIoTool;
                        this.rowOperFasteningOkPort.Enabled = OperationItems[0].EnableIoTool;
                        this.rowOperFasteningNgPort.Enabled = OperationItems[0].EnableIoTool;
                        this.rowOperPreset1Port.Enabled = OperationItems[0].EnableIoTool;
                        this.rowOperPreset2Port.Enabled = OperationItems[0].EnableIoTool;
                        this.rowOperPreset3Port.Enabled = OperationItems[0].EnableIoTool;
                        this.rowOperLockPort.Enabled = OperationItems[0].EnableIoTool;
                    }
                    else
                    {
                        this.catOperHeader4.Visible = false;
                        this.catOperHeader5.Visible = false;
                        this.rowOperEnableIoTool.Visible = false;
                        this.rowOperIoToolName.Visible = false;
                        this.rowOperFasteningOkPort.Visible = false;
                        this.rowOperFasteningNgPort.Visible = false;
                        this.rowOperPreset1Port.Visible = false;
                        this.rowOperPreset2Port.Visible = false;
                        this.rowOperPreset3Port.Visible = false;
                        this.rowOperLockPort.Visible = false;
                        this.rowOperAutoStepForward.Visible = false;
                        this.rowOperSkipByStep.Visible = false;
                    }

                    this.gcOperation.RefreshDataSource();
                    break;
                case MessageIdTypes.SetInputOutput:
                    // Decoding runs only when the payload is exactly the input set plus the output
                    // set; any other length leaves the grids untouched.
                    if (values.Length == InputSet.Size + OutputSet.Size)
                    {
                        // Each input is a big-endian 16-bit word taken from bytes 2i and 2i+1. For
                        // example, input 0 with bytes 0x01 and 0x2C gives 0x012C, which is 300.
                        for (var i = 0; i < 16; i++)
                        {
                            InputItems[i] = (values[i * 2] << 8) | values[i * 2 + 1];
                        }

                        // Output types start at word 16 and durations at word 32. Output 0
                        // therefore takes its type from bytes 32 and 33 and its duration from
                        // bytes 64 and 65, both big-endian.
                        for (var i = 0; i < 16; i++)
                        {
                            OutputItems[i].Type = (values[(16 + i) * 2] << 8) | values[(16 + i) * 2 + 1];
                            OutputItems[i].Duration = (values[(32 + i) * 2] << 8) | values[(32 + i) * 2 + 1];
                        }

                        // Both grids are bound to plain lists, so they only show the new values
                        // after an explicit refresh.
                        this.gcInput.RefreshDataSource();
                        this.gcOutput.RefreshDataSource();
                    }

                    break;
                case MessageIdTypes.SetFileLog:
                    // Each boolean maps to radio index 1 when true and 0 when false. The enum
                    // values are used directly as combo indexes, which relies on Load having
                    // filled the combos in enum order.
                    rbLogGraph.SelectedIndex = HComm.Set.Log.Graph ? 1 : 0;
                    cbLogChannel1.SelectedIndex = (int)HComm.Set.Log.Channel1;
                    cbLogChannel2.SelectedIndex = (int)HComm.Set.Log.Channel2;
                    cbLogSampling.SelectedIndex = (int)HComm.Set.Log.Sampling;
                    rbLogMode.SelectedIndex = HComm.Set.Log.Storage ? 1 : 0;

                    // Option i is read from payload byte i+1, so byte 0 is skipped. Only a byte
                    // equal to 1 checks the option. The payload must hold at least one byte more
                    // than there are LogTypes options.
                    for (var i = 0; i < cbLogOptions.Items.Count; i++)
                    {
                        cbLogOptions.Items[i].CheckState = values[i + 1] == 1 ? CheckState.Checked : CheckState.Unchecked;
                    }

                    break;
                case MessageIdTypes.SetBarcode:
                    // Only payload byte 1 is read here; a value of 1 checks the box and anything
                    // else clears it.
                    this.tbBarcodeEnable.CheckState = values[1] == 1 ? CheckState.Checked : CheckState.Unchecked;
                    break;
                case MessageIdTypes.SetNetwork:
                    this.tbNetSsid.Text = HComm.Set.Network.Ssid;
                    this.tbNetPassword.Text = HComm.Set.Network.Password;
                    this.tbNetBand.SelectedIndex = HComm.Set.Network.BandType;
                    this.tbNetCountry.SelectedIndex = HComm.Set.Network.Country;
                    this.tbNetChannelMode.SelectedIndex = HComm.Set.Network.ChannelSelection;
                    // The channel is selected by finding ChannelNo among the combo items; if it is
                    // not present, IndexOf returns -1.
                    this.tbNetChannel.SelectedIndex = this.tbNetChannel.Properties.Items.IndexOf(HComm.Set.Network.ChannelNo);
                    break;
                case MessageIdTypes.SetShare:
                    // The share switches follow the same convention: enabled selects radio index
                    // 1, disabled selects 0.
                    this.tbShareFtp.SelectedIndex = HComm.Set.Share.FtpEnable ? 1 : 0;
                    this.tbShareFtpUser.Text = HComm.Set.Share.FtpUserName;
                    this.tbShareFtpPass.Text = HComm.Set.Share.FtpPassword;
                    this.tbShareBackup.SelectedIndex = HComm.Set.Share.ForwardEnable ? 1 : 0;
                    this.tbShareBackupIp.Text = HComm.Set.Share.ForwardIp;
                    this.tbShareBackupPort.Value = HComm.Set.Share.ForwardPort;
                    this.tbShareModbus.SelectedIndex = HComm.Set.Share.ProxyEnable ? 1 : 0;
                    this.tbShareModbusPort.Value = HComm.Set.Share.ProxyPort;
                    this.tbShareClient.SelectedIndex = HComm.Set.Share.ClientEnable ? 1 : 0;
                    this.tbShareClientIp.Text = HComm.Set.Share.ClientServerIp;
                    this.tbShareClientPort.Value = HComm.Set.Share.ClientPort;
                    this.tbShareServer.SelectedIndex = HComm.Set.Share.ServerEnable ? 1 : 0;
                    this.tbShareServerPort.Value = HComm.Set.Share.ServerPort;
                    this.tbShareJob.SelectedIndex = HComm.Set.Share.RemoteJobEnable ? 1 : 0;
                    this.tbShareJobPort.Value = HComm.Set.Share.RemoteJobPort;
                    break;
                case MessageIdTypes.SetSound:
                    this.tbSoundOk.Text = HComm.Set.Sound.OkName;
                    this.tbSoundNg.Text = HComm.Set.Sound.NgName;
                    this.tbSoundEtc.Text = HComm.Set.Sound.EtcName;
                    this.tbSoundTap.Text = HComm.Set.Sound.TapName;
                    break;
            }

            IsUpdate = false;
        }));
    }

    /// <summary>
    /// Sends one request, or two for the first pages, for the setting group of the visible page,
    /// each tagged with that group's stored revision. Nothing is sent while disconnected, and page
    /// indexes above 7 send nothing.
    /// </summary>
    public void RequestValues(int index = -1)
    {
        if (!HComm.IsConnected)
        {
            return;
        }

        switch (this.navFrame.SelectedPageIndex)
        {
            // Pages 0 to 2 share the operation and input/output groups, so both requests go out
            // using revisions 0 and 1.
            case 0 or 1 or 2:
                HComm.RequestMessage(MessageIdTypes.SetOperationHciMonitoringRequest, true, SetRevision[0]);
                HComm.RequestMessage(MessageIdTypes.SetInputOutputRequest, true, SetRevision[1]);
                break;
            case 3:
                HComm.RequestMessage(MessageIdTypes.SetFileLogRequest, true, SetRevision[2]);
                break;
            case 4:
                // The barcode request needs an entry index, so the default of -1 sends nothing.
                // The index travels as a single byte, so the cast keeps only the low eight bits;
                // for example, 256 would be sent as 0.
                if (index >= 0)
                {
                    HComm.RequestMessage(MessageIdTypes.SetBarcodeRequest, new byte[] { (byte)index }, true, SetRevision[4]);
                }

                break;
            case 5:
                HComm.RequestMessage(MessageIdTypes.SetNetworkRequest, true, SetRevision[5]);
                break;
            case 6:
                HComm.RequestMessage(MessageIdTypes.SetShareRequest, true, SetRevision[6]);
                break;
            case 7:
                HComm.RequestMessage(MessageIdTypes.SetSoundRequest, true, SetRevision[7]);
                break;
        }
    }

    /// <summary>
    /// Creates the fixed item counts that UpdateValue indexes (one operation item, sixteen inputs,
    /// sixteen outputs) and then binds the grids. A message applied before this has run would index
    /// empty lists.
    /// </summary>
    private void PageSetManager_Load(object sender, EventArgs e)
    {
        this.OperationItems.Add(new OperationSet());

        this.InputItems.AddRange(new int[16]);

        for (var i = 0; i < 16; i++)
        {
            this.OutputItems.Add(new OutputItem { No = i + 1 });
        }

        // Output type choices are limited to enum values below 9. Distinct removes repeated
        // numeric values that Enum.GetValues returns when names share a value. The choices are
        // shown through their display names using the Description member.
        this.colOutType.ColumnEdit = new ListItemLookUpEdit(Enum.GetValues(typeof(OutputSet.OutputTypes)).Cast<OutputSet.OutputTypes>().Distinct().Where(output => (int)output < 9).Select(output => output.GetDisplayFromEnum()).ToList(), "Description");

        var list = Enum.GetValues(typeof(LogSet.GraphTypes)).Cast<LogSet.GraphTypes>().Select(x => x.GetDisplayFromEnum()).ToList();
        this.cbLogChannel1.Properties.Items.AddRange(list);
        // Channel 2 gets every graph type except the last one. For example, five graph types give
        // channel 2 the first four, and the same enum indexes still line up for both combos.
        this.cbLogChannel2.Properties.Items.AddRange(list.Take(list.Count - 1).ToList());

        // Sampling choices use the enum descriptions, in enum order, matching the direct index
        // used when a log message is applied.
        var sampling = Enum.GetValues(typeof(LogSet.SamplingTypes)).Cast<LogSet.SamplingTypes>().Select(x => x.GetDescFromEnum()).ToList();
        this.cbLogSampling.Properties.Items.AddRange(sampling);

        // The number of options added here sets how many payload bytes the log message handler
        // reads.
        this.cbLogOptions.AddEnum<LogSet.LogTypes>();

        this.gcToolList.DataSource = this.MemberTools;
        this.gcOperation.DataSource = this.OperationItems;
        this.gcInput.DataSource = new List<List<int>>{ this.InputItems };
        this.gcOutput.DataSource = this.OutputItems;
        this.gcBarcodeList.DataSource = this.BarcodeItems;
        this.gcBarcodeImportList.DataSource = this.ImportBarcodeItems;

        // The default selections are made while IsUpdate is raised: channel 1 on its second entry,
        // and channel 2 and sampling on their first entries.
        this.IsUpdate = true;
        this.cbLogChannel1.SelectedIndex = 1;
        this.cbLogChannel2.SelectedIndex = 0;
        this.cbLogSampling.SelectedIndex = 0;
        this.IsUpdate = false;
    }
}
