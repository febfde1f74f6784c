/*
 * Handles ribbon page clicks, connection changes and parameter edits for the main form.
 * OnItemClick finds the page whose Tag matches the clicked item and, the first time it is docked,
 * prepares it by page type. It then docks the page, wires OnChangedValue as its edit callback and
 * loads its XML definitions. After that it activates the page and feeds it values. OnChangedValue
 * sends page edits to HComm when that link is connected, else to HPro, else into the cached
 * WorkState parameters. OnChangedConnection updates the UI on the form's thread and resets all
 * tool-related state on disconnect.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using HCommPro.Info;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Caption = ParaMon.Localization.Caption.Caption;
using Message = ParaMon.Localization.Message.Message;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ToolModelCodes = ParaMon.Manager.ModelManager.ToolModelCodes;
using AvailablePage = ParaMon.Manager.PageManager.AvailablePage;
using ValueItem = ParaMon.Manager.ParamManager.Item.ValueItem;
using Item = ParaMon.Manager.TreeManager.Item;
using XmlCommon = ParaMon.Manager.XmlManager.XmlCommon;
using XmlPageTypes = ParaMon.Manager.XmlManager.XmlCommon.XmlPageTypes;
using ParaMon.Modules;
using ParaMon.Utils;
using static ParaMon.Manager.StateManager.OperationState;
using HComm.Common;
using static HCommPro.Manager.SetManager;

namespace ParaMon
{
    public partial class FormMain : RibbonForm
    {
        private void OnItemClick(object sender, ItemClickEventArgs e)
        {
            // Starts as the clicked item's Tag, but some cases below overwrite it so that the page
            // loads XML definitions stored under another XmlPageTypes name.
            string pageName = $"{e.Item.Tag}";

            // Clicks are ignored while any work is in progress, for example after the barcode case
            // below sets BarcodeStart.
            if (StateManager.WorkState.State != StateManager.OperationState.WorkTypes.Ready)
                return;
            XtraUserControl? page = PageManager.Pages.Find(x => $"{x.Tag}" == $"{pageName}");

            if (page == null)
                return;
            var module = page as IModule;

            if (module == null)
                return;
            IMonitor? monitor = null;

            // Setup runs only when the page is not yet docked; an open page goes straight to
            // activation.
            if (docManager.GetDocument(page) == null)
            {
                switch (module.Type)
                {
                    // DriverCal has no XML table of its own and loads the DriverSet definitions
                    // through the renamed pageName.
                    case AvailablePage.PageTypes.DriverCal:
                        pageName = $"{AvailablePage.PageTypes.DriverSet}";
                        break;

                    // AdState is true only when the selected tool type is Ad.
                    case AvailablePage.PageTypes.RealTime:
                        ((PageRealTime)module).AdState = StateManager.SelectedToolType == ToolModelCodes.Ad;
                        break;

                    case AvailablePage.PageTypes.Graph:
                    case AvailablePage.PageTypes.GraphMdt:
                    case AvailablePage.PageTypes.GraphBmt:

                        // Group mode comes from the connected node if there is one, otherwise from
                        // the selected node; in group mode every graph type is replaced by the
                        // GraphPro page.
                        if ((StateManager.ConnectedNodeItem != null && StateManager.ConnectedNodeItem.GroupMode) || (StateManager.ConnectedNodeItem == null && StateManager.SelectedNodeItem != null && StateManager.SelectedNodeItem.GroupMode))
                        {
                            page = PageManager.Pages.Find(x => ((IModule)x).Type == AvailablePage.PageTypes.GraphPro);
                            module = page as IModule;

                            if (module == null)
                                return;

                            // An already docked GraphPro page skips all setup and is only
                            // activated.
                            if (docManager.GetDocument(page) != null)
                                goto ActivatePage;
                        }
                        break;

                    // Remote loads the Controller definitions and AutoCustom loads the Fastening
                    // definitions.
                    case AvailablePage.PageTypes.Remote:
                        pageName = $"{AvailablePage.PageTypes.Controller}";
                        break;

                    // The Error page takes the error XML for the selected tool type, not an entry
                    // from the parameter tables.
                    case AvailablePage.PageTypes.Error:
                        ((PageError)module).UpdateXml(XmlManager.XmlErrors[StateManager.SelectedToolType]);
                        break;

                    case AvailablePage.PageTypes.AutoCustom:
                        pageName = $"{AvailablePage.PageTypes.Fastening}";
                        break;

                    case AvailablePage.PageTypes.Barcode:

                        // Needs either link to be up, then clears the barcode counter and cached
                        // parameters and enters BarcodeStart, so later clicks stop at the Ready
                        // check.
                        if (HComm.State != ConnectionState.Connected && !HPro.IsConnected)
                            return;
                        StateManager.WorkState.Barcode = 0;
                        StateManager.WorkState.Parameter.Items.Clear();
                        StateManager.WorkState.State = WorkTypes.BarcodeStart;
                        ((PageBarcode)module).AdvPlusMode = StateManager.ConnectedNodeItem.ToolModelType == ToolModelCodes.MdtPlus || StateManager.ConnectedNodeItem.ToolModelType == ToolModelCodes.Bmt;
                        break;

                    case AvailablePage.PageTypes.MorBackup:
                    case AvailablePage.PageTypes.MorBackupPlus:

                        // Backup pages open only over a connected HComm network link.
                        if (HComm.State != ConnectionState.Connected)
                            return;

                        if (HComm.Type != CommType.Network)
                            return;
                        break;

                    case AvailablePage.PageTypes.JobManager:
                    case AvailablePage.PageTypes.ToolManager:
                    case AvailablePage.PageTypes.SetManager:
                    case AvailablePage.PageTypes.LogManager:
                    case AvailablePage.PageTypes.XmlManager:

                        // Manager pages need HPro connected and a connected node whose Progress
                        // has reached 100, then receive the HPro instance.
                        if (!HPro.IsConnected)
                            return;

                        if (StateManager.ConnectedNodeItem == null)
                            return;

                        if (StateManager.ConnectedNodeItem.Progress < 100)
                            return;
                        ((IProX)module).UpdateHComm(HPro);
                        break;
                }
                // The page is docked before its callback, activation flag and parent form are set,
                // and only then does it get its XML.
                tabbedView.AddDocument(page, null);
                module.ChangedValue = OnChangedValue;
                module.Activate = true;
                module.UpdateParentForm(this);

                // Names that do not parse as XmlPageTypes load no parameter XML; AdvancedPlus
                // receives five tables in a fixed order instead of one.
                if (Enum.TryParse(pageName, out XmlPageTypes pageType))
                {
                    ToolModelCodes toolModel = StateManager.SelectedToolType;

                    if (module.Type != AvailablePage.PageTypes.AdvancedPlus)
                    {
                        module.UpdateXml(XmlManager.XmlParams[toolModel][pageType]);
                    }
                    else
                    {
                        ((PageAdvancedPlus)module).UpdateXml(new List<XmlCommon>
                        {
                            XmlManager.XmlParams[toolModel][XmlPageTypes.AdvancedPlusNotUse],
                            XmlManager.XmlParams[toolModel][XmlPageTypes.AdvancedPlusClamp],
                            XmlManager.XmlParams[toolModel][XmlPageTypes.AdvancedPlusPrevailing],
                            XmlManager.XmlParams[toolModel][XmlPageTypes.AdvancedPlusThread],
                            XmlManager.XmlParams[toolModel][XmlPageTypes.AdvancedPlusEngaging]
                        });
                    }
                }
            }
            ActivatePage:
            tabbedView.ActivateDocument(page);

            // Pages ordered from Calendar onward in the enum request fresh values; n is the
            // clicked link's index in the setting ribbon group, or -1 if absent.
            if ((int)module.Type >= (int)AvailablePage.PageTypes.Calendar)
            {
                int n = rbpgSetting.ItemLinks.IndexOf(e.Link);

                // For SetManager the index selects the sub-page when below 8, else 0, and -1 is
                // requested; link index 3 gives Page 3 and RequestValues(-1).
                if (module.Type == AvailablePage.PageTypes.SetManager)
                {
                    ((PageSetManager)module).Page = n < 8 ? n : 0;
                    n = -1;
                }
                ((IProX)module).RequestValues(n);

                // JobManager also requests the assembly tool message.
                if (module.Type == AvailablePage.PageTypes.JobManager)
                    HPro.RequestMessage(MessageIdTypes.AssyTool, true);
            }

            // With no node connected, monitor pages up to ToolSet are filled from the cached
            // parameters instead of the device.
            if (StateManager.ConnectedNodeItem == null && ((int)module.Type <= (int)AvailablePage.PageTypes.ToolSet && (monitor = module as IMonitor) != null))
            {

                // A null Address makes the comparison false, so the loop is skipped.
                for (int i = 0; i < monitor.Address?.Length; i++)
                {
                    ushort addr = monitor.Address[i];
                    ushort count = monitor.AddressCount[i];
                    // For addr 100 and count 5 this collects the cached values of addresses 100 to
                    // 104 in list order; missing addresses give fewer than count values.
                    int[] values = StateManager.WorkState.Parameter.Items.Where(x => x.Address >= addr && x.Address < addr + count).Select(x => x.Value).ToArray();
                    module.UpdateValue(addr, count, values);
                }
            }
        }

        /// <summary>
        /// May be raised off the UI thread; does nothing before the window handle exists, and
        /// Invoke waits until the UI update finishes.
        /// </summary>
        private void OnChangedConnection(bool state)
        {

            if (!IsHandleCreated)
                return;
            Invoke(new EventHandler((c, e) =>
            {
                Tree.ChangeStateItem(StateManager.ConnectedNodeItem, state ? Item.StateTypes.Connection : Item.StateTypes.None);
                // The tool timer and the device ribbon page are enabled only for a group-mode
                // connection.
                toolTimer.Enabled = state && StateManager.ConnectedNodeItem != null && StateManager.ConnectedNodeItem.GroupMode;
                workTimer.Enabled = state;
                bbModelType.Enabled = !state;
                bbModelVersion.Enabled = !state;
                rbpcDevice.Visible = toolTimer.Enabled;
                bbConnect.Caption = state ? Caption.Disconnect : Caption.Connect;

                // On connect only the toggles above change; everything below is the disconnect
                // reset.
                if (state)
                {
                    return;
                }

                // A group disconnect clears the state of each child tool, closes all documents and
                // sets the selected tool id to -1.
                if (StateManager.ConnectedNodeItem != null && StateManager.ConnectedNodeItem.GroupMode)
                {

                    foreach (Item node in Tree.GetChildTools(StateManager.ConnectedNodeItem.Id))
                        Tree.ChangeStateItem(node, Item.StateTypes.None, false);
                    tabbedView.Controller.CloseAll();
                    bbMonitor.Visibility = BarItemVisibility.Never;
                    HPro.SelectedToolId = -1;
                }
                StateManager.ConnectedNodeItem = null;
                StateManager.RemoteConnectedNodeItem = null;
                StateManager.WorkState.Parameter.Items.Clear();
                bbToolModel.ImageIndex = 0;
                bbToolModel.Caption = Message.Unknown;
                bbToolSerial.Caption = "0000000000";
                bbToolVersion.Caption = "0.00.0";
                bbToolUsed.Caption = "0";
                bbToolUsed.Visibility = BarItemVisibility.Never;
                bbFirmwareUpdate.Visibility = BarItemVisibility.Never;
                bbMonitor.Visibility = BarItemVisibility.Never;
                bbStatus.Caption = string.Empty;
                bbStatus.Appearance.BackColor = System.Drawing.Color.Transparent;
                // The revision array returns to its reset pattern, first element 1 and the rest 0.
                SetRevision[0] = 1;
                SetRevision[1] = 0;
                SetRevision[2] = 0;
                SetRevision[3] = 0;
                SetRevision[4] = 0;
                SetRevision[5] = 0;
                SetRevision[6] = 0;
                SetRevision[7] = 0;
                IsFirmware = false;
            }));
        }

        /// <summary>
        /// Addresses and values pair by index; null arrays or arrays of different lengths are
        /// ignored, and slow is only passed to HComm.
        /// </summary>
        private void OnChangedValue(ushort[] addr, ushort[] value, bool slow)
        {

            if (addr == null || value == null || addr.Length != value.Length)
                return;

            foreach ((ushort addr, ushort value) item in Enumerable.Zip(addr, value, (x, y) => (x, y)))
            {
                ushort a = item.addr;
                ushort v = item.value;

                switch (a)
                {
                    // Address 2902 is a read request: the value is sent as the count to GetParam
                    // instead of being written.
                    case 2902:

                        if (HComm.State == ConnectionState.Connected)
                        {

                            if (!HComm.GetParam(a, v))
                                LogManager.WriteLog($"Parameter request failed. / Address: {a}, Count: {v}");
                        }
                        else if (HPro.IsConnected && !HPro.GetParam(a, v))
                        {
                            LogManager.WriteLog($"Parameter request failed. / Address: {a}, Count: {v}");
                        }
                        break;

                    // Address 10000 packs a graph setup: bits 15-12 give channel 1, 11-8 channel
                    // 2, 7-4 sampling. For v = 0x1230 that gives 1, 2 and 3, and the low nibble 0
                    // requests message 104.
                    case 10000:

                        if (HPro.IsConnected)
                        {
                            int ch1 = v >> 12 & 15;
                            int ch2 = v >> 8 & 15;
                            int sp = v >> 4 & 15;
                            HPro.Set.Log.Graph = true;
                            HPro.Set.Log.Channel1 = (LogSet.GraphTypes)ch1;
                            HPro.Set.Log.Channel2 = (LogSet.GraphTypes)ch2;
                            HPro.Set.Log.Sampling = (LogSet.SamplingTypes)sp;
                            // Sends the log settings cut to LogSet.Size values.
                            HPro.RequestMessage(MessageIdTypes.SetLogGraph, HPro.Set.Log.GetValues().Take(LogSet.Size), true);
                            HPro.RequestMessage((MessageIdTypes)(104 - 4 * (v & 15)), true);
                        }
                        break;

                    default:
                        // HComm is preferred over HPro; a failed write is only logged, not
                        // retried.
                        if (HComm.State == ConnectionState.Connected)
                        {

                            if (!HComm.SetParam(a, v, slow))
                                LogManager.WriteLog($"Parameter change failed. / Address: {a}, Value: {v}");
                        }
                        else if (HPro.IsConnected)
                        {
                            if (!HPro.SetParam(a, v))
                                LogManager.WriteLog($"Parameter change failed. / Address: {a}, Value: {v}");
                        }
                        else
                        {

                            // Offline, every pair of the call is written into the cached
                            // parameters; addresses missing from the cache are skipped.
                            for (int i = 0; i < addr.Length; i++)
                            {
                                ValueItem? item2 = StateManager.WorkState.Parameter.Items.Find(x => x.Address == addr[i]);

                                if (item2 != null)
                                    item2.Value = value[i];
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Modbus messages are passed unchanged to the shared OnReceivedMsg handler.
        /// </summary>
        private void OnReceivedModbusMsg(Command cmd, int addr, int[] values)
        {
            OnReceivedMsg(cmd, addr, values);
        }
    }
}
