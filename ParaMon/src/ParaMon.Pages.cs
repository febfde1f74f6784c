/*
 * Swaps the page shown in the main form's panel when a ribbon item is clicked, and picks between
 * two families of settings and monitoring pages by the selected device. The outgoing page is
 * detached from ValueChanged_DataNotification first. The monitoring, auto-custom and
 * driver-control pages are also stopped. Then the panel and the message queue are cleared. The
 * incoming page is looked up in PageList by an "MD:" or "AD:" prefix plus the item's tag,
 * subscribed to the same handler, and given a batch of command-3 messages for its address ranges
 * on the selected slave. In offline-parameter mode its grid is also filled from ParamTemprary,
 * whose index is the device address minus one.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using ParaMon.Modules.MD;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using AD = ParaMon.Modules.AD;

namespace ParaMon
{
    public partial class ParaMon : RibbonForm
    {
        /// <summary>
        /// Handles a ribbon item click. The item's Tag string is matched against the PageList key
        /// suffixes and against the switch labels below. A tag, its key suffix and its case label
        /// must be spelled the same, or the page is not shown or not wired up.
        /// </summary>
        private void Page_Changed(object sender, ItemClickEventArgs e)
        {
            // While RestoreLineCount is positive the click is ignored: the current page stays,
            // nothing is unsubscribed and no messages are queued.
            if (this.RestoreLineCount > 0) return;

            // This variable has two jobs: it is the cast target for each outgoing page type, and
            // later it holds the incoming page found in PageList.
            XtraUserControl pageBeforeSelect = null;

            // Only the first child counts as the current page. The panel holds one page, because
            // it is cleared below before a single page is added. On the first click the panel is
            // empty and this block is skipped.
            if (this.panelContainer.Controls.Count > 0)
            {
                // Each block below tests one page type with an as-cast. On a match it removes the
                // handler that the switch further down added when that page was shown.
                Control objControl = this.panelContainer.Controls[0];

                // Pages live in PageList and are reused, so this removal matters. Without it,
                // showing the same page again would add a second ValueChanged_DataNotification
                // handler, and each notification would be handled twice.
                pageBeforeSelect = objControl as UCSettingFastening;
                // Removing a newly built delegate works because delegates compare equal by target
                // and method, so this matches the one added earlier.
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCSettingFastening).ChangeNotification -= new UCSettingFastening.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // The I/O page only needs its handler removed; nothing is stopped.
                pageBeforeSelect = objControl as UCSettingInOut;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCSettingInOut).ChangeNotification -= new UCSettingInOut.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // The screw count page is handled the same way, with handler removal only.
                pageBeforeSelect = objControl as UCSettingScrewCount;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCSettingScrewCount).ChangeNotification -= new UCSettingScrewCount.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // The advanced function page also gets handler removal only.
                pageBeforeSelect = objControl as UCAdvancedFunction;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCAdvancedFunction).ChangeNotification -= new UCAdvancedFunction.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // The controller settings page gets handler removal only.
                pageBeforeSelect = objControl as UCSettingController;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCSettingController).ChangeNotification -= new UCSettingController.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // The model settings page gets handler removal only.
                pageBeforeSelect = objControl as UCSettingModel;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCSettingModel).ChangeNotification -= new UCSettingModel.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // The network settings page gets handler removal only.
                pageBeforeSelect = objControl as UCSettingNetwork;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCSettingNetwork).ChangeNotification -= new UCSettingNetwork.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // The multi sequence page gets handler removal only.
                pageBeforeSelect = objControl as UCSettingMS;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCSettingMS).ChangeNotification -= new UCSettingMS.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // The real-time monitor is stopped before it is unsubscribed, and then
                // KeepAliveTimerCon(false) runs. The graph, process-capability, auto-custom and
                // driver-control pages of both families repeat this three-step sequence.
                pageBeforeSelect = objControl as UCMonitorRealTime;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCMonitorRealTime).StopMonitoring();
                    (pageBeforeSelect as UCMonitorRealTime).ChangeNotification -= new UCMonitorRealTime.EventDataNotification(this.ValueChanged_DataNotification);
                    // KeepAliveTimerCon(false) is called only for pages that are stopped here.
                    // Pages that only hold settings never reach this call.
                    this.KeepAliveTimerCon(false);
                }

                // Graph monitors created by the default case below are not in PageList. They still
                // match this cast, so they are stopped here too when replaced.
                pageBeforeSelect = objControl as UCMonitorGraph;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCMonitorGraph).StopMonitoring();
                    (pageBeforeSelect as UCMonitorGraph).ChangeNotification -= new UCMonitorGraph.EventDataNotification(this.ValueChanged_DataNotification);
                    this.KeepAliveTimerCon(false);
                }

                // Process capability analysis follows the same stop, unsubscribe and keep-alive
                // steps.
                pageBeforeSelect = objControl as UCMonitorProcessCapability;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCMonitorProcessCapability).StopMonitoring();
                    (pageBeforeSelect as UCMonitorProcessCapability).ChangeNotification -= new UCMonitorProcessCapability.EventDataNotification(this.ValueChanged_DataNotification);
                    this.KeepAliveTimerCon(false);
                }

                // Auto-custom uses StopManaging instead of StopMonitoring, as driver control does
                // further down.
                pageBeforeSelect = objControl as UCAutoCustom;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCAutoCustom).StopManaging();
                    (pageBeforeSelect as UCAutoCustom).ChangeNotification -= new UCAutoCustom.EventDataNotification(this.ValueChanged_DataNotification);
                    this.KeepAliveTimerCon(false);
                }

                // The driver setting page only needs its handler removed.
                pageBeforeSelect = objControl as UCDriverSetting;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCDriverSetting).ChangeNotification -= new UCDriverSetting.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // Driver control is stopped with StopManaging before its handler is removed.
                pageBeforeSelect = objControl as UCDriverControl;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCDriverControl).StopManaging();
                    (pageBeforeSelect as UCDriverControl).ChangeNotification -= new UCDriverControl.EventDataNotification(this.ValueChanged_DataNotification);
                    this.KeepAliveTimerCon(false);
                }

                // Error history only needs its handler removed.
                pageBeforeSelect = objControl as UCErrorHistory;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as UCErrorHistory).ChangeNotification -= new UCErrorHistory.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // From here the same checks repeat for the AD-namespace page types. They have the
                // same names and the same stop and unsubscribe steps as the MD types above.
                pageBeforeSelect = objControl as AD.UCSettingFastening;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCSettingFastening).ChangeNotification -= new AD.UCSettingFastening.EventDataNotification(this.ValueChanged_DataNotification);
                }

                pageBeforeSelect = objControl as AD.UCSettingInOut;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCSettingInOut).ChangeNotification -= new AD.UCSettingInOut.EventDataNotification(this.ValueChanged_DataNotification);
                }

                pageBeforeSelect = objControl as AD.UCSettingScrewCount;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCSettingScrewCount).ChangeNotification -= new AD.UCSettingScrewCount.EventDataNotification(this.ValueChanged_DataNotification);
                }

                pageBeforeSelect = objControl as AD.UCAdvancedFunction;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCAdvancedFunction).ChangeNotification -= new AD.UCAdvancedFunction.EventDataNotification(this.ValueChanged_DataNotification);
                }

                pageBeforeSelect = objControl as AD.UCSettingController;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCSettingController).ChangeNotification -= new AD.UCSettingController.EventDataNotification(this.ValueChanged_DataNotification);
                }

                pageBeforeSelect = objControl as AD.UCSettingModel;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCSettingModel).ChangeNotification -= new AD.UCSettingModel.EventDataNotification(this.ValueChanged_DataNotification);
                }

                pageBeforeSelect = objControl as AD.UCSettingNetwork;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCSettingNetwork).ChangeNotification -= new AD.UCSettingNetwork.EventDataNotification(this.ValueChanged_DataNotification);
                }

                pageBeforeSelect = objControl as AD.UCSettingMS;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCSettingMS).ChangeNotification -= new AD.UCSettingMS.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // The AD real-time page mirrors the MD one: stop, unsubscribe, then
                // KeepAliveTimerCon(false).
                pageBeforeSelect = objControl as AD.UCMonitorRealTime;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCMonitorRealTime).StopMonitoring();
                    (pageBeforeSelect as AD.UCMonitorRealTime).ChangeNotification -= new AD.UCMonitorRealTime.EventDataNotification(this.ValueChanged_DataNotification);
                    this.KeepAliveTimerCon(false);
                }

                pageBeforeSelect = objControl as AD.UCMonitorGraph;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCMonitorGraph).StopMonitoring();
                    (pageBeforeSelect as AD.UCMonitorGraph).ChangeNotification -= new AD.UCMonitorGraph.EventDataNotification(this.ValueChanged_DataNotification);
                    this.KeepAliveTimerCon(false);
                }

                pageBeforeSelect = objControl as AD.UCMonitorProcessCapability;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCMonitorProcessCapability).StopMonitoring();
                    (pageBeforeSelect as AD.UCMonitorProcessCapability).ChangeNotification -= new AD.UCMonitorProcessCapability.EventDataNotification(this.ValueChanged_DataNotification);
                    this.KeepAliveTimerCon(false);
                }

                // AD auto-custom is stopped with StopManaging, as the MD one is.
                pageBeforeSelect = objControl as AD.UCAutoCustom;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCAutoCustom).StopManaging();
                    (pageBeforeSelect as AD.UCAutoCustom).ChangeNotification -= new AD.UCAutoCustom.EventDataNotification(this.ValueChanged_DataNotification);
                    this.KeepAliveTimerCon(false);
                }

                pageBeforeSelect = objControl as AD.UCDriverSetting;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCDriverSetting).ChangeNotification -= new AD.UCDriverSetting.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // AD driver control is stopped with StopManaging before its handler is removed.
                pageBeforeSelect = objControl as AD.UCDriverControl;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCDriverControl).StopManaging();
                    (pageBeforeSelect as AD.UCDriverControl).ChangeNotification -= new AD.UCDriverControl.EventDataNotification(this.ValueChanged_DataNotification);
                    this.KeepAliveTimerCon(false);
                }

                // AD error history only needs its handler removed.
                pageBeforeSelect = objControl as AD.UCErrorHistory;
                if (pageBeforeSelect != null)
                {
                    (pageBeforeSelect as AD.UCErrorHistory).ChangeNotification -= new AD.UCErrorHistory.EventDataNotification(this.ValueChanged_DataNotification);
                }

                // Update makes the outgoing control run any pending paint before it is taken out
                // of the panel.
                this.panelContainer.Controls[0].Update();
                // Clear only detaches the page and does not dispose it, which lets PageList hand
                // back the same instance later.
                this.panelContainer.Controls.Clear();
                // Drops messages still queued for the outgoing page, so the requests the incoming
                // page queues below do not wait behind them.
                this.MsgQueue.ClearQueue();
            }

            // The tag string is both the PageList key suffix and the switch label. An empty tag
            // skips the lookup.
            if (!string.IsNullOrEmpty(e.Item.Tag.ToString()))
            {
                // A linear scan over PageList; the key format is built in the comparison below.
                foreach (KeyValuePair<string, XtraUserControl> page in this.PageList)
                {
                    // The key prefix is "MD:" for device list indexes 0 and 1, and "AD:" for 2 and
                    // above. For example, index 2 with tag "Model Settings" looks for "AD:Model
                    // Settings". The same < 2 test picks the MD or AD cast in every case below, so
                    // the cast type follows the key's prefix.
                    if (page.Key == $"{((this.cbDeviceList.SelectedIndex < 2) ? "MD" : "AD")}:{e.Item.Tag.ToString()}")
                    {
                        // The first match wins and the scan stops.
                        pageBeforeSelect = page.Value;
                        break;
                    }
                }
            }

            // If no page was found the method ends here, after the outgoing page has been removed,
            // so the panel stays empty.
            if (pageBeforeSelect == null) return;

            // Each case subscribes the incoming page and queues command-3 messages to
            // Comm.SelectedSlaveID, each for MsgCount values starting at MsgAddr. Several cases
            // repeat their range at +1000 and +2000. The offline branch further down loads only
            // the first of those banks.
            switch (e.Item.Tag.ToString())
            {
                // MD requests address 301, then 1–110 and 111–225 in each bank. 110 + 115 = 225
                // values per bank, which matches the GetRange(0, 225) used offline.
                case "Fastening Settings":
                    if (this.cbDeviceList.SelectedIndex < 2)
                    {
                        (pageBeforeSelect as UCSettingFastening).ChangeNotification += new UCSettingFastening.EventDataNotification(this.ValueChanged_DataNotification);
                        // Address 301 is queued first. Offline, the same value comes from
                        // ParamTemprary[300], since the index is the address minus one.
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 301, MsgCount = 1, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1, MsgCount = 110, MsgValue = 1 });               // Program [1 ~ 10]
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 111, MsgCount = 115, MsgValue = 1 });            // Program [11 ~ 15]
                        // The same two ranges shifted by 1000: 1001–1110 and 1111–1225.
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1001, MsgCount = 110, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1111, MsgCount = 115, MsgValue = 1 });           // Program [11 ~ 15]
                        // Shifted by 2000: 2001–2110 and 2111–2225.
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2001, MsgCount = 110, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2111, MsgCount = 115, MsgValue = 1 });           // Program [11 ~ 15]
                    }
                    else
                    {
                        (pageBeforeSelect as AD.UCSettingFastening).ChangeNotification += new AD.UCSettingFastening.EventDataNotification(this.ValueChanged_DataNotification);
                        // The AD family requests the same 225 addresses per bank in blocks of at
                        // most 30: seven blocks of 30 (1–210) plus one of 15 (211–225).
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 301, MsgCount = 1, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1, MsgCount = 30, MsgValue = 1 });                 // Program [1 ~ 10]
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 31, MsgCount = 30, MsgValue = 1 });              // Program [11 ~ 20]
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 61, MsgCount = 30, MsgValue = 1 });              // Program [21 ~ 30]
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 91, MsgCount = 30, MsgValue = 1 });              // Program [31 ~ 40]
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 121, MsgCount = 30, MsgValue = 1 });             // Program [41 ~ 50]
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 151, MsgCount = 30, MsgValue = 1 });             // Program [51 ~ 60]
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 181, MsgCount = 30, MsgValue = 1 });             // Program [61 ~ 70]
                        // The last block holds 15 values, so the bank ends at 225, not 240.
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 211, MsgCount = 15, MsgValue = 1 });             // Program [71 ~ 75]
                        // The bank at 1001 uses the same split: six blocks of 30 reach 1180, then
                        // 1181–1210 and 1211–1225.
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1001, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1031, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1061, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1091, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1121, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1151, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1181, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1211, MsgCount = 15, MsgValue = 1 });
                        // The bank at 2001 covers 2001–2225 in the same 30/15 split.
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2001, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2031, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2061, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2091, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2121, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2151, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2181, MsgCount = 30, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2211, MsgCount = 15, MsgValue = 1 });
                    }
                    // MD queues 7 messages and AD queues 25 for this page.
                    break;

                // MD I/O queues only the shared 226–241 request below. AD first asks for 310–317,
                // the range its offline branch loads with GetRange(309, 8).
                case "I/O Settings":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCSettingInOut).ChangeNotification += new UCSettingInOut.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                    {
                        (pageBeforeSelect as AD.UCSettingInOut).ChangeNotification += new AD.UCSettingInOut.EventDataNotification(this.ValueChanged_DataNotification);
                        // Queued before the shared request, so the AD I/O page gets two messages.
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 310, MsgCount = 8, MsgValue = 1 });
                    }
                    // Addresses 226–241 (16 values) for both families. Offline this is
                    // GetRange(225, 16).
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 226, MsgCount = 16, MsgValue = 1 });
                    break;

                // MD requests 7 values per bank (242–248) and AD 6 (242–247). Offline, both
                // families load only 6, GetRange(241, 6).
                case "Screw Count Settings":
                    if (this.cbDeviceList.SelectedIndex < 2)
                    {
                        (pageBeforeSelect as UCSettingScrewCount).ChangeNotification += new UCSettingScrewCount.EventDataNotification(this.ValueChanged_DataNotification);
                        // The same start address is repeated at 1242 and 2242.
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 242, MsgCount = 7, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1242, MsgCount = 7, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2242, MsgCount = 7, MsgValue = 1 });
                    }
                    else
                    {
                        (pageBeforeSelect as AD.UCSettingScrewCount).ChangeNotification += new AD.UCSettingScrewCount.EventDataNotification(this.ValueChanged_DataNotification);
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 242, MsgCount = 6, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1242, MsgCount = 6, MsgValue = 1 });
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2242, MsgCount = 6, MsgValue = 1 });
                    }
                    break;

                // Advanced functions take 16 values from 250, 1250 and 2250 for both families.
                // Offline uses GetRange(249, 16), the first bank only.
                case "Advanced Function Settings":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCAdvancedFunction).ChangeNotification += new UCAdvancedFunction.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCAdvancedFunction).ChangeNotification += new AD.UCAdvancedFunction.EventDataNotification(this.ValueChanged_DataNotification);

                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 250, MsgCount = 16, MsgValue = 1 });
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1250, MsgCount = 16, MsgValue = 1 });
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2250, MsgCount = 16, MsgValue = 1 });
                    break;

                // Each pair below reads one block from 270 and one from 290 in each bank, with
                // counts set by the family.
                case "Controller Settings":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCSettingController).ChangeNotification += new UCSettingController.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCSettingController).ChangeNotification += new AD.UCSettingController.EventDataNotification(this.ValueChanged_DataNotification);

                    // MD (index 0 or 1) gives 17 + 1 = 18 values (270–287). AD (index 2 and up)
                    // gives 17 + 0 = 17 (270–286).
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 270, MsgCount = (17 + ((this.cbDeviceList.SelectedIndex < 2) ? 1 : 0)), MsgValue = 1 });
                    // The > 1 test is the reverse of the < 2 test above. MD gets 16 + 1 = 17
                    // values (290–306) and AD gets 16 + 2 = 18 (290–307), so both families total
                    // 35 per bank.
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 290, MsgCount = (16 + ((this.cbDeviceList.SelectedIndex > 1) ? 2 : 1)), MsgValue = 1 });
                    // The same counts again at 1270 and 1290.
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1270, MsgCount = (17 + ((this.cbDeviceList.SelectedIndex < 2) ? 1 : 0)), MsgValue = 1 });
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1290, MsgCount = (16 + ((this.cbDeviceList.SelectedIndex > 1) ? 2 : 1)), MsgValue = 1 });
                    // And at 2270 and 2290.
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2270, MsgCount = (17 + ((this.cbDeviceList.SelectedIndex < 2) ? 1 : 0)), MsgValue = 1 });
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2290, MsgCount = (16 + ((this.cbDeviceList.SelectedIndex > 1) ? 2 : 1)), MsgValue = 1 });
                    break;

                // Network settings: 9 values, 310–318, requested for both families.
                case "Network Settings":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCSettingNetwork).ChangeNotification += new UCSettingNetwork.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCSettingNetwork).ChangeNotification += new AD.UCSettingNetwork.EventDataNotification(this.ValueChanged_DataNotification);

                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 310, MsgCount = 9, MsgValue = 1 });
                    break;

                // The subscription and the request choice below use two separate tests on the same
                // index.
                case "Model Settings":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCSettingModel).ChangeNotification += new UCSettingModel.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCSettingModel).ChangeNotification += new AD.UCSettingModel.EventDataNotification(this.ValueChanged_DataNotification);

                    if (this.cbDeviceList.SelectedIndex < 2)
                    {
                        // MD reads the 150 model values in two blocks: 350–449 and 450–499.
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 350, MsgCount = 100, MsgValue = 1 });       // Model (1 ~ 100)
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 450, MsgCount = 50, MsgValue = 1 });        // Model (101 ~ 150)
                    }
                    else
                    {
                        // AD reads the same 350–499 as five blocks of 30.
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 350, MsgCount = 30, MsgValue = 1 });        // Model (1 ~ 30)
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 380, MsgCount = 30, MsgValue = 1 });        // Model (31 ~ 60)
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 410, MsgCount = 30, MsgValue = 1 });        // Model (61 ~ 90)
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 440, MsgCount = 30, MsgValue = 1 });        // Model (91 ~ 120)
                        this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 470, MsgCount = 30, MsgValue = 1 });        // Model (121 ~ 150)
                    }
                    break;

                // Multi sequence: 20 values, 321–340, for both families. Offline this is
                // GetRange(320, 20).
                case "Multi Sequence Settings":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCSettingMS).ChangeNotification += new UCSettingMS.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCSettingMS).ChangeNotification += new AD.UCSettingMS.EventDataNotification(this.ValueChanged_DataNotification);

                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 321, MsgCount = 20, MsgValue = 1 });
                    break;

                // The monitoring pages and driver control are only subscribed. No requests are
                // queued for them here.
                case "Real-Time Monitoring":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCMonitorRealTime).ChangeNotification += new UCMonitorRealTime.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCMonitorRealTime).ChangeNotification += new AD.UCMonitorRealTime.EventDataNotification(this.ValueChanged_DataNotification);
                    break;

                case "Graph Monitoring":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCMonitorGraph).ChangeNotification += new UCMonitorGraph.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCMonitorGraph).ChangeNotification += new AD.UCMonitorGraph.EventDataNotification(this.ValueChanged_DataNotification);
                    break;

                case "Process Capability Analysis":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCMonitorProcessCapability).ChangeNotification += new UCMonitorProcessCapability.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCMonitorProcessCapability).ChangeNotification += new AD.UCMonitorProcessCapability.EventDataNotification(this.ValueChanged_DataNotification);
                    break;

                // Auto Custom queues address 301 and the first 15 values of the 1001 and 2001
                // banks, then 15 values at address 1.
                case "Auto Custom":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCAutoCustom).ChangeNotification += new UCAutoCustom.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCAutoCustom).ChangeNotification += new AD.UCAutoCustom.EventDataNotification(this.ValueChanged_DataNotification);

                    // This is the same address 301 that the fastening page requests.
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 301, MsgCount = 1, MsgValue = 1 });
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1001, MsgCount = 15, MsgValue = 1 });
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 2001, MsgCount = 15, MsgValue = 1 });

                    // update display
                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1, MsgCount = 15, MsgValue = 1 });
                    break;

                // Error history: 8 values, 341–348, for both families.
                case "Error History":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCErrorHistory).ChangeNotification += new UCErrorHistory.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCErrorHistory).ChangeNotification += new AD.UCErrorHistory.EventDataNotification(this.ValueChanged_DataNotification);

                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 341, MsgCount = 8, MsgValue = 1 });
                    break;

                // Driver setting: 11 + 0 = 11 values (900–910) for MD, and 11 + 3 = 14 (900–913)
                // for AD.
                case "Driver Setting":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCDriverSetting).ChangeNotification += new UCDriverSetting.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCDriverSetting).ChangeNotification += new AD.UCDriverSetting.EventDataNotification(this.ValueChanged_DataNotification);

                    this.MsgQueue.EnQueue(new SendMessage { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 900, MsgCount = 11 + ((this.cbDeviceList.SelectedIndex < 2) ? 0 : 3), MsgValue = 1 });
                    break;

                // Driver control is subscribed only.
                case "Driver Control":
                    if (this.cbDeviceList.SelectedIndex < 2)
                        (pageBeforeSelect as UCDriverControl).ChangeNotification += new UCDriverControl.EventDataNotification(this.ValueChanged_DataNotification);
                    else
                        (pageBeforeSelect as AD.UCDriverControl).ChangeNotification += new AD.UCDriverControl.EventDataNotification(this.ValueChanged_DataNotification);
                    break;

                // Reached when the tag matches a PageList key but none of the labels above. A new
                // graph monitor of the current family is added instead of the found page, and no
                // handler is subscribed to it. It is not in PageList, so each such click builds
                // another instance.
                default:
                    if (this.cbDeviceList.SelectedIndex < 2)
                        this.panelContainer.Controls.Add(new UCMonitorGraph());
                    else
                        this.panelContainer.Controls.Add(new AD.UCMonitorGraph());
                    break;
            }

            // After any named case the panel is empty here, so the found page is added. After the
            // default case the panel already holds the new graph monitor, so this step is skipped.
            if (this.panelContainer.Controls.Count < 1 && pageBeforeSelect != null)
            {
                this.panelContainer.Controls.Add(pageBeforeSelect);
            }

            // Offline-parameter mode fills the page's grid from ParamTemprary, where the index is
            // the address minus one; address 226 is ParamTemprary[225]. The requests above are
            // still queued in this mode. ParamTemprary must hold at least 499 items (349 + 150) or
            // the model GetRange throws. Pages without a case here are left unfilled.
            if (this.ParamOffMode)
            {
                switch (e.Item.Tag.ToString())
                {
                    // Uses the values for addresses 1–225 plus address 301 (index 300), first bank
                    // only.
                    case "Fastening Settings":
                        if (this.cbDeviceList.SelectedIndex < 2)
                            (pageBeforeSelect as UCSettingFastening).InitDataGridview(this.ParamTemprary.GetRange(0, 225).ToArray(),
                                                                                      this.ParamTemprary[300]);
                        else
                            (pageBeforeSelect as AD.UCSettingFastening).InitDataGridview(this.ParamTemprary.GetRange(0, 225).ToArray(),
                                                                                         this.ParamTemprary[300]);
                        break;

                    // AD calls InitDataGridview twice, first with addresses 226–241 and then with
                    // 310–317.
                    case "I/O Settings":
                        if (this.cbDeviceList.SelectedIndex < 2)
                            (pageBeforeSelect as UCSettingInOut).InitDataGridview(this.ParamTemprary.GetRange(225, 16).ToArray());
                        else
                        {
                            (pageBeforeSelect as AD.UCSettingInOut).InitDataGridview(this.ParamTemprary.GetRange(225, 16).ToArray());
                            (pageBeforeSelect as AD.UCSettingInOut).InitDataGridview(this.ParamTemprary.GetRange(309, 8).ToArray());
                        }
                        break;

                    // Addresses 242–247 for both families, even though MD requested 7 values per
                    // bank.
                    case "Screw Count Settings":
                        if (this.cbDeviceList.SelectedIndex < 2)
                            (pageBeforeSelect as UCSettingScrewCount).InitDataGridview(this.ParamTemprary.GetRange(241, 6).ToArray());
                        else
                            (pageBeforeSelect as AD.UCSettingScrewCount).InitDataGridview(this.ParamTemprary.GetRange(241, 6).ToArray());
                        break;

                    // Addresses 250–265.
                    case "Advanced Function Settings":
                        if (this.cbDeviceList.SelectedIndex < 2)
                            (pageBeforeSelect as UCAdvancedFunction).InitDataGridview(this.ParamTemprary.GetRange(249, 16).ToArray());
                        else
                            (pageBeforeSelect as AD.UCAdvancedFunction).InitDataGridview(this.ParamTemprary.GetRange(249, 16).ToArray());
                        break;

                    // MD loads 36 values (addresses 270–305) and AD loads 38 (270–307). Each is
                    // one range from index 269, so it also covers the 288/287–289 gap that was not
                    // requested.
                    case "Controller Settings":
                        if (this.cbDeviceList.SelectedIndex < 2)
                            (pageBeforeSelect as UCSettingController).InitDataGridview(this.ParamTemprary.GetRange(269, 36).ToArray());
                        else
                            (pageBeforeSelect as AD.UCSettingController).InitDataGridview(this.ParamTemprary.GetRange(269, 38).ToArray());
                        break;

                    // Only the MD network page is filled offline, with addresses 310–318. The AD
                    // network page gets nothing here.
                    case "Network Settings":
                        if (this.cbDeviceList.SelectedIndex < 2)
                            (pageBeforeSelect as UCSettingNetwork).InitDataGridview(this.ParamTemprary.GetRange(309, 9).ToArray());
                        break;

                    // 150 values, addresses 350–499, for both families.
                    case "Model Settings":
                        if (this.cbDeviceList.SelectedIndex < 2)
                            (pageBeforeSelect as UCSettingModel).InitDataGridview(this.ParamTemprary.GetRange(349, 150).ToArray());
                        else
                            (pageBeforeSelect as AD.UCSettingModel).InitDataGridview(this.ParamTemprary.GetRange(349, 150).ToArray());
                        break;

                    // Addresses 321–340 for both families.
                    case "Multi Sequence Settings":
                        if (this.cbDeviceList.SelectedIndex < 2)
                            (pageBeforeSelect as UCSettingMS).InitDataGridview(this.ParamTemprary.GetRange(320, 20).ToArray());
                        else
                            (pageBeforeSelect as AD.UCSettingMS).InitDataGridview(this.ParamTemprary.GetRange(320, 20).ToArray());
                        break;
                }
            }

            // Docks the control now in the panel, either the found page or the default graph
            // monitor, so it fills the panel.
            if (this.panelContainer.Controls.Count > 0)
            {
                this.panelContainer.Controls[0].Dock = DockStyle.Fill;
            }
        }
    }
}
