/*
 * Collects fastening graph records, keeps them in memory, and shows them in a grid and a chart.
 * Each record arrives from the device as one int array: 19 header words followed by the sample
 * points for one or two channels. UpdateValue turns the array into a GraphItem and appends it to
 * GraphItems, which is the grid's data source. It then redraws the chart for the newest record,
 * while a double-click on a grid row redraws it for that row. The start/stop button sends the
 * chosen channel, sampling and option indices to the device. Records can be written to or read
 * from CSV by hand, and an auto-save timer appends queued records to per-day CSV files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;
using static ParaMon.Utils.EnumManager;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon.Modules;

public partial class PageGraphBmt : XtraUserControl, IModule, IMonitor {
    /// <summary>
    /// Grid data source holding every record received or loaded, in arrival order. A plain List
    /// raises no change notifications, so each change is followed by an explicit RefreshDataSource.
    /// </summary>
    private List<GraphItem> GraphItems { get; } = [];
    /// <summary>
    /// Queue for auto-save: UpdateValue appends while auto-save is checked, and saveTimer_Tick
    /// writes and removes the oldest entry, one per tick.
    /// </summary>
    private List<GraphItem> SaveItems { get; } = [];
    /// <summary>
    /// Fixed en-US culture for numbers in CSV files, so decimals always use '.' and never collide
    /// with the ',' field separator whatever the UI culture is.
    /// </summary>
    private CultureInfo Info { get; } = new("en-US");

		/// <summary>
		/// Single-entry address and count pair exposed through the module interface.
		/// </summary>
		public ushort[] MorAddress { get; } = { 4100 };
	public ushort[] MorCount { get; } = { 1 };

		public PageGraphBmt() {
        InitializeComponent();
    }

    private FormMain? FormParent { get; set; }
    public ChangedValueDelegate? ChangedValue { get; set; }
    public PageManager.AvailablePage.PageTypes Type => PageManager.AvailablePage.PageTypes.GraphBmt;
    public bool Activate { get; set; }

    public void UpdateXml(XmlCommon xml) {
    }

    /// <summary>
    /// Entry point for device data, which may be called from a non-UI thread. Arrays that are null
    /// or whose length differs from count are dropped before any parsing.
    /// </summary>
    public void UpdateValue(int addr, int count, int[]? values) {
        if (values == null || values.Length != count) return;
        if (InvokeRequired) {
            // The array is cloned before the call is queued to the UI thread, so the deferred call
            // works on a snapshot of the values as they were at this moment.
            var copy = (int[])values.Clone();
            BeginInvoke((MethodInvoker)delegate { UpdateValue(addr, count, copy); });
            return;
        }
        // The save queue gets its own GraphItem built from the same values, with the same index,
        // so both lists hold equal records.
        if (cbAutoSave.Checked) SaveItems.Add(new GraphItem(GraphItems.Count, values));
        GraphItems.Add(new GraphItem(GraphItems.Count, values));
        // The record is stored even before the control has a window handle; only the grid and
        // chart refresh are skipped in that case.
        if (!IsHandleCreated) return;
        gcGraph.RefreshDataSource();
        gvGraph.MoveLast();
        UpdateChart(GraphItems.Last());
    }

    public void UpdateParentForm(FormMain form) {
        FormParent = form;
    }

    public bool MonitorState { get; set; }
    public bool RequestState { get; set; }
	
	
	public ushort[]? Address => null;
	public ushort[]? AddressCount => null;
	public DateTime RequestIntervalTime { get; set; }
	
    /// <summary>
    /// Binds the grid to GraphItems and fills the four combo boxes from the enum members, in their
    /// declared order. Later code casts SelectedIndex straight back to the enum (for example in
    /// cbChannel1_SelectedIndexChanged), so list positions must match enum values.
    /// </summary>
    private void PageGraph_Load(object? sender, EventArgs? e) {
        gcGraph.DataSource = GraphItems;

        var itemCh1 = Enum.GetValues(typeof(GraphChannelTypes)).Cast<GraphChannelTypes>().Select(x => x.GetDisplayFromEnum()).ToList();
        cbChannel1.Properties.Items.AddRange(itemCh1);
        cbChannel2.Properties.Items.AddRange(itemCh1);
			
				var itemSampling = Enum.GetValues(typeof(GraphSamplingTypes)).Cast<GraphSamplingTypes>().Select(x => x.GetDescFromEnum()).ToList();
				cbSampling.Properties.Items.AddRange(itemSampling);

				var itemOption = Enum.GetValues(typeof(GraphOptionTypes)).Cast<GraphOptionTypes>().Select(x => x.GetDisplayFromEnum()).ToList();
				cbOption.Properties.Items.AddRange(itemOption);

        // Setting cbChannel1 here fires cbChannel1_SelectedIndexChanged, which may reset and
        // disable cbChannel2. That is why cbChannel2 is set after it.
        cbChannel1.SelectedIndex = 1;
        cbChannel2.SelectedIndex = 0;
        cbSampling.SelectedIndex = 1;
        cbOption.SelectedIndex = 1;
        // Assigning Checked fires cbAutoSave_CheckedChanged when the value changes, which enables
        // the path box and saveTimer to match the stored option.
        cbAutoSave.Checked = OptionManager.IsAutoSave;
        tbAutoSavePath.Text = OptionManager.AutoSavePath;
    }

    private void PageGraph_Resize(object? sender, EventArgs? e) {
        var height = pnGraph.Height;
        // Keeps the chart at 60% of the split panel. The division is done first in integer math,
        // so a height of 505 gives 505/10 = 50, then 50*6 = 300.
        pnGraph.SplitterPosition = height / 10 * 6;
    }

    /// <summary>
    /// Shared Click handler for the four action buttons; the sender selects the action.
    /// </summary>
    private void btGraphAction_Click(object? sender, EventArgs? e) {
        if (sender == btGraph) {
            MonitorState = !MonitorState;
            // XOR with 1 flips between image 0 and image 1 of imgButton, the play and stop images,
            // on each press.
            btGraph.ImageIndex ^= 1;
            btGraph.Text = MonitorState ? Caption.Stop : Caption.Start;
            // While monitoring, every acquisition setting is read-only, so records received during
            // a run all match the settings that were sent at start.
            cbAutoSave.ReadOnly = MonitorState;
            tbAutoSavePath.ReadOnly = MonitorState;
            cbChannel1.ReadOnly = MonitorState;
            cbChannel2.ReadOnly = MonitorState;
            cbSampling.ReadOnly = MonitorState;
            cbOption.ReadOnly = MonitorState;

            // Stopping sends nothing to the device; only starting writes the settings.
            if (MonitorState == false) return;

            // Writes the four selected indices, in this order, to addresses 4101 to 4104 through
            // the parent's ChangedValue delegate.
            ChangedValue?.Invoke(new ushort[] { 4101, 4102, 4103, 4104 }, new[] {
                (ushort)cbChannel1.SelectedIndex,
                (ushort)cbChannel2.SelectedIndex,
                (ushort)cbSampling.SelectedIndex,
                (ushort)cbOption.SelectedIndex
            }, false);
        }
        else if (sender == btGraphSave) {
            // Saving and opening are refused while monitoring, because both read or replace
            // GraphItems while UpdateValue could still be appending to it.
            if (MonitorState) {
                UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK },
                    Message.Warning, Message.DuringMonitor, SystemIcons.Warning, DialogManager.CloseTime);
                return;
            }

            if (GraphItems.Count == 0) return;

            using var dlg = new XtraSaveFileDialog();
            dlg.StartPosition = FormStartPosition.CenterScreen;
            dlg.Filter = "CSV file (*.csv) | *.csv";
            dlg.Title = Message.GraphSaveDialog;
            // The default file name is built from the tool model caption on the parent form and
            // the device serial number.
            dlg.FileName = "Graph_" + FormParent.bbToolModel.Caption + "_" + StateManager.InfoItem.Serial + ".csv";

            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            try {
                var sb = new StringBuilder();
                using (var oStream = new StreamWriter(dlg.FileName, false)) {
                    // The writer is opened with append set to false, so the file starts empty and
                    // the metadata block and caption row are written first. The "Device" line is
                    // what btGraphOpen checks against the selected tool type.
                    if (oStream.BaseStream.Length == 0) {
                        sb.AppendLine("Software," + Application.ProductName);
                        sb.AppendLine($"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                        sb.AppendLine("Device," + StateManager.SelectedToolType.GetDescFromEnum());
                        sb.AppendLine("Version," + StateManager.InfoItem.Version);
                        sb.AppendLine("Serial," + StateManager.InfoItem.Serial);
                        sb.AppendLine("User," + OptionManager.User);
                        sb.AppendLine($"Date,{DateTime.Now:MM/dd/yyyy}");
                        sb.AppendLine();

                        sb.Append(colGraphIndex.Caption).Append(",");
                        sb.Append(colGraphTime.Caption).Append(",");
                        sb.Append(colGraphChannel1.Caption).Append(",");
                        sb.Append(colGraphChannel2.Caption).Append(",");
                        sb.Append(colGraphSampling.Caption).Append(",");
                        sb.Append(colGraphOption.Caption).Append(",");
                        sb.Append(colGraphLength.Caption).Append(",");
                        sb.Append(colGraphFastenTime.Caption).Append(",");
                        sb.Append(colGraphTargetTorque.Caption).Append(",");
                        sb.Append(colGraphTorque.Caption).Append(",");
                        sb.Append(colGraphSeating.Caption).Append(",");
                        sb.Append(colGraphClamp.Caption).Append(",");
                        sb.Append(colGraphPrevailing.Caption).Append(",");
                        sb.Append(colGraphSnugTorque.Caption).Append(",");
                        sb.Append(colGraphSpeed.Caption).Append(",");
                        sb.Append(colGraphAngle1.Caption).Append(",");
                        sb.Append(colGraphAngle2.Caption).Append(",");
                        sb.Append(colGraphSnugAngle.Caption).Append(",");
                        sb.Append(colGraphError.Caption).Append(",");
                        sb.Append(colGraphRemainScrew.Caption).Append(",");
                        sb.Append(colGraphStatus.Caption).Append(",");
                        sb.Append(colGraphData.Caption).Append(",");
                        sb.AppendLine();
                    }

                    // Each record becomes one row: the 21 fixed fields, in the order the GraphItem
                    // CSV constructor reads them, followed by the samples of channel 1 and then
                    // channel 2.
                    foreach (var item in GraphItems) {
                        sb.Append(item.Index).Append(',');
                        sb.Append($"{item.Time:HH:mm:ss.fff}").Append(',');
                        sb.Append(item.Channel1.GetDisplayFromEnum()).Append(',');
                        sb.Append(item.Channel2.GetDisplayFromEnum()).Append(',');
                        sb.Append(item.Sampling.GetDescFromEnum()).Append(',');
                        sb.Append(item.Option.GetDisplayFromEnum()).Append(',');
                        sb.Append(item.Length).Append(',');
                        sb.Append(item.FastenTime).Append(',');
                        sb.Append(item.TargetTorque.ToString(Info)).Append(',');
                        sb.Append(item.Torque.ToString(Info)).Append(',');
                        sb.Append(item.SeatingTorque.ToString(Info)).Append(',');
                        sb.Append(item.ClampTorque.ToString(Info)).Append(',');
                        sb.Append(item.PrevailingTorque.ToString(Info)).Append(',');
                        sb.Append(item.SnugTorque.ToString(Info)).Append(',');

                        sb.Append(item.Speed).Append(',');
                        sb.Append(item.Angle1).Append(',');
                        sb.Append(item.Angle2).Append(',');
                        sb.Append(item.SnugAngle).Append(',');
                        
                        sb.Append(item.Error).Append(',');
                        sb.Append(item.RemainScrew).Append(',');
                        sb.Append(item.Status.GetDisplayFromEnum()).Append(',');
                        // Channel 1 samples, when present, are always the first GraphData list.
                        if (item.Channel1 != GraphChannelTypes.None)
                            foreach (var value in item.GraphData[0])
                                sb.Append(value.ToString(Info)).Append(',');
                        // Channel 2 samples are taken from the last GraphData list. That list is
                        // index 1 when both channels are active and index 0 when channel 2 is the
                        // only one.
                        if (item.Channel2 != GraphChannelTypes.None)
                            foreach (var value in item.GraphData[item.GraphData.Count - 1])
                                sb.Append(value.ToString(Info)).Append(',');
                        // Removes the trailing comma left after the last field of the row.
                        sb.Remove(sb.Length - 1, 1);
                        sb.AppendLine();
                    }

                    // The whole file body is built in the StringBuilder and written in a single
                    // call.
                    oStream.WriteLine($"{sb}");
                }
            }
            catch (Exception exception) {
                LogManager.WriteLog(exception.Message);
                UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK },
                    Message.Error, Message.SaveFail, SystemIcons.Error, DialogManager.CloseTime);
            }
        }
        else if (sender == btGraphOpen) {
            if (MonitorState) {
                UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK },
                    Message.Warning, Message.DuringMonitor, SystemIcons.Warning, DialogManager.CloseTime);

                return;
            }

            using var dlg = new XtraOpenFileDialog();
            dlg.Filter = "CSV file (*.csv) | *.csv";
            dlg.Title = Message.GraphOpenDialog;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            try {
                // The current records are discarded before reading. If a later line throws,
                // GraphItems keeps only the rows parsed up to that point, and the catch refreshes
                // the grid to show them.
                GraphItems.Clear();
                
                using (var iStream = new StreamReader(dlg.FileName)) {
                    string? line;
                    while ((line = iStream.ReadLine()) != null) {
                        var data = line.Split(',');
                        // The list pattern matches a line with exactly two fields whose first
                        // field is "Device". A file recorded for another tool model aborts the
                        // load with InvalidMonitorModel.
                        if (data is ["Device", _]) {
                            var (success, toolCode) = data[1].GetEnumFromDesc<ModelManager.ToolModelCodes>();
                            if (!success || toolCode != StateManager.SelectedToolType)
                                throw new Exception(Message.InvalidMonitorModel);
                            continue;
                        }
                        
                        // Metadata lines, the caption row and blank lines are skipped because
                        // their first field is not an integer index; only data rows begin with
                        // one.
                        if (!int.TryParse(data[0], out _))
                            continue;
                        
                        // A data row shorter than the grid's 22 columns is rejected before
                        // GraphItem tries to index it.
                        if (data.Length < gvGraph.Columns.Count)
                            throw new Exception(Message.OutOfStructData);
                        
                        // GraphItem checks the exact field count against Length and the active
                        // channels, and it throws OutOfStructData on a mismatch.
                        GraphItems.Add(new GraphItem(data, Info));
                    }
                }

                if (!IsHandleCreated) return;

                // The grid refresh and the chart redraw are posted through BeginInvoke, so they
                // run after this handler returns. The chart is drawn for the last loaded row.
                gcGraph.BeginInvoke((MethodInvoker)delegate {
                    gcGraph.RefreshDataSource();
                    gvGraph.MoveLast();
                });
                chart.BeginInvoke((MethodInvoker)delegate {
                    if (GraphItems.Count > 0)
                        UpdateChart(GraphItems.Last());
                });
            }
            catch (Exception exception) {
                LogManager.WriteLog(exception.Message);
                gcGraph.RefreshDataSource();
                UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK },
                    Message.Error, Message.OpenFail, SystemIcons.Error, DialogManager.CloseTime);
            }
        }
        else if (sender == btGraphClear) {
            if (GraphItems.Count == 0) return;

            // Clearing needs an explicit OK in a confirmation dialog; any other result leaves the
            // records untouched.
            var result = UtilManager.Dialog.ShowMessageBox(
                new[] { DialogResult.OK, DialogResult.Cancel },
                Message.Clear, Message.DeleteAll, SystemIcons.Asterisk);

            if (result != DialogResult.OK)
                return;
            GraphItems.Clear();

            if (!IsHandleCreated) return;
            gcGraph.BeginInvoke((MethodInvoker)delegate {
                gcGraph.RefreshDataSource();
            });
            chart.BeginInvoke((MethodInvoker)delegate {
                for (var idx = 0; idx < chart.Series.Count; idx++)
                    chart.Series[idx].Points.Clear();
                // Series names and legends go back to generic channel captions, with series 0
                // shown and series 1 hidden, the same as the designer's initial chart.
                chart.Series[0].Name = Caption.Channel + " 1";
                chart.Series[1].Name = Caption.Channel + " 2";
                chart.Series[0].LegendText = Caption.Channel + " 1";
                chart.Series[1].LegendText = Caption.Channel + " 2";
                chart.Series[0].Visible = true;
                chart.Series[1].Visible = false;
            });
        }
    }

    /// <summary>
    /// Cast assumes the combo box index equals the enum value. TorqueAngle on channel 1 forces
    /// channel 2 to index 0 and disables it, so no second channel is selected in that mode.
    /// </summary>
    private void cbChannel1_SelectedIndexChanged(object? sender, EventArgs? e) {
        var channel = (GraphChannelTypes)cbChannel1.SelectedIndex;
        if (channel == GraphChannelTypes.TorqueAngle) cbChannel2.SelectedIndex = 0;
        cbChannel2.Enabled = channel != GraphChannelTypes.TorqueAngle;
    }

    /// <summary>
    /// The double-click only counts when it lands on a data row; clicks on headers or empty space
    /// are ignored. The focused row then supplies the record to draw.
    /// </summary>
    private void gvGraph_DoubleClick(object? sender, EventArgs? e) {
        if (sender is not GridView view) return;
        if (e is not DevExpress.Utils.DXMouseEventArgs mouseEvent) return;
        if (!view.CalcHitInfo(mouseEvent.Location).InRow) return;

        var selectRow = gvGraph.GetFocusedRow();
        if (selectRow is not GraphItem item) return;

        if (!IsHandleCreated) return;
        chart.BeginInvoke((MethodInvoker)delegate {
            UpdateChart(item);
        });
    }

    private void chart_MouseClick(object? sender, MouseEventArgs? e) {
        if (e?.Button != MouseButtons.Right)
            return;

        // The export menu opens only on a right-click and only while not monitoring.
        if (MonitorState)
            return;

        popChartMenu.ShowPopup(MousePosition);
    }

    /// <summary>
    /// Exports the chart as it is currently drawn to a PNG file. The file name follows the same
    /// pattern as the CSV save; failures are logged and reported.
    /// </summary>
    private void bbExportChart_ItemClick(object? sender, DevExpress.XtraBars.ItemClickEventArgs? e) {
        using var dlg = new XtraSaveFileDialog();
        dlg.StartPosition = FormStartPosition.CenterScreen;
        dlg.Filter = "Image files (*.png) | *.png";
        dlg.Title = Message.GraphImageSaveDialog;
        dlg.FileName = "Graph_" + FormParent.bbToolModel.Caption + "_" + StateManager.InfoItem.Serial + ".png";

        if (dlg.ShowDialog() != DialogResult.OK)
            return;

        try {
            chart.ExportToImage(dlg.FileName, ImageFormat.Png);
        }
        catch (Exception exception) {
            LogManager.WriteLog(exception.Message);
            UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK },
                Message.Error, Message.GraphImageSaveFail, SystemIcons.Error, DialogManager.CloseTime);
        }
    }

    /// <summary>
    /// Persists the choice and turns both the path editor and saveTimer on or off with it. The
    /// designer sets no Interval, so the timer keeps the WinForms default of 100 ms.
    /// </summary>
    private void cbAutoSave_CheckedChanged(object? sender, EventArgs? e) {
        OptionManager.IsAutoSave = cbAutoSave.Checked;
        tbAutoSavePath.Enabled = cbAutoSave.Checked;
        saveTimer.Enabled = cbAutoSave.Checked;
    }

    /// <summary>
    /// Folder selection is blocked while monitoring. The chosen path is both shown and stored in
    /// OptionManager.
    /// </summary>
    private void tbAutoSavePath_ButtonClick(object? sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs? e) {
        if (MonitorState) return;

        using var dlg = new XtraFolderBrowserDialog();
        if (dlg.ShowDialog() != DialogResult.OK)
            return;

        tbAutoSavePath.Text = dlg.SelectedPath;
        OptionManager.AutoSavePath = dlg.SelectedPath;
    }

    /// <summary>
    /// Runs on each timer tick and writes at most one queued record. At the default 100 ms
    /// interval, a backlog of 50 records takes about 5 seconds to drain.
    /// </summary>
    private void saveTimer_Tick(object? sender, EventArgs? e) {
        if (string.IsNullOrWhiteSpace(tbAutoSavePath.Text))
            return;

        // Builds a per-day folder under the chosen root: the product name, then year, month and
        // day. Month and day are not zero-padded, so month 3 gives a folder named "3".
        var dir = Path.Combine(tbAutoSavePath.Text, Application.ProductName ?? "", $"{DateTime.Now.Year}", $"{DateTime.Now.Month}", $"{DateTime.Now.Day}");
        try {
            Directory.CreateDirectory(dir);
            // The day folder is created before this check, so it appears even on ticks with
            // nothing queued.
            if (SaveItems.Count == 0) return;
            // Opened in append mode, so records from the same day, model and serial accumulate in
            // one file. The header is written only while that file is still empty.
            using var oStream = new StreamWriter(Path.Combine(dir, "Graph_" + FormParent.bbToolModel.Caption + "_" + StateManager.InfoItem.Serial + ".csv"), true);
            var sb = new StringBuilder();
            if (oStream.BaseStream.Length == 0) {
                sb.AppendLine("Software," + Application.ProductName);
                sb.AppendLine($"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                sb.AppendLine("Device," + StateManager.SelectedToolType.GetDescFromEnum());
                sb.AppendLine("Version," + StateManager.InfoItem.Version);
                sb.AppendLine("Serial," + StateManager.InfoItem.Serial);
                sb.AppendLine("User," + OptionManager.User);
                sb.AppendLine($"Date,{DateTime.Now:MM/dd/yyyy}");
                sb.AppendLine();
                sb.Append(colGraphIndex.Caption).Append(",");
                sb.Append(colGraphTime.Caption).Append(",");
                sb.Append(colGraphChannel1.Caption).Append(",");
                sb.Append(colGraphChannel2.Caption).Append(",");
                sb.Append(colGraphSampling.Caption).Append(",");
                sb.Append(colGraphOption.Caption).Append(",");
                sb.Append(colGraphLength.Caption).Append(",");
                sb.Append(colGraphFastenTime.Caption).Append(",");
                sb.Append(colGraphTargetTorque.Caption).Append(",");
                sb.Append(colGraphTorque.Caption).Append(",");
                sb.Append(colGraphSeating.Caption).Append(",");
                sb.Append(colGraphClamp.Caption).Append(",");
                sb.Append(colGraphPrevailing.Caption).Append(",");
                sb.Append(colGraphSnugTorque.Caption).Append(",");
                sb.Append(colGraphSpeed.Caption).Append(",");
                sb.Append(colGraphAngle1.Caption).Append(",");
                sb.Append(colGraphAngle2.Caption).Append(",");
                sb.Append(colGraphSnugAngle.Caption).Append(",");
                sb.Append(colGraphError.Caption).Append(",");
                sb.Append(colGraphRemainScrew.Caption).Append(",");
                sb.Append(colGraphStatus.Caption).Append(",");
                sb.Append(colGraphData.Caption).Append(",");
                sb.AppendLine();
            }

            // Oldest queued record first, so the file keeps arrival order.
            var item = SaveItems.First();

            sb.Append(item.Index).Append(',');
            sb.Append($"{item.Time:HH:mm:ss.fff}").Append(',');
            sb.Append(item.Channel1.GetDisplayFromEnum()).Append(',');
            sb.Append(item.Channel2.GetDisplayFromEnum()).Append(',');
            sb.Append(item.Sampling.GetDescFromEnum()).Append(',');
            sb.Append(item.Option.GetDisplayFromEnum()).Append(',');
            sb.Append(item.Length).Append(',');
            sb.Append(item.FastenTime).Append(',');
            sb.Append(item.TargetTorque.ToString(Info)).Append(',');
            sb.Append(item.Torque.ToString(Info)).Append(',');
            sb.Append(item.SeatingTorque.ToString(Info)).Append(',');
            sb.Append(item.ClampTorque.ToString(Info)).Append(',');
            sb.Append(item.PrevailingTorque.ToString(Info)).Append(',');
            sb.Append(item.SnugTorque.ToString(Info)).Append(',');

            sb.Append(item.Speed).Append(',');
            sb.Append(item.Angle1).Append(',');
            sb.Append(item.Angle2).Append(',');
            sb.Append(item.SnugAngle).Append(',');
            
            sb.Append(item.Error).Append(',');
            sb.Append(item.RemainScrew).Append(',');
            sb.Append(item.Status.GetDisplayFromEnum()).Append(',');
            if (item.Channel1 != GraphChannelTypes.None)
                foreach (var value in item.GraphData[0])
                    sb.Append(value.ToString(Info)).Append(',');
            if (item.Channel2 != GraphChannelTypes.None)
                foreach (var value in item.GraphData[item.GraphData.Count - 1])
                    sb.Append(value.ToString(Info)).Append(',');
            sb.Remove(sb.Length - 1, 1);
            oStream.WriteLine($"{sb}");
            // The record leaves the queue only after its write succeeded. A record that fails
            // stays at the front and is retried on the next tick.
            SaveItems.Remove(item);
        }
        catch (Exception exception) {
            LogManager.WriteLog(exception.Message);
            // The timer is stopped while the error dialog is shown, so no further ticks run
            // meanwhile. It is restarted afterwards so writing resumes.
            saveTimer.Stop();
            UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK },
                Message.Error, Message.GraphDataSaveFail, SystemIcons.Error, DialogManager.CloseTime);
            saveTimer.Start();
        }
    }

    /// <summary>
    /// Redraws both chart series from one record. Each active channel's samples get a text X
    /// argument made of a position value and a unit suffix, and they are placed in series 0 or
    /// series 1.
    /// </summary>
    private void UpdateChart(GraphItem item) {

        // Counts the channels whose enum value is above zero, which is also the number of
        // GraphData lists that are used.
        var channelCount = (item.Channel1 > 0 ? 1 : 0) + (item.Channel2 > 0 ? 1 : 0);
        // Step per sample on the X axis. For time channels it is 5, 10, 15 or 30 ms by sampling
        // type. When channel 1 is TorqueAngle the step is in degrees instead: 5, 9, 18 or 36.
        var interval = item.Channel1 != GraphChannelTypes.TorqueAngle
            ? item.Sampling == GraphSamplingTypes.Ms5 ? 5 :
            item.Sampling == GraphSamplingTypes.Ms10 ? 10 :
            item.Sampling == GraphSamplingTypes.Ms15 ? 15 : 30
            : item.Sampling == GraphSamplingTypes.Ms5
                ? 5
                : item.Sampling == GraphSamplingTypes.Ms10 ? 9 : item.Sampling == GraphSamplingTypes.Ms15 ? 18 : 36;

        var dispType = item.Channel1 == GraphChannelTypes.TorqueAngle ? "º" : "ms";

        var diagram = (XYDiagram)chart.Diagram;
        // Resets zoom and switches the axes back to automatic ranges, so a zoom left over from the
        // previous record cannot hide the new curve.
        diagram.ResetZoom();
        diagram.AxisX.VisualRange.Auto = true;
        diagram.AxisY.VisualRange.Auto = true;
        diagram.SecondaryAxesY[0].VisualRange.Auto = true;
        for (var idx = 0; idx < chart.Series.Count; idx++)
            chart.Series[idx].Points.Clear();

        // Series 0 visibility is set before the loop, because the loop never reaches series 0 when
        // channel 1 is off.
        chart.Series[0].Visible = item.Channel1 > 0;
        for (var idx = 0; idx < channelCount; ++idx) {
            // With channel 1 off, the single channel goes to series 1, which the designer binds to
            // the secondary Y axis.
            var slot = item.Channel1 == GraphChannelTypes.None ? idx + 1 : idx;
            // Reads the channel type from header word 0 or 1 of the record, matching the chosen
            // series slot.
            var channelType = (GraphChannelTypes)item.Values[slot];
            // With exactly 200 samples, the labels are shifted so the curve ends at the end of
            // fastening. Example: FastenTime 1500, interval 5, shift = 1500 - 200*5 = 500. For
            // angle channels, Angle1 + Angle2 takes the place of FastenTime.
            var shift = item.Length == 200
                ? channelType != GraphChannelTypes.TorqueAngle
                    ? item.FastenTime - 200 * interval
                    : item.Angle1 + item.Angle2 - 200 * interval
                : 0;

            var points = new SeriesPoint[item.Length];
            for (var dataIdx = 0; dataIdx < item.Length; dataIdx++) {
                var data = item.GraphData[idx];
                // Simplifies to dataIdx*interval + shift. With the example above, the labels run
                // from "500ms" to "1495ms". Because the arguments are strings, points are spaced
                // by order, not by value.
                var argument = $"{item.Length * interval - (item.Length - dataIdx) * interval + shift}{dispType}";
                points[dataIdx] = new SeriesPoint(argument, data[dataIdx]);
            }

            chart.Series[slot].Points.AddRange(points);
            chart.Series[slot].Name = channelType.GetDisplayFromEnum() ?? "";
            chart.Series[slot].LegendText = channelType.GetDisplayFromEnum() ?? "";
            chart.Series[slot].Visible = channelType > 0;
        }
    }

    #region Models
    
    /// <summary>
    /// One graph record. Its 19 header words are kept as raw ints in Values, and the typed
    /// properties read and write those slots. The samples are kept as scaled doubles in GraphData,
    /// one list per active channel, with channel 1 first.
    /// </summary>
    protected class GraphItem {
        /// <summary>
        /// Builds a record from raw device words: the first 19 form the header, the next Length are
        /// channel 1's samples, and the next Length after them are channel 2's. Index is stored
        /// 1-based from the given count.
        /// </summary>
        public GraphItem(int index, IReadOnlyCollection<int> values) {
            Values.AddRange(values.Take(Count));
            if (Channel1 != GraphChannelTypes.None) {
                // Torque and TorqueAngle samples arrive in hundredths and are divided by 100, so
                // raw 1234 becomes 12.34. Other channels are kept as they are.
                var digit =
                    Channel1 is GraphChannelTypes.Torque or GraphChannelTypes.TorqueAngle ? 100d : 1d;
                GraphData.Add(new List<double>(values.Skip(Count).Take(Length).Select(value => value / digit)));
            }

            if (Channel2 != GraphChannelTypes.None) {
                var digit =
                    Channel2 is GraphChannelTypes.Torque or GraphChannelTypes.TorqueAngle ? 100d : 1d;
                // Channel 2's samples always start Length words after the header, even when
                // channel 1 is None.
                GraphData.Add(new List<double>(values.Skip(Count).Skip(Length).Take(Length).Select(value => value / digit)));
            }

            Time = DateTime.Now;
            Index = index + 1;
        }

        /// <summary>
        /// Builds a record from one CSV row written by this page. Values starts as 19 zeros, so the
        /// private setters have slots to write into before any field is parsed.
        /// </summary>
        public GraphItem(IReadOnlyList<string> values, IFormatProvider info) {
            Values.AddRange(new int[Count]);
            Index = Convert.ToInt32(values[0]);
            // The row holds only the time of day, so the parsed date part becomes the current
            // date.
            Time = Convert.ToDateTime(values[1]);
            Channel1 = values[2].GetEnumFromDesc<GraphChannelTypes>().Item2;
            Channel2 = values[3].GetEnumFromDesc<GraphChannelTypes>().Item2;
            Sampling = values[4].GetEnumFromDesc<GraphSamplingTypes>().Item2;
            Option = values[5].GetEnumFromDesc<GraphOptionTypes>().Item2;
            Length = Convert.ToInt32(values[6]);
            FastenTime = Convert.ToInt32(values[7]);
            TargetTorque = float.Parse(values[8], info);
            Torque = float.Parse(values[9], info);
            SeatingTorque = float.Parse(values[10], info);
            ClampTorque = float.Parse(values[11], info);
            PrevailingTorque = float.Parse(values[12], info);
            SnugTorque = float.Parse(values[13], info);
            Speed = Convert.ToInt32(values[14]);
            Angle1 = Convert.ToUInt16(values[15]);
            Angle2 = Convert.ToUInt16(values[16]);
            SnugAngle = Convert.ToInt32(values[17]);
            Error = Convert.ToInt32(values[18]);
            RemainScrew = Convert.ToInt32(values[19]);
            Status = values[20].GetEnumFromDesc<StatusTypes>().Item2;
            // Expected width is 21 fixed fields plus Length per active channel. For example,
            // Length 200 with both channels active gives 19 + 2 + 400 = 421 fields.
            var columnCount = Count + 2 + (Channel1 != GraphChannelTypes.None ? Length : 0) + (Channel2 != GraphChannelTypes.None ? Length : 0);
            if (values.Count != columnCount) throw new Exception(Message.OutOfStructData);

            if (Channel1 != GraphChannelTypes.None)
                GraphData.Add(new List<double>(values.Skip(Count + 2).Take(Length).Select(x => double.Parse(x, info))));
            // Channel 2's samples start after channel 1's only when channel 1 is present,
            // mirroring the order in which the save code writes them.
            if (Channel2 != GraphChannelTypes.None)
                GraphData.Add(new List<double>(values.Skip(Count + 2).Skip(Channel1 != GraphChannelTypes.None ? Length : 0).Take(Length)
                    .Select(x => double.Parse(x, info))));
        }

        /// <summary>
        /// Raw header words, in device order: channels, sampling, option, length, fasten time, six
        /// torques, speed, three angles, error, remaining screws and status.
        /// </summary>
        public List<int> Values { get; } = [];
        public List<List<double>> GraphData { get; } = [];

        /// <summary>
        /// Number of header words at the front of each device record. It is also the size of Values
        /// and the offset where sample data begins.
        /// </summary>
        private static ushort Count => 19;
        public DateTime Time { get; }
        public int Index { get; }

        public GraphChannelTypes Channel1 {
            get => (GraphChannelTypes)Values[0];
            private set => Values[0] = (int)value;
        }

        public GraphChannelTypes Channel2 {
            get => (GraphChannelTypes)Values[1];
            private set => Values[1] = (int)value;
        }

        public GraphSamplingTypes Sampling {
            get => (GraphSamplingTypes)Values[2];
            private set => Values[2] = (int)value;
        }

        public GraphOptionTypes Option {
            get => (GraphOptionTypes)Values[3];
            private set => Values[3] = (int)value;
        }

        public int Length {
            get => Values[4];
            private set => Values[4] = value;
        }

        public int FastenTime {
            get => Values[5];
            private set => Values[5] = value;
        }

        /// <summary>
        /// Torque values are stored as integer hundredths. The setter multiplies by 100 and rounds
        /// to int, so 12.34 is stored as 1234 and read back as 12.34.
        /// </summary>
        public float TargetTorque {
            get => Values[6] / 100f;
            private set => Values[6] = Convert.ToInt32(value * 100);
        }

        public float Torque {
            get => Values[7] / 100f;
            private set => Values[7] = Convert.ToInt32(value * 100);
        }

        public float SeatingTorque {
            get => Values[8] / 100f;
            private set => Values[8] = Convert.ToInt32(value * 100);
        }
        
        public float ClampTorque {
            get => Values[9] / 100f;
            private set => Values[9] = Convert.ToInt32(value * 100);
        }

        public float PrevailingTorque {
            get => Values[10] / 100f;
            private set => Values[10] = Convert.ToInt32(value * 100);
        }

        public float SnugTorque {
            get => Values[11] / 100f;
            private set => Values[11] = Convert.ToInt32(value * 100);
        }

        public int Speed {
            get => Values[12];
            private set => Values[12] = value;
        }

        public ushort Angle1 {
            get => (ushort)Values[13];
            private set => Values[13] = value;
        }

        public ushort Angle2 {
            get => (ushort)Values[14];
            private set => Values[14] = value;
        }

        public int SnugAngle {
            get => Values[15];
            private set => Values[15] = value;
        }

        public int Error {
            get => Values[16];
            private set => Values[16] = value;
        }

        public int RemainScrew {
            get => Values[17];
            private set => Values[17] = value;
        }

        /// <summary>
        /// Stored one below the enum value: a raw word of 0 reads as the StatusTypes member with
        /// value 1, and the setter subtracts 1 again.
        /// </summary>
        public StatusTypes Status {
            get => (StatusTypes)(Values[18] + 1);
            private set => Values[18] = (int)value - 1;
        }
    }

    #endregion
}
