/*
 * Dispatches replies and events from the two device links to the form's pages, its shared state
 * and its status bar. OnReceivedMsg handles the register protocol: it branches on the command and
 * then on the current work state, mirrors read values into StateManager.ParamState, fills the
 * backup or barcode queue, and records writes in history. OnReceivedErrorValues,
 * OnReceivedReplyValues and OnReceivedEvent serve the HPro message link: error retries, replies,
 * and monitor data for Pro graph pages. UI work is sent to the form's thread through Invoke, and
 * only once the window handle exists, because these handlers are called from the link, not from
 * the UI.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using HComm;
using HComm.Common;
using HCommPro;
using HCommPro.Info;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ParaMon.Modules;
using ParaMon.Utils;
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Command = HComm.Common.Command;
using ParaMon.Localization.Message;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon
{
    public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Handles one reply from the register link: cmd says which request it answers, addr is its
        /// first register address and values holds one entry per register. Nothing happens unless a
        /// tree node is connected and values is not null.
        /// </summary>
        void OnReceivedMsg(Command cmd, int addr, int[] values)
        {
            TreeManager.Item i = StateManager.ConnectedNodeItem;
            HComm.HComm.DeviceInfo stateInfo = StateManager.InfoItem;

            if (i == null) return;
            if (values == null) return;

            IMonitor r = null;

            // End of the selected tool type's XML layout, used as the exclusive upper bound of the
            // parameter address blocks below.
            var length = XmlManager.XmlInfos[StateManager.SelectedToolType].End;

            switch (cmd)
            {
                case global::HComm.Common.Command.ReadMen:
                    switch (StateManager.WorkState.State)
                    {
                        // Plain register read with no backup or barcode job running. The active
                        // page gets the values first, and then they are mirrored into ParamState.
                        case StateManager.OperationState.WorkTypes.None:
                            XtraUserControl pg = PageManager.ActivePage;

                            if (pg == null)
                                break;
                            
                            r = pg as IMonitor;
                            // The page must ask for reads and give two parallel arrays (start
                            // addresses and counts) of equal length, or Zip would silently pair
                            // them wrongly.
                            if (r == null || !r.RequestState || r.Address == null || r.AddressCount == null || r.Address.Length != r.AddressCount.Length)
                                break;
                            
                            // The whole received block must fit inside one window [start,
                            // start+count). For example, start 10, count 20 takes addr 15 with 5
                            // values (15+5 ≤ 30) but not 28 with 5. A block that fits several
                            // windows updates the page once per window.
                            foreach ((ushort start, ushort count) in r.Address.Zip(r.AddressCount, ValueTuple.Create))
                            {
                                if (addr >= start && (addr + values.Length) <= (start + count))
                                    ((IModule)pg).UpdateValue(addr, values.Length, values);
                            }

                            var items = StateManager.ParamState.Items;

                            // Items is 0-based and addresses are 1-based, with three blocks of the
                            // same length: addr is Value, 1000+addr is Min and 2000+addr is Max.
                            // For example, newAddr 1003 sets Items[2].Min. Each Count check keeps
                            // the computed index inside the list.
                            for (int j = 0; j < values.Length; j++)
                            {
                                int newAddr = addr + j;
                                if (newAddr > 0 && newAddr < length)
                                {
                                    if (items.Count >= addr + j) StateManager.ParamState.Items[addr + j - 1].Value = (ushort)values[j];
                                }
                                else if (newAddr > 1000 && newAddr < (1000 + length))
                                {
                                    if (items.Count >= addr + j - 1000) StateManager.ParamState.Items[addr + j - 1001].Min = (ushort)values[j];
                                }
                                else if (newAddr > 2000 && newAddr < (2000 + length))
                                {
                                    if (items.Count >= addr + j - 2000) StateManager.ParamState.Items[addr + j - 2001].Max = (ushort)values[j];
                                }
                            }
                            break;

                        // During a backup or barcode job, every read value becomes a queued
                        // ValueItem, except those at addresses 5004 to 5006.
                        case StateManager.OperationState.WorkTypes.Backup:
                        case StateManager.OperationState.WorkTypes.Barcode:
                            for (int j = 0; j < values.Length; j++)
                            {
                                if ((addr + j) < 5004 || (addr + j) > 5006)
                                {
                                    StateManager.WorkState.Parameter.Items.Add(new ParamManager.Item.ValueItem(addr + j, values[j]));
                                }
                            }

                            if (StateManager.WorkState.State != StateManager.OperationState.WorkTypes.Barcode)
                                break;

                            // Barcode jobs then queue a fixed write of 1 to 5006 and advance the
                            // barcode counter. With BarcodeCount 3, the third pass moves the job
                            // to BackupComplete, and earlier passes return to BarcodeStart for the
                            // next barcode.
                            StateManager.WorkState.Parameter.Items.Add(new ParamManager.Item.ValueItem(5006, 1));
                            StateManager.WorkState.Barcode++;
                            StateManager.WorkState.State = (StateManager.WorkState.Barcode < PageBarcode.BarcodeCount) ? StateManager.OperationState.WorkTypes.BarcodeStart : StateManager.OperationState.WorkTypes.BackupComplete;

                            break;
                    }
                    break;

                // Input reads go to every active page that implements IMonitor and whose type is
                // on the list. Backup pages take them even when their MonitorState is off. Other
                // pages need monitoring switched on.
                case global::HComm.Common.Command.ReadInput:
                    foreach (IModule p in PageManager.Pages.Cast<IModule>().Where(x => x.Activate))
                    {
                        r = p as IMonitor;
                        if (r != null)
                        {
                            if (r.MonitorState
                                || p.Type == PageManager.AvailablePage.PageTypes.MorBackup
                                || p.Type == PageManager.AvailablePage.PageTypes.MorBackupPlus)
                            {
                                if (p.Type == PageManager.AvailablePage.PageTypes.RealTime
                                    || p.Type == PageManager.AvailablePage.PageTypes.RealTimePlus
                                    || p.Type == PageManager.AvailablePage.PageTypes.Remote
                                    || p.Type == PageManager.AvailablePage.PageTypes.AutoCustom
                                    || p.Type == PageManager.AvailablePage.PageTypes.DriverCal
                                    || p.Type == PageManager.AvailablePage.PageTypes.MorBackup
                                    || p.Type == PageManager.AvailablePage.PageTypes.MorBackupPlus
                                    || p.Type == PageManager.AvailablePage.PageTypes.Barcode
                                )
                                {
                                    p.UpdateValue(addr, values.Length, values);
                                }
                            }
                        }
                    }
                    break;

                // Write acknowledgement. How it is handled depends on whether a restore job is
                // running.
                case global::HComm.Common.Command.WriteMen:
                    switch (StateManager.WorkState.State)
                    {
                        case StateManager.OperationState.WorkTypes.None:
                            // Parameter write echo, which is only accepted with exactly two
                            // values, values[1] being the written value. The old value is read
                            // before the overwrite so that history gets both.
                            if (addr > 0 && addr < length)
                            {
                                if (values.Length != 2)
                                    break;

                                // The history id comes from the direct connection when HComm is
                                // connected, and otherwise from the remote node.
                                int id = (HComm.State == ConnectionState.Connected) ? StateManager.ConnectedNodeItem.Id : StateManager.RemoteConnectedNodeItem.Id;
                                ushort oldv = StateManager.ParamState.Items[addr - 1].Value;

                                StateManager.ParamState.Items[addr - 1].Value = (ushort)values[1];

                                History.AddHistoryItem(id, (ushort)addr, oldv, (ushort)values[1], "", OptionManager.User);

                                if (this.IsHandleCreated)
                                {
                                    this.Invoke(
                                        new EventHandler(delegate (object c, EventArgs e) {
                                            // Shows e.g. "[<Write>] A0012:300" for addr 12 and
                                            // written value 300. D4 pads the address to four
                                            // digits.
                                            bbStatus.Caption = string.Format("[{0}] A{1:D4}:{2}", Message.Write, addr, (values.Length > 1) ? values[1] : 0);
                                            bbStatus.Appearance.BackColor = System.Drawing.Color.ForestGreen;
                                        })
                                    );
                                }
                            }
                            else if (addr >= 5000 && addr <= 5038)
                            {
                                if (addr != 5006)
                                    break;

                                XtraUserControl pg = PageManager.Pages.Find(x => string.Format("{0}", x.Tag) == "Barcode");
                                if (pg == null)
                                    break;
                                
                                IModule m = pg as IModule;
                                if (m == null)
                                    break;

                                ((PageBarcode)m).Updating = false;
                            }
                            break;

                        // Restore sends queued writes one at a time. Each echo refreshes the
                        // timeout, clears the pending item and drops the head of the queue, so the
                        // next write can go out. An echo with no pending item is ignored.
                        case StateManager.OperationState.WorkTypes.Restore:
                            if (StateManager.WorkState.ParamValueItem == null)
                                break;

                            StateManager.WorkState.Timeout = DateTime.Now;
                            StateManager.WorkState.ParamValueItem = null;
                            StateManager.WorkState.Parameter.Items.RemoveAt(0);
                            break;
                    }
                    break;

                case global::HComm.Common.Command.ReadInfo:
                    // SetInfo fills the shared device info from the raw words. values[10] carries
                    // the model code.
                    stateInfo.SetInfo(values);

                    var type = (ModelManager.ToolModelCodes)values[10];
                    if (type == ModelManager.ToolModelCodes.Mdt)
                    {
                        if (Convert.ToInt32(stateInfo.Version.Replace(".", "")) > 3000)
                            type = ModelManager.ToolModelCodes.MdtPlus;
                    }

                    var version = Convert.ToInt32(stateInfo.Version.Replace(".", string.Empty));

                    // The stored tool record is refreshed only for a single tool node, outside
                    // group mode, and only when ToolCompare reports a mismatch with the device
                    // info just read.
                    if (!i.GroupMode)
                    {
                        if (i.Type == TreeManager.Item.Types.Tool)
                        {
                            if (!i.ToolCompare(stateInfo))
                            {
                                try
                                {
                                    var validVer = XmlManager.GetValidXmlVersion(i.ToolModelType, version);
                                    
                                    // Parameterized update of the tool row through the form's
                                    // shared SQLite command. Its old parameters are cleared first,
                                    // because the command object is reused.
                                    Command.CommandText = "UPDATE table_tool_info SET "
                                                        + "type = @type, "
                                                        + "model = @model, "
                                                        + "firmware = @firm, "
                                                        + "xml = @xml, "
                                                        + "serial = @serial "
                                                        + "WHERE tool_id = @id"
                                                        ;
                                    Command.Parameters.Clear();
                                    Command.Parameters.AddWithValue("@type", (int)type);
                                    Command.Parameters.AddWithValue("@model", stateInfo.Driver);
                                    Command.Parameters.AddWithValue("@firm", version);
                                    Command.Parameters.AddWithValue("@xml", validVer);
                                    Command.Parameters.AddWithValue("@serial", stateInfo.Serial);
                                    Command.Parameters.AddWithValue("@id", i.Id);

                                    if (Command.ExecuteNonQuery() < 0)
                                        throw new Exception(Message.FailedUpdateInfo);

                                    // The in-memory node is changed only after the update
                                    // succeeded, so node and row stay in step. A failure is only
                                    // logged, and the status bar below is still refreshed.
                                    i.ToolModelType = type;
                                    i.ToolModelIndex = stateInfo.Driver;
                                    i.ToolSerial = stateInfo.Serial;
                                    i.ToolFirmwareVersion = version;
                                    i.ToolXmlVersion = validVer;
                                }
                                catch (Exception ex)
                                {
                                    LogManager.WriteLog(ex.Message);
                                }
                            }
                        }
                    }

                    if (this.IsHandleCreated)
                    {
                        this.Invoke(
                            new EventHandler(delegate (object c, EventArgs e) {
                                bbModelType.EditValue = (int)type;
                                bbModelVersion.EditValue = XmlManager.GetValidXmlVersion(type, version);

                                bbToolModel.ImageIndex = 1;
                                bbToolModel.Caption = ModelManager.IndexToModelName(type, stateInfo.Driver) ?? "";
                                bbToolSerial.Caption = stateInfo.Serial;
                                bbToolVersion.Caption = stateInfo.Version;

                                // The usage counter is shown only for the Mdt, MdtPlus, Bmt and
                                // Bpt models.
                                bbToolUsed.Visibility = (type == ModelManager.ToolModelCodes.Mdt 
                                                        || type == ModelManager.ToolModelCodes.MdtPlus
                                                        || type == ModelManager.ToolModelCodes.Bmt
                                                        || type == ModelManager.ToolModelCodes.Bpt) ? BarItemVisibility.Always : BarItemVisibility.Never;
                                if (bbToolUsed.Visibility == BarItemVisibility.Always)
                                    bbToolUsed.Caption = string.Format("{0}", stateInfo.UsedCount);
                            })
                        );
                    }
                    break;

                // Monitoring data goes to one graph page, chosen by the selected tool type. An
                // unlisted type returns at once.
                case global::HComm.Common.Command.Monitoring0:
                case global::HComm.Common.Command.Monitoring1:
                case global::HComm.Common.Command.Monitoring2:
                    switch (StateManager.SelectedToolType)
                    {
                        case ModelManager.ToolModelCodes.Ad:
                            r = PageManager.Pages.Find(x => string.Format("{0}", x.Tag) == string.Format("{0}", PageManager.AvailablePage.PageTypes.GraphAd)) as IMonitor;
                            break;

                        case ModelManager.ToolModelCodes.Md:
                        case ModelManager.ToolModelCodes.Bm:
                        case ModelManager.ToolModelCodes.Bpt:
                            r = PageManager.Pages.Find(x => string.Format("{0}", x.Tag) == string.Format("{0}", PageManager.AvailablePage.PageTypes.Graph)) as IMonitor;
                            break;

                        case ModelManager.ToolModelCodes.Mdt:
                        case ModelManager.ToolModelCodes.MdtPlus:
                            r = PageManager.Pages.Find(x => string.Format("{0}", x.Tag) == string.Format("{0}", PageManager.AvailablePage.PageTypes.GraphMdt)) as IMonitor;
                            break;

                        case ModelManager.ToolModelCodes.Bmt:
                            // For Bmt the plain Graph page is used only when bbGraph is shown and
                            // bbGraphBmt is hidden, and GraphBmt is used otherwise. In group mode,
                            // or with no connected node, r stays null and the data is dropped.
                            if (StateManager.ConnectedNodeItem != null && !StateManager.ConnectedNodeItem.GroupMode)
                            {
                                if (bbGraph.Visibility == BarItemVisibility.Always && bbGraphBmt.Visibility == BarItemVisibility.Never)
                                {
                                    r = PageManager.Pages.Find(x => string.Format("{0}", x.Tag) == string.Format("{0}", PageManager.AvailablePage.PageTypes.Graph)) as IMonitor;
                                }
                                else
                                {
                                    r = PageManager.Pages.Find(x => string.Format("{0}", x.Tag) == string.Format("{0}", PageManager.AvailablePage.PageTypes.GraphBmt)) as IMonitor;
                                }
                            }
                            break;

                        default:
                            return;
                    }

                    // The page must be active and monitoring. It gets the command value in the
                    // address slot, so it can tell the three monitoring channels apart.
                    if (r != null)
                    {
                        if (((IModule)r).Activate && r.MonitorState)
                        {
                            ((IModule)r).UpdateValue((int)cmd, values.Length, values);
                        }
                    }
                    break;

                // Error replies carry the exception code in values[0]. Known codes get a fixed
                // text, and others get the raw code and address. The text is logged and shown on
                // an orange-red status bar.
                case global::HComm.Common.Command.Error:
                    if (values.Length > 0)
                    {
                        string log;

                        switch (values[0])
                        {
                            case (int)ModbusException.NoResponse: log = "There was no response to the request."; break;
                            case (int)ModbusException.IllegalFunction: log = "Invalid function code used."; break;
                            case (int)ModbusException.IllegalDataAddress: log = string.Format("Address {0} is an invalid address.", addr); break;
                            case (int)ModbusException.Crc: log = "CRC error occurred."; break;
                            case (int)ModbusException.InvalidMFrame: log = "Invalid communication frame."; break;
                            case (int)ModbusException.WriteDataError: log = string.Format("Invalid value written to address {0}.", addr); break;
                            default: log = string.Format("An error occurred at address {0} and error code {1}.", addr, values[0]); break;
                        }

                        LogManager.WriteLog(log);

                        if (this.IsHandleCreated)
                        {
                            this.Invoke(
                                new EventHandler(delegate (object c, EventArgs e) {
                                    bbStatus.Caption = log;
                                    bbStatus.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                                })
                            );
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles an error reply on the HPro link. While HPro is connected, a request that has a
        /// revision slot is sent again with the flag true.
        /// </summary>
        void OnReceivedErrorValues(MessageIdTypes id, int error)
        {
            // Each request type has its own SetRevision slot, 0 to 6. The slot is lowered by one
            // but never below zero, and the request is repeated with that revision. For example,
            // slot 3 asks again with 2, and slot 0 asks again with 0. Other message ids are only
            // logged.
            if (HPro != null)
            {
                if (HPro.IsConnected)
                {
                    switch (id)
                    {
                        case MessageIdTypes.ReqParam:
                            if (SetRevision[0] > 0)
                                SetRevision[0]--;
                            HPro.RequestMessage(id, true, SetRevision[0]);
                            break;

                        case MessageIdTypes.ReqLogDataIndex:
                            if (SetRevision[1] > 0)
                                SetRevision[1]--;
                            HPro.RequestMessage(id, true, SetRevision[1]);
                            break;

                        case MessageIdTypes.ReqLogDatas:
                            if (SetRevision[2] > 0)
                                SetRevision[2]--;
                            HPro.RequestMessage(id, true, SetRevision[2]);
                            break;

                        case MessageIdTypes.ReqTrendXY:
                            if (SetRevision[3] > 0)
                                SetRevision[3]--;
                            HPro.RequestMessage(id, true, SetRevision[3]);
                            break;

                        case MessageIdTypes.ReqTrendXt:
                            if (SetRevision[4] > 0)
                                SetRevision[4]--;
                            HPro.RequestMessage(id, true, SetRevision[4]);
                            break;

                        case MessageIdTypes.ReqAddMessageData:
                            if (SetRevision[5] > 0)
                                SetRevision[5]--;
                            HPro.RequestMessage(id, true, SetRevision[5]);
                            break;

                        case MessageIdTypes.ReqRestore:
                            if (SetRevision[6] > 0)
                                SetRevision[6]--;
                            HPro.RequestMessage(id, true, SetRevision[6]);
                            break;
                    }
                }
            }

            // The message is logged and shown even when no retry was sent or HPro is missing.
            string log = string.Format("That message {0} returned an error {1}.", id.GetDescFromEnum(), error);

            LogManager.WriteLog(log);

            if (this.IsHandleCreated)
            {
                this.Invoke(
                    new EventHandler(delegate (object c, EventArgs e) {
                        bbStatus.Caption = log;
                        bbStatus.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                    })
                );
            }
        }

        /// <summary>
        /// Forwards an HPro reply to the active page, but only when that page's type comes at or
        /// after JigTimer in the PageTypes order. Such a page is then cast to IProX, so a page in
        /// that range that does not implement IProX throws here.
        /// </summary>
        static void OnReceivedReplyValues(MessageIdTypes id, byte[] values, int rev)
        {
            IModule p = (IModule)PageManager.ActivePage;
            if (p == null)
                return;

            if (p.Type < PageManager.AvailablePage.PageTypes.JigTimer)
                return;
            
            ((IProX)p).UpdateValue(id, values, rev);
        }

        /// <summary>
        /// Forwards monitor data to every active, monitoring GraphPro page, along with the tree's
        /// member items. Other message ids, a null item or a disconnected HPro end it early.
        /// </summary>
        void OnReceivedEvent(MessageIdTypes id, MonitorInfo item)
        {
            if (id != MessageIdTypes.ReqMonitorDatas)
                return;

            if (item == null)
                return;

            if (!HPro.IsConnected)
                return;

            foreach (IModule p in PageManager.Pages.Cast<IModule>().Where(x => x.Activate))
            {
                var r = p as IMonitor;
                if (r != null)
                {
                    if (r.MonitorState && p.Type == PageManager.AvailablePage.PageTypes.GraphPro)
                    {
                        ((PageGraphPro)p).UpdateItem(item, Tree.MemberItems);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit Dispose, not during
        /// finalization, and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
