/*
 * Drives the main form's periodic work from two timer handlers. workTimer_Tick first fades the
 * status bar colour, then, while HComm or HPro is connected, runs one step per tick of a state
 * machine kept in StateManager.WorkState. Its states cover idle monitor polling, parameter backup,
 * barcode reading and parameter restore, each with a timeout. When both links are up, HComm is
 * used in preference to HPro. updateTimer_Tick starts background threads that check once for
 * software and firmware updates and show the matching ribbon items from the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using HComm;
using ParaMon.Forms;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ParaMon.Modules;
using ParaMon.Utils;
using HComm.Common;
using TreeList = DevExpress.XtraTreeList.TreeList;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon
{
    public partial class FormMain : RibbonForm
    {
        /// <summary>
        /// Each tick runs at most one step of the work state machine. A step that breaks out
        /// because a send queue is busy keeps its state, so it is simply retried on the next tick.
        /// </summary>
        private void workTimer_Tick(object sender, EventArgs e)
        {
            // 상태바
            if (bbStatus.Appearance.BackColor.A > 0)
            {
                // Fades the status bar background: alpha drops by 20 per tick and stops at 0.
                // Starting from 255 it goes 235, 215, … 15, then 0, so it is fully transparent
                // after 13 ticks.
                int v = bbStatus.Appearance.BackColor.A;
                var r = bbStatus.Appearance.BackColor.R;
                var g = bbStatus.Appearance.BackColor.G;
                var b = bbStatus.Appearance.BackColor.B;

                v = v > 20 ? v - 20 : 0;

                bbStatus.Appearance.BackColor = Color.FromArgb(v, r, g, b);
            }

            // Nothing below runs unless at least one link is up. The fade above still runs while
            // disconnected.
            if (HComm == null) return;

            if (HComm.State != ConnectionState.Connected && !HPro.IsConnected)
            {
                return;
            }

            // workTimeout 관리
            if (StateManager.WorkState.State != StateManager.OperationState.WorkTypes.None)
            {
                // WorkState.Timeout is set on every idle tick, so this measures time since the
                // last idle tick. Any non-idle state that lasts more than 5 s from that point is
                // aborted: the documents are closed and a warning is shown. The switch below then
                // runs with the state already back at None.
                if ((DateTime.Now - StateManager.WorkState.Timeout).TotalSeconds > 5)
                {
                    bbStatus.Caption = string.Empty;
                    bbStatus.Appearance.BackColor = Color.Transparent;
                    bbMonitor.Visibility = BarItemVisibility.Never;
                    StateManager.WorkState.State = StateManager.OperationState.WorkTypes.None;
                    docManager.View.Controller.CloseAll();
                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Warning, "Backup / Restore / Barcode timeout", SystemIcons.Warning, DialogManager.CloseTime);
                }
            }
            else StateManager.WorkState.Timeout = DateTime.Now;

            // Only an active barcode page counts. Whether it exists decides if a finished backup
            // is saved as a parameter set or handed to that page.
            var barcode = PageManager.Pages.Find(x => ((IModule)x).Type == PageManager.AvailablePage.PageTypes.Barcode && ((IModule)x).Activate);
            // Picks the node item that matches the link in use, checking HComm first. Every state
            // below needs it, so without a node the tick ends here.
            var connect = HComm.State == ConnectionState.Connected ? StateManager.ConnectedNodeItem : HPro.IsConnected ? StateManager.RemoteConnectedNodeItem : null;
            if (connect == null) return;

            switch (StateManager.WorkState.State)
            {
                case StateManager.OperationState.WorkTypes.None:

                    // 모니터 동작 처리 
                    var update = false;
                    // Pages are walked in list order. The loop stops at the first active module
                    // whose type is FindInformation or higher, so active monitor pages listed
                    // after it are not polled this tick.
                    foreach (var module in PageManager.Pages.Cast<IModule>().Where(module => module.Activate))
                    {
                        if (module.Type >= PageManager.AvailablePage.PageTypes.FindInformation) break;
                        if (module is not IMonitor monitor) continue;
                        if (!monitor.MonitorState || monitor.MorAddress == null || monitor.MorCount == null) continue;

                        // Every eligible monitor is polled on every tick. Polling also turns on
                        // the monitoring indicator.
                        RequestMonitor(monitor);
                        update = true;
                        bbMonitor.Visibility = BarItemVisibility.Always;
                    }

                    // 모니터 데이터 없을 때 모니터링중 표시 해제
                    if (!update)
                    {
                        bbMonitor.Visibility = BarItemVisibility.Never;
                        
                        // Runs only when no monitor was polled. It requests parameters for the
                        // active page alone, at most once per RequestInterval milliseconds, timed
                        // by that page's RequestIntervalTime.
                        var selectedPage = PageManager.ActivePage;
                        if (selectedPage == null) return;
                        if (((IModule)selectedPage).Type >= PageManager.AvailablePage.PageTypes.FindInformation) return;
                        
                        if (selectedPage is not IMonitor monitor) return;
                        if (!monitor.RequestState || monitor.Address == null || monitor.AddressCount == null) return;
                        
                        if ((DateTime.Now - monitor.RequestIntervalTime).TotalMilliseconds < StateManager.OperationState.RequestInterval) return; 

                        monitor.RequestIntervalTime = DateTime.Now;
                        RequestParameter(monitor);
                    }

                    break;

                case StateManager.OperationState.WorkTypes.BackupStart:


                    docManager.View.Controller.CloseAll();
                    bbMonitor.Visibility = BarItemVisibility.Never;
                    bbStatus.Caption = Message.WaitParameterBackup;

                    // Asks for every parameter, from address 1 up to the tool's XML item count.
                    // While the queue is busy the state stays BackupStart.
                    if (HComm.State == ConnectionState.Connected)
                    {
                        if (HComm.QueueCount > 0) break;
                        HComm.GetParam(1, Convert.ToUInt16(XmlManager.XmlInfos[StateManager.SelectedToolType].Count), false);

                    }
                    else if (HPro.IsConnected)
                    {
                        if (HPro.QueueCount > 0) break;
                        HPro.GetParam(1, Convert.ToUInt16(XmlManager.XmlInfos[StateManager.SelectedToolType].Count), -1);
                    }

                    // WorkTime starts the backup timeout. The collected items, the pending write
                    // and the barcode index are reset before replies are gathered.
                    StateManager.WorkState.WorkTime = DateTime.Now;
                    StateManager.WorkState.State = StateManager.OperationState.WorkTypes.Backup;
                    StateManager.WorkState.Parameter.Items.Clear();
                    StateManager.WorkState.ParamValueItem = null;
                    StateManager.WorkState.Barcode = 0;

                    break;

                case StateManager.OperationState.WorkTypes.Backup:

                    // Backup timed out. The timer is stopped while the error box is up, so this
                    // handler does not run again meanwhile. The work state is reset before the
                    // timer restarts.
                    if ((DateTime.Now - StateManager.WorkState.WorkTime).TotalMilliseconds >= StateManager.OperationState.MonitorInterval) // 통신 타임아웃
                    {
                        workTimer.Stop();

                        StateManager.WorkState.State = StateManager.OperationState.WorkTypes.None;
                        StateManager.WorkState.Parameter.Items.Clear();
                        StateManager.WorkState.ParamValueItem = null;

                        bbStatus.Caption = "-";
                        UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.BackupTimeout, SystemIcons.Error, DialogManager.CloseTime);

                        workTimer.Start();
                        return;
                    }

                    // Backup is complete once Parameter.Items holds as many entries as the tool's
                    // XML list. Bm, Bmt and Bpt skip the barcode read and finish directly.
                    if (StateManager.WorkState.Parameter.Items.Count == XmlManager.XmlInfos[StateManager.SelectedToolType].Count)
                    {
                        bbParamStatus.EditValue = 100;

                        // iMT 등 바코드를 읽지 않는 것
                        StateManager.WorkState.State =
                            StateManager.SelectedToolType is ModelManager.ToolModelCodes.Bm or ModelManager.ToolModelCodes.Bmt or ModelManager.ToolModelCodes.Bpt
                                ? StateManager.OperationState.WorkTypes.BackupComplete
                                : StateManager.OperationState.WorkTypes.BarcodeStart;
                    }
                    else
                    {
                        // Progress comes from the address of the last item received. For example,
                        // address 50 out of 200 XML items shows 25 %.
                        if (StateManager.WorkState.Parameter.Items.Count > 0) bbParamStatus.EditValue = ((double)StateManager.WorkState.Parameter.Items.Last().Address / (double)XmlManager.XmlInfos[StateManager.SelectedToolType].Count) * 100;
                    }

                    break;

                case StateManager.OperationState.WorkTypes.BackupComplete:

                    // With no active barcode page, the parameters are stored together with the
                    // connected tool's id, model, firmware, XML version and serial.
                    if (barcode == null)
                    {
                        var paramItem = new ParamManager.Item
                        {
                            Time = DateTime.Now,
                            ToolId = connect.Id,
                            Tool = StateManager.SelectedToolType,
                            Model = connect.ToolModelIndex,
                            Version = connect.ToolFirmwareVersion,
                            Xml = connect.ToolXmlVersion,
                            Serial = connect.ToolSerial
                        };

                        // Copies the collected items into the new record before it is stored.
                        paramItem.Items.AddRange(StateManager.WorkState.Parameter.Items);
                        Param.AddParameter(paramItem);
                    }
                    else
                    {
                        ((PageBarcode)barcode).UpdateBarcode(from module in StateManager.WorkState.Parameter.Items where module.Address >= 5000 select module);
                        ((PageBarcode)barcode).UpdateState(true);
                    }

                    StateManager.WorkState.State = StateManager.OperationState.WorkTypes.None;

                    bbParamStatus.EditValue = 0;
                    // The completion message appears only for a plain backup. After a barcode-page
                    // read the caption becomes "-".
                    bbStatus.Caption = barcode == null ? Message.ParameterBackupComplete : "-";
                    break;

                case StateManager.OperationState.WorkTypes.BarcodeStart:

                    // Progress counts the current barcode index as done. For example, index 0 of 4
                    // barcodes gives (0+1)/4*100 = 25. It goes to the progress bar when no barcode
                    // page is active, otherwise to the caption.
                    var p = ((double)StateManager.WorkState.Barcode + 1) / (double)PageBarcode.BarcodeCount * 100;
                    if (barcode == null) bbParamStatus.EditValue = p;
                    else bbStatus.Caption = string.Format("{0} {1:F2} %", Message.WaitBarcodeLoading, p);

                    if (HComm.State == ConnectionState.Connected)
                    {
                        if (HComm.QueueCount > 0) break;
                        // Writes the barcode index to address 5000, then reads BarcodeItem.Count
                        // words starting at 5000. The HPro path below does the same.
                        HComm.SetParam(5000, (ushort)StateManager.WorkState.Barcode, false);
                        HComm.GetParam(5000, (ushort)FormBarcode.BarcodeItem.Count, false);
                    }
                    else if (HPro.IsConnected)
                    {
                        if (HPro.QueueCount > 0) break;
                        HPro.SetParam(5000, (ushort)StateManager.WorkState.Barcode, -1);
                        HPro.GetParam(5000, (ushort)FormBarcode.BarcodeItem.Count, -1);
                    }

                    // WorkTime starts the timeout that the Barcode state checks.
                    StateManager.WorkState.WorkTime = DateTime.Now;
                    StateManager.WorkState.State = StateManager.OperationState.WorkTypes.Barcode;

                    break;

                case StateManager.OperationState.WorkTypes.Barcode:

                    // The Barcode state only watches this timeout. It handles it the same way as a
                    // backup timeout, but with the loading message.
                    if ((DateTime.Now - StateManager.WorkState.WorkTime).TotalMilliseconds >= StateManager.OperationState.MonitorInterval)
                    {
                        workTimer.Stop();

                        StateManager.WorkState.State = StateManager.OperationState.WorkTypes.None;
                        StateManager.WorkState.Parameter.Items.Clear();
                        StateManager.WorkState.ParamValueItem = null;

                        bbStatus.Caption = "-";
                        UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.LoadingTimeout, SystemIcons.Error, DialogManager.CloseTime);

                        workTimer.Start();
                        return;
                    }

                    // 파라미터 처리에서 수행
                    break;

                case StateManager.OperationState.WorkTypes.RestoreStart:
                    bbStatus.Caption = Message.ParameterRestoreStart;
                    bbParamStatus.EditValue = 0;
                    bbMonitor.Visibility = BarItemVisibility.Never;

                    docManager.View.Controller.CloseAll();

                    // Restore waits until the send queue of each connected link is empty, then
                    // moves on with no write pending.
                    if (HComm.State == ConnectionState.Connected && HComm.QueueCount > 0) break;
                    if (HPro.IsConnected && HPro.QueueCount > 0) break;

                    StateManager.WorkState.State = StateManager.OperationState.WorkTypes.Restore;
                    StateManager.WorkState.ParamValueItem = null;

                    break;

                case StateManager.OperationState.WorkTypes.Restore:

                    // A non-null ParamValueItem means a write is outstanding. The timeout is
                    // measured from the WorkTime set when that write was sent.
                    if (StateManager.WorkState.ParamValueItem != null)
                    {
                        if ((DateTime.Now - StateManager.WorkState.WorkTime).TotalMilliseconds >= StateManager.OperationState.MonitorInterval)
                        {
                            workTimer.Stop();

                            StateManager.WorkState.State = StateManager.OperationState.WorkTypes.None;
                            StateManager.WorkState.Parameter.Items.Clear();
                            StateManager.WorkState.ParamValueItem = null;

                            bbStatus.Caption = "-";
                            UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.RestoreTimeout, SystemIcons.Error, DialogManager.CloseTime);

                            workTimer.Start();
                            return;
                        }
                    }

                    // With no write outstanding, the next item is taken from the head of
                    // Parameter.Items. An empty list means every item has been handled.
                    if (StateManager.WorkState.ParamValueItem == null)
                    {
                        if (StateManager.WorkState.Parameter.Items.Count == 0)
                        {
                            bbParamStatus.EditValue = 100;

                            bbStatus.Caption = Message.ParameterRestoreComplete;
                            StateManager.WorkState.State = StateManager.OperationState.WorkTypes.RestoreComplete;
                        }
                        else
                        {
                            var param = StateManager.WorkState.Parameter.Items.First();
                            var isBarcode = param.Address >= 5000;

                            if (isBarcode)
                            {
                                // Address 5000 carries the barcode index. Storing it here lets
                                // progress be shown as the barcode position out of BarcodeCount.
                                if (param.Address == 5000) StateManager.WorkState.Barcode = param.Value;
                                bbParamStatus.EditValue = ((double)StateManager.WorkState.Barcode / (double)PageBarcode.BarcodeCount) * 100;
                                bbStatus.Caption = Message.WaitBarcodeRestore;
                            }
                            else
                            {
                                // Progress for normal parameters comes from the item's address
                                // against the XML count. For example, address 30 of 120 gives 25
                                // %.
                                bbParamStatus.EditValue = ((double)param.Address / (double)XmlManager.XmlInfos[StateManager.SelectedToolType].Count) * 100;
                                bbStatus.Caption = Message.WaitParameterRestore;
                            }

                            // Filtered addresses are removed without being written, and the next
                            // tick takes the following item. Since && binds tighter than ||, HPro
                            // is tried only if HComm is not connected or its SetParam returns
                            // false. If both fail, ParamValueItem stays null and the same item is
                            // retried on the next tick.
                            if (XmlManager.XmlInfos[StateManager.SelectedToolType].Filter.Contains(param.Address))
                            {
                                // 읽기 전용 파라미터의 경우 건너뜀
                                StateManager.WorkState.Parameter.Items.Remove(param);
                            }
                            else if (HComm.State == ConnectionState.Connected && HComm.SetParam((ushort)param.Address, (ushort)param.Value, false) || HPro.IsConnected && HPro.SetParam((ushort)param.Address, (ushort)param.Value, -1))
                            {
                                StateManager.WorkState.ParamValueItem = param;
                            }

                            // WorkTime is refreshed after each attempt, including skipped and
                            // failed ones.
                            StateManager.WorkState.WorkTime = DateTime.Now;
                        }
                    }
                    break;

                case StateManager.OperationState.WorkTypes.RestoreComplete:

                    workTimer.Stop();
                    // The history entry is recorded against the HComm node when that link is up,
                    // otherwise against the remote node.
                    var id = HComm.State == ConnectionState.Connected ? StateManager.ConnectedNodeItem.Id : StateManager.RemoteConnectedNodeItem.Id;
                    History.AddHistoryItem(id, 0, 0, 0, Message.RestoreParameter, OptionManager.User);

                    StateManager.WorkState.State = StateManager.OperationState.WorkTypes.None;
                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Complete, Message.ParameterRestoreCompleteMessage, SystemIcons.Information, DialogManager.CloseTime);

                    // Green marks success. The fade at the top of this handler then clears it.
                    bbStatus.Appearance.BackColor = Color.ForestGreen;
                    workTimer.Start();

                    break;

                default:
                    // Any work state not handled above throws.
                    throw new ArgumentOutOfRangeException();
            }
            
        }

        /// <summary>
        /// Each update check starts only once. Its flag is set right after the thread starts, so
        /// later ticks skip it even while the check is still running.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            if (IsSoftware == false) // 소프트웨어 업데이트 확인
            {
                var thread = new Thread(() =>
                {
                    var isLastedSoftware = false;

                    using (var form = new FormUpdate(FormUpdate.DownloadTypes.Software))
                    {
                        var dateTime = DateTime.Now;

                        form.BeginConnect();

                        while (isLastedSoftware == false && (DateTime.Now - dateTime).TotalMilliseconds < 3000) isLastedSoftware = form.GetIsLastedVersion();
                        
                        form.BeginDisconnect();
                    }

                    // The result is applied through Invoke on the UI thread, and only if the
                    // form's handle exists. The item is shown when GetIsLastedVersion returned
                    // true.
                    if (IsHandleCreated) Invoke((EventHandler)((c, t) => bbSoftwareUpdate.Visibility = isLastedSoftware ? BarItemVisibility.Always : BarItemVisibility.Never));
                });

                thread.Start();
                IsSoftware = true;
            }

            if (IsFirmware == false)
            {
                // The firmware check waits for a connected node, and in group mode also a remote
                // node. Returning here leaves IsFirmware false, so the check is tried again on a
                // later tick.
                if (StateManager.ConnectedNodeItem == null || StateManager.ConnectedNodeItem.GroupMode && StateManager.RemoteConnectedNodeItem == null) return;
                
                var thread = new Thread(() =>
                {
                    var isLastedFirmware = false;
                    // Removes the dots from the version string before parsing it, so "1.2.3"
                    // becomes 123. A string that is not numeric throws inside the worker thread.
                    var version = Convert.ToInt32(StateManager.InfoItem.Version.Replace(".", string.Empty));

                    using (var form = new FormUpdate(FormUpdate.DownloadTypes.Firmware, StateManager.SelectedToolType, version))
                    {
                        var dateTime = DateTime.Now;

                        form.BeginConnect();

                        while (isLastedFirmware == false && (DateTime.Now - dateTime).TotalMilliseconds < 3000) isLastedFirmware = form.GetIsLastedVersion();
                        
                        form.BeginDisconnect();
                    }

                    // Same UI-thread update as the software check, but for the firmware item.
                    if (IsHandleCreated) Invoke((EventHandler)((c, t) => bbFirmwareUpdate.Visibility = isLastedFirmware ? BarItemVisibility.Always : BarItemVisibility.Never));
                });

                thread.Start();
                IsFirmware = true;
            }
        }
    }
}
