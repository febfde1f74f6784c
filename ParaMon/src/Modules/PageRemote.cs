/*
 * Displays live tool status and sends remote-control writes. UpdateValue takes the register block
 * at MorAddress/MorCount and splits it three ways: three values go to spline series, two bit words
 * go to step-line series, and the rest drive the status labels. Each change is marshalled to the
 * UI thread. The buttons, lock combo, preset spinner and output check boxes each send one register
 * write through ChangedValue. Tool type from StateManager changes the block length, the visible
 * panes and the output bit polarity. UpdateParentForm must run before data arrives so that
 * MorCount matches.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Enums;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using static ParaMon.Manager.ModelManager;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon.Modules
{
    public partial class PageRemote : XtraUserControl, IModule, IMonitor
    {
        public PageRemote()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by UpdateXml; btInitTool searches its Items for the "init" entry, so UpdateXml must
        /// have run before that button is pressed.
        /// </summary>
        private XmlController Controller { get; set; }

        private FormMain FormParent { get; set; }

        /// <summary>
        /// Built in PageRemote_Load; index i is bit i of the word written to 4006, so cbOut1 is bit
        /// 0.
        /// </summary>
        private CheckEdit[] OutEdits { get; set; }
        public ushort[] MorAddress { get; } = new ushort[] { 3300 };
        /// <summary>
        /// The array is get-only but its element is changed in place: UpdateParentForm lowers it to
        /// 13 for Ad tools.
        /// </summary>
        public ushort[] MorCount { get; } = new ushort[] { 14 };
        public ChangedValueDelegate ChangedValue { get; set; }
        public AvailablePage.PageTypes Type => AvailablePage.PageTypes.Remote;
        public bool Activate { get; set; }

        /// <summary>
        /// Toggled by btRemote; while true, the chart's right-click menu and the image export are
        /// refused.
        /// </summary>
        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }
        public ushort[] Address => null;
        public ushort[] AddressCount => null;
        public DateTime RequestIntervalTime { get; set; }

        public void UpdateXml(XmlCommon xml)
        {
            // The cast throws InvalidCastException if xml is any other XmlCommon type.
            Controller = (XmlController)xml;
        }

        public void UpdateValue(int addr, int count, int[] values)
        {
            if (values == null || values.Length != count) { return; }
            // Any block other than the exact address and length requested is ignored, so after
            // UpdateParentForm only a 13-word block is accepted for Ad tools.
            if (addr != MorAddress[0] || count != MorCount[0]) { return; }
                        
            string time = $"{DateTime.Now:HH:mm:ss.fff}";
            // values[0..2] feed the spline series; state is values[3..] (11 words, or 10 when
            // count is 13); inout is values[11..12], which overlaps state[8] and state[9].
            int[] tsc = values.Take(3).ToArray();
            int[] inout = values.Skip(11).Take(2).ToArray();
            int[] state = values.Skip(3).Take(11).ToArray();
            if (chart.InvokeRequired)
            {
                // BeginInvoke posts the work to the UI thread without waiting, and the lambda
                // captures the arrays split above.
                chart.BeginInvoke(new EventHandler((c, e) =>
                {
                    for (int i = 0; i < tsc.Length; i++)
                    {
                        var series = chart.Series[i];
                        // Series 0 to 2 are the spline series in the TSC pane; only the first
                        // value is scaled, so 1234 plots as 12.34.
                        series.Points.Add(new DevExpress.XtraCharts.SeriesPoint(time, new double[] { tsc[i] / ((i == 0) ? 100d : 1d) } ));
                        // Keeps a sliding window of 100 points per series by dropping the oldest.
                        if (series.Points.Count > 100)
                        {
                            series.Points.RemoveAt(0);
                        }
                    }

                    for (int i = 0; i < inout.Length; i++)
                    {
                        for (int j = 0; j < 8; j++)
                        {
                            // i=0 maps bits to series 3 to 10 (default pane), and i=1 maps them to
                            // series 11 to 18 (Output pane); bit j of each word is one series.
                            var series = chart.Series[tsc.Length + 8 * i + j];
                            // Bit j of the second word is flipped just before it is read, so that
                            // word plots inverted: a raw 0x01 plots 0 for bit 0 and 1 for bits 1
                            // to 7.
                            if (i == 1) { inout[i] ^= 1 << j; }
                            series.Points.Add(new DevExpress.XtraCharts.SeriesPoint(time, new double[] { (inout[i] >> j) & 0x01 }));
                            if (series.Points.Count > 100)
                            {
                                series.Points.RemoveAt(0);
                            }
                        }
                    }
                }));
            }
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler((c, e) =>
                {
                    // ImageIndex values index imgLEDs, whose keys are blue, green, grey and red
                    // circles for 0 to 3.
                    cbTorqueStatus.ImageOptions.ImageIndex = state[1] == 1 ? 1 : 2;
                    cbFastenOkStatus.ImageOptions.ImageIndex = state[2] == 1 ? 1 : 2;
                    cbReadyStatus.ImageOptions.ImageIndex = state[3] == 1 ? 0 : 1;
                    cbReadyStatus.Text = state[3] == 0 ? Caption.Working : Caption.Ready;

                    cbRunStatus.ImageOptions.ImageIndex = state[4] == 1 ? 1 : 3;
                    cbRunStatus.Text = state[4] == 0 ? Caption.Stop : Caption.Running;

                    cbAlarmStatus.ImageOptions.ImageIndex = state[5] > 0 ? 3 : 2;
                    cbAlarmStatus.Text = state[5] == 0 ? Caption.Alarm : Caption.Error;

                    cbDirection.ImageOptions.ImageIndex = (state[6] == 1) ? 3 : 1;
                    cbDirection.Text = (state[6] == 0) ? Caption.Fastening : Caption.Loosening;

                    cbRemainScrews.Text = $"{Caption.Screw}: {state[7]}";
                    // A 13-word block leaves state with 10 entries, so the temperature is skipped;
                    // the value is in tenths, so 253 shows "25.3 ºC".
                    if (state.Length > 10)
                    {
                        cbTemp.Text = $"{(Convert.ToDouble(state[10]) / 10):F1} ºC";
                    }
                }));
            }
        }

        public void UpdateParentForm(FormMain form)
        {
            FormParent = form;

            if (StateManager.SelectedToolType != ToolModelCodes.Ad) { return; }

            // For Ad tools the requested block drops the final temperature word, which is why the
            // temperature label is hidden.
            MorCount[0] = 13;
            cbTemp.Visible = false;
        }

        private void PageRemote_Load(object sender, EventArgs e)
        {
            // Items follow enum declaration order, and cbLocks_SelectedIndexChanged writes the
            // index itself to 4001, so this order defines the register values.
            var toolLockTypes = Enum.GetValues(typeof(EnumManager.ToolLockTypes)).Cast<EnumManager.ToolLockTypes>().Select(x => UtilManager.GetDisplayFromEnum(x)).ToList();
            cbLocks.Properties.Items.AddRange(toolLockTypes);
            OutEdits = new CheckEdit[] { cbOut1, cbOut2, cbOut3, cbOut4, cbOut5, cbOut6, cbOut7, cbOut8 };

            switch(StateManager.SelectedToolType)
            {
                case ToolModelCodes.Bm:
                case ToolModelCodes.Bmt:
                case ToolModelCodes.Bpt:
                    var diagram = (DevExpress.XtraCharts.XYDiagram)chart.Diagram;
                    // For these tools the default pane and Panes[0] ("Output") are hidden, so only
                    // the TSC pane of spline series stays visible.
                    diagram.DefaultPane.Visibility = DevExpress.XtraCharts.ChartElementVisibility.Hidden;
                    diagram.Panes[0].Visibility = DevExpress.XtraCharts.ChartElementVisibility.Hidden;
                    break;
            }
        }

        private void btRemoteAction_Click(object sender, EventArgs e)
        {
            if (sender == btRemote)
            {
                MonitorState = !MonitorState;
                // XOR with 1 swaps the button between an image index and its neighbour in
                // imgMorButton.
                btRemote.ImageIndex ^= 1;
                btRemote.Text = MonitorState ? Caption.Stop : Caption.Start;
                // Points are cleared only on start, so a stopped chart keeps its data for export.
                if (MonitorState == false) { return; }

                foreach(DevExpress.XtraCharts.Series series in chart.Series)
                {
                    series.Points.Clear();
                }
            }
            else if (sender == btControl)
            {
                // The designer sets Tag to the string "false", which Convert.ToBoolean parses;
                // after the first click a bool is stored.
                bool isRunning = !Convert.ToBoolean(btControl.Tag);
                btControl.Tag = isRunning;
                btControl.ImageIndex ^= 1;
                btControl.Text = isRunning ? Caption.ToolStop : Caption.ToolRun;
                ChangedValue?.Invoke(new ushort[] { 4003 }, new ushort[] { Convert.ToUInt16(isRunning ? 1 : 0) }, false);
            }
            else if (sender == btDirection)
            {
                // Direction and reset are refused while btControl's Tag says the tool is running.
                if (Convert.ToBoolean(btControl.Tag) == true) { return; }

                bool isReverse = ! Convert.ToBoolean(btDirection.Tag);
                btDirection.Tag = isReverse;
                btDirection.ImageIndex ^= 1;
                btDirection.Text = isReverse ? EnumRes.Reverse : EnumRes.Forward;
                ChangedValue?.Invoke(new ushort[] { 4005 }, new ushort[] { Convert.ToUInt16(isReverse ? 1 : 0) }, false);
            }
            else if (sender == btReset)
            {
                if (Convert.ToBoolean(btControl.Tag) == true) { return; }

                ChangedValue?.Invoke(new ushort[] { 4000 }, new ushort[] { 1 }, false);
            }
            else if (sender == btInitTool)
            {
                if (UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK, DialogResult.Cancel },
                        Message.Initialize, Message.InitializeMessage,
                        SystemIcons.Asterisk, 0) != DialogResult.OK)
                {
                    return;
                }

                // Writes 77 to the first address of the controller item whose Option is "init",
                // and only after the user confirms with OK.
                var item = Controller.Items.Find(x => x.Option == "init");
                if (item == null || item.Option == string.Empty) { return; }
                ChangedValue?.Invoke(new ushort[] { (ushort)item.Address[0] }, new ushort[] { (ushort)77 }, false);
            }
        }

        private void cbLocks_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangedValue?.Invoke(new ushort[] { 4001 }, new ushort[] { (ushort)cbLocks.SelectedIndex }, false);
        }

        private void nmPreset_ValueChanged(object sender, EventArgs e)
        {
            ChangedValue?.Invoke(new ushort[] { 4004 }, new ushort[] { (ushort)nmPreset.Value }, false);
        }

        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) { return; }
            // The export menu appears on right-click only when monitoring is stopped.
            if (MonitorState == true) { return; }

            popRemoteMenu.ShowPopup(MousePosition);
        }

        private void bbExportChart_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MonitorState == true) { return; }

            using (XtraSaveFileDialog saveFileDialog = new XtraSaveFileDialog())
            {
                saveFileDialog.Filter = "Image files (*.png) | *.png";
                saveFileDialog.Title = Message.RemoteSaveDialog;
                // The default file name combines the tool model caption and the device serial,
                // e.g. Remote_<model>_<serial>.png.
                saveFileDialog.FileName = "Remote_" + FormParent.bbToolModel.Caption + "_" + StateManager.InfoItem.Serial + ".png";

                if (saveFileDialog.ShowDialog() != DialogResult.OK) { return; }

                try
                {
                    chart.ExportToImage(saveFileDialog.FileName, ImageFormat.Png);
                }
                catch(Exception ex)
                {
                    // An export failure is logged, then reported in a dialog that closes after
                    // DialogManager.CloseTime.
                    LogManager.WriteLog(ex.Message);

                    UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK },
                        Message.Error, Message.RemoteSaveFail, SystemIcons.Error, DialogManager.CloseTime);
                }
            }
        }

        private void btOutputRemote_CheckedChanged(object sender, EventArgs e)
        {
            switch (StateManager.SelectedToolType)
            {
                case ToolModelCodes.Bm:
                case ToolModelCodes.Bmt:
                case ToolModelCodes.Bpt:
                    // The handler is detached before resetting Checked so that the reset does not
                    // re-enter this method; it is reattached after the warning.
                    btOutputRemote.CheckedChanged -= btOutputRemote_CheckedChanged;
                    btOutputRemote.Checked = false;
                    UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK },
                        Message.Warning, Message.OnlyCodelessTool, SystemIcons.Warning, 5000);
                    btOutputRemote.CheckedChanged += btOutputRemote_CheckedChanged;
                    return;
            }
            // 4007 carries the enable flag; 4006 carries the output bit mask.
            ChangedValue?.Invoke(new ushort[] { 4007 }, new ushort[] { Convert.ToUInt16(btOutputRemote.Checked ? 1 : 0) }, false);

            if (btOutputRemote.Checked == true)
            {
                // The baseline mask equals what cbOutput_CheckedChanged sends with every box
                // unchecked: 0 for Ad, 0x0FFF otherwise.
                ChangedValue?.Invoke(new ushort[] { 4006 },
                    new ushort[] { Convert.ToUInt16((StateManager.SelectedToolType == ToolModelCodes.Ad ? 0 : 0x0FFF)) }, false);

                foreach (var edit in OutEdits)
                {
                    // Boxes are cleared before the handler is attached so that resetting them
                    // sends no writes; unchecking detaches the handlers again, so they never
                    // stack.
                    edit.Checked = false;
                    edit.CheckedChanged += cbOutput_CheckedChanged;
                }
                flyoutPanel.ShowPopup();
            }
            else
            {
                foreach (var edit in OutEdits)
                {
                    edit.CheckedChanged -= cbOutput_CheckedChanged;
                }
                flyoutPanel.HidePopup();
            }
        }

        private void cbOutput_CheckedChanged(object sender, EventArgs e)
        {
            // Ad outputs are set-to-enable and the others are clear-to-enable: with cbOut1 and
            // cbOut3 checked, Ad sends 0x0005 and other tools send 0x0FFA. Bits 8 to 11 stay set
            // for non-Ad tools.
            int output = StateManager.SelectedToolType == ToolModelCodes.Ad ? 0 : 0x0FFF;
            for (int i = 0; i < OutEdits.Length; i++)
            {
                if (OutEdits[i].Checked)
                {
                    if (StateManager.SelectedToolType != ToolModelCodes.Ad)
                    {
                        output &= ~(1 << i);
                    }
                    else
                    {
                        output |= (1 << i);
                    }
                }
            }
            ChangedValue?.Invoke(new ushort[] { 4006 }, new ushort[] { Convert.ToUInt16(output) }, false);
        }

    }
}
