/*
 * A monitoring page that gathers monitor records into a grid and plots a chosen record on a
 * two-series spline chart. UpdateItem receives each record, copies it, and adds it to both
 * GraphItems and SaveItems on the UI thread. GraphItems feeds the grid. When auto-save is on,
 * saveTimer_Tick drains SaveItems one record per tick into a per-day CSV file. The Start/Stop
 * button packs the channel and sampling choices into one word and sends it through ChangedValue.
 * MonitorState, set by that button, blocks saving, opening, path changes and the chart menu while
 * monitoring runs. UpdateChart turns a record's channel arrays into labelled points.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Text;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using HCommPro.Info;
using static HCommPro.Manager.SetManager;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using Message = ParaMon.Localization.Message.Message;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using static ParaMon.Manager.TreeManager;
using ParaMon.Utils;
using Timer = System.Windows.Forms.Timer;

namespace ParaMon.Modules
{
    /// <summary>
    /// Pro model
    /// </summary>
    public partial class PageGraphPro : DevExpress.XtraEditors.XtraUserControl, IModule, IMonitor
    {
        #region delegate action
        /// <summary>
        /// Set by UpdateParentForm. saveTimer_Tick reads its toolbar caption to build the auto-save
        /// file name, so it must be set before auto-save runs.
        /// </summary>
        private FormMain FormParent { get; set; }
        #endregion
        #region variable
        /// <summary>
        /// Bound as the grid's data source in PageGraph_Load. The grid only shows changes after
        /// RefreshDataSource, so each mutation below is followed by one.
        /// </summary>
        private List<MonitorInfo> GraphItems { get; set; } = new List<MonitorInfo>();
        /// <summary>
        /// Tool id taken from the selected tree member in UpdateItem. It drives the grid filter,
        /// the save filter, and clearing: when it is 0, both lists are emptied on each update.
        /// </summary>
        private int SelectedToolId { get; set; }
        /// <summary>
        /// Records waiting to be auto-saved. It receives the same objects as GraphItems, but
        /// saveTimer_Tick removes them one at a time from the front.
        /// </summary>
        private List<MonitorInfo> SaveItems { get; set; } = new List<MonitorInfo>();
        #endregion

        #region Function

        public PageGraphPro()
        {
            InitializeComponent();
        }

        void PageGraph_Load(object sender, EventArgs e)
        {
            // With a Bpt tool, the sampling column binds to SamplingBpt instead of Sampling.
            if (StateManager.SelectedToolType == ModelManager.ToolModelCodes.Bpt)
                this.colGraphSampling.FieldName = "SamplingBpt";

            this.gcGraph.DataSource = this.GraphItems;

            // Channel 1 offers every GraphTypes value. Channel 2 offers all but the last one.
            // Because items are listed in enum order, a combo's SelectedIndex is the value packed
            // into the command in btGraphAction_Click.
            var channelItems = Enum.GetValues(typeof(LogSet.GraphTypes)).Cast<LogSet.GraphTypes>()
                .Select(x => UtilManager.GetDisplayFromEnum(x)).ToList();
            this.cbChannel1.Properties.Items.AddRange(channelItems);
            this.cbChannel2.Properties.Items.AddRange(channelItems.Where(x => x != channelItems.Last()).ToList());

            var samplingItems = Enum.GetValues(typeof(LogSet.SamplingTypes)).Cast<LogSet.SamplingTypes>()
                .Select(x => UtilManager.GetDescFromEnum(x)).ToList();
            this.cbSampling.Properties.Items.AddRange(samplingItems);

            // Default selections are by position, so the enum order decides which channel and
            // sampling start selected.
            this.cbChannel1.SelectedIndex = 1;
            this.cbChannel2.SelectedIndex = 0;
            this.cbSampling.SelectedIndex = 1;

            // If this changes the check state, cbAutoSave_CheckedChanged runs, which writes the
            // option back and starts or stops saveTimer.
            this.cbAutoSave.Checked = OptionManager.IsAutoSave;
            this.tbAutoSavePath.Text = OptionManager.AutoSavePath;
        }

        void PageGraph_Resize(object sender, EventArgs e)
        {
            // Gives the chart about 60% of the height using integer math. For example, a height of
            // 455 gives 455 / 10 = 45, and 45 * 6 = 270.
            var height = this.pnGraph.Height;
            this.pnGraph.SplitterPosition = height / 10 * 6;
        }

        void gvGraph_DoubleClick(object sender, EventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;

            var arg = e as DevExpress.Utils.DXMouseEventArgs;
            if (arg == null) return;

            // Checks that the double-click landed on a row, not a header or empty space, before
            // using the focused row.
            var hitInfo = view.CalcHitInfo(arg.Location);
            if (!hitInfo.InRow) return;

            var item = this.gvGraph.GetFocusedRow();
            if (!(item is MonitorInfo item2)) return;

            // add graph
            if (!IsHandleCreated) return;
            // Drawing is queued on the chart's message loop, so the grid event returns before the
            // chart is rebuilt.
            this.chart.BeginInvoke(new EventHandler(delegate
            {
                UpdateChart(item2);
            }));
        }

        void gvGraph_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData) return;

            // Fills the unbound Index column with the 1-based row handle. Numbering follows the
            // current view order and filter, not the position in GraphItems.
            e.Value = this.gvGraph.GetRowHandle(e.ListSourceRowIndex) + 1;
        }

        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            // The export menu is offered only on a right click while monitoring is stopped.
            if (MonitorState) return;
            this.popChartMenu.ShowPopup(MousePosition);
        }

        private void bbExportChart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The connected node supplies the name and serial for the suggested file name, so with
            // no connection the export does nothing.
            var item = StateManager.RemoteConnectedNodeItem;
            if (item == null) return;

            using var dialog = new XtraSaveFileDialog
            {
                StartPosition = FormStartPosition.CenterScreen,
                Filter = "image files (*.png) | *.png",
                Title = Message.GraphImageSaveDialog,
                FileName = $"Graph_{item.Name}_{item.ToolSerial}.png",
            };

            if (dialog.ShowDialog() != DialogResult.OK) return;

            try
            {
                // Export errors are logged and reported in a dialog instead of being thrown to the
                // caller.
                this.chart.ExportToImage(dialog.FileName, ImageFormat.Png);
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(ex.Message);

                UtilManager.Dialog.ShowMessageBox(
                    new[] { DialogResult.OK }, Message.Error, Message.GraphImageSaveFail, SystemIcons.Error, DialogManager.CloseTime);
            }
        }

        private void cbAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            OptionManager.IsAutoSave = this.cbAutoSave.Checked;
            this.tbAutoSavePath.Enabled = this.cbAutoSave.Checked;
            // The auto-save option, the path box and the save timer all follow the one check box,
            // so turning it off also stops the timer from draining SaveItems.
            this.saveTimer.Enabled = this.cbAutoSave.Checked;
        }

        private void cbSelectedTool_CheckedChanged(object sender, EventArgs e)
        {
            // filter by selected tool
            if (this.cbSelectedTool.Checked)
                this.gvGraph.ActiveFilterString = $"([ToolId] = {this.SelectedToolId})";
            else this.gvGraph.ActiveFilter.Clear();

            // When filtering by the selected tool, the ToolId column is hidden because every row
            // shows the same id. VisibleIndex 1 puts it back right after the Index column.
            this.colGraphToolId.Visible = !this.cbSelectedTool.Checked;
            this.colGraphToolId.VisibleIndex = this.cbSelectedTool.Checked ? -1 : 1;
            this.gvGraph.MoveLast();
        }

        private void tbAutoSavePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The folder cannot be changed while monitoring, matching the read-only lock set on
            // the path box.
            if (MonitorState) return;

            using var folderDialog = new XtraFolderBrowserDialog
            {
                StartPosition = FormStartPosition.CenterScreen,
            };

            if (folderDialog.ShowDialog() != DialogResult.OK) return;

            this.tbAutoSavePath.Text = folderDialog.SelectedPath;
            OptionManager.AutoSavePath = folderDialog.SelectedPath;
        }

        private void btGraphAction_Click(object sender, EventArgs e)
        {
            // monitor
            if (sender == this.btGraph)
            {
                // ImageIndex ^= 1 switches between image 0 and image 1 of imgButton (play and
                // stop), so it stays in step with MonitorState only if both start together.
                MonitorState = !MonitorState;
                this.btGraph.ImageIndex ^= 1;
                this.btGraph.Text = MonitorState ? Caption.Stop : Caption.Start;

                this.cbAutoSave.ReadOnly = MonitorState;
                this.tbAutoSavePath.ReadOnly = MonitorState;
                this.cbChannel1.ReadOnly = MonitorState;
                this.cbChannel2.ReadOnly = MonitorState;
                this.cbSampling.ReadOnly = MonitorState;

                // Packs the settings into one 16-bit word: channel 1 index in bits 12–15, channel
                // 2 in bits 8–11, sampling in bits 4–7, and the run flag in bit 0. For example,
                // indexes 1, 0, 1 while starting give 0x1000 | 0x0000 | 0x0010 | 0x1 = 0x1011.
                // Each index must stay below 16 to fit its field.
                int value =
                (this.cbChannel1.SelectedIndex << 12) |
                (this.cbChannel2.SelectedIndex << 8) |
                (this.cbSampling.SelectedIndex << 4) |
                (MonitorState ? 0x1 : 0x0);

                // Sends the packed word as a single value for address 10000 through the delegate
                // the host assigns. If nothing is assigned, the `?.` skips the call.
                ChangedValue?.Invoke(new ushort[] { 10000 }, new ushort[] { (ushort)value }, false);
            }
            // save
            else if (sender == this.btGraphSave)
            {
                if (MonitorState)
                {
                    UtilManager.Dialog.ShowMessageBox(
                        new[] { DialogResult.OK },  Message.Warning, Message.DuringMonitor, SystemIcons.Warning, DialogManager.CloseTime);
                    return;
                }

                // An empty list, or no connected node to name the file, ends the save without a
                // dialog.
                if (GraphItems.Count == 0) return;

                var item = StateManager.RemoteConnectedNodeItem;
                if (item == null) return;

                using var saveDialog = new XtraSaveFileDialog
                {
                    StartPosition = FormStartPosition.CenterScreen,
                    Filter = "CSV file (*.csv) | *.csv",
                    Title = Message.GraphSaveDialog,
                    FileName = $"Graph_{item.Name}_{item.ToolSerial}.csv",
                };

                if (saveDialog.ShowDialog() != DialogResult.OK) return;

                try
                {
                    // The writer opens with append false, so the file is truncated, its stream
                    // starts at length 0, and the header block is written first.
                    using var writer = new StreamWriter(saveDialog.FileName, false);

                    var line = new StringBuilder();

                    if (writer.BaseStream.Length == 0)
                    {
                        // add header if file is empty
                        line.AppendLine($"Software,{Application.ProductName}");
                        line.AppendLine($"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                        line.AppendLine($"Device,{item.Name}");
                        line.AppendLine($"Version,{item.ToolFirmwareStringVersion}");
                        line.AppendLine($"Serial,{item.ToolSerial}");
                        line.AppendLine($"User,{OptionManager.User}");
                        line.AppendLine($"Date,{DateTime.Now:MM/dd/yyyy}");
                        line.AppendLine();
                        // Header captions skip the unbound Index column, so a row has one field
                        // fewer than the grid has columns. The open path relies on this count.
                        line.AppendLine(string.Join(",", this.gvGraph.Columns.Where(col => col != this.colGraphIndex).Select(x => x.Caption)));
                    }

                    // add body
                    foreach (var info in this.GraphItems.Where(info => !this.cbSelectedTool.Checked || info.ToolId == this.SelectedToolId))
                        line.AppendLine(info.GetStringValues());

                    writer.Write($"{line}");
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(ex.Message);
                    UtilManager.Dialog.ShowMessageBox(
                        new[] { DialogResult.OK }, Message.Error, Message.SaveFail, SystemIcons.Error, DialogManager.CloseTime);
                }
            }
            // open
            else if (sender == this.btGraphOpen)
            {
                if (MonitorState)
                {
                    UtilManager.Dialog.ShowMessageBox(
                        new[] { DialogResult.OK }, Message.Warning, Message.DuringMonitor, SystemIcons.Warning, DialogManager.CloseTime);
                    return;
                }

                using var dialog = new XtraOpenFileDialog
                {
                    StartPosition = FormStartPosition.CenterScreen,
                    Filter = "CSV file (*.csv) | *.csv",
                    Title = Message.GraphOpenDialog,
                };

                if (dialog.ShowDialog() != DialogResult.OK) return;

                try
                {
                    // The list is emptied before reading. If a later line throws, rows parsed
                    // before it stay in the list.
                    this.GraphItems.Clear();

                    using var reader = new StreamReader(dialog.FileName);

                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        var item = line.Split(',');
                        // Lines whose first field is not an integer are skipped. This drops the
                        // header block, the blank line and the caption row written by the save
                        // paths.
                        if (!int.TryParse(item[0], out _)) continue;

                        // A data row must have at least as many fields as the grid has columns
                        // minus the Index column. A shorter row aborts the load, and the catch
                        // reports OpenFail.
                        if (item.Length < this.gvGraph.Columns.Count - 1)
                            throw new Exception(Message.OutOfStructData);

                        this.GraphItems.Add(new MonitorInfo(line));
                    }

                    // Without a window handle, BeginInvoke cannot be used, so the grid and chart
                    // are left as they are.
                    if (!IsHandleCreated) return;
                    // add graph
                    this.gcGraph.BeginInvoke(new EventHandler(delegate
                    {
                        this.gcGraph.RefreshDataSource();
                        this.gvGraph.MoveLast();
                    }));

                    // After loading, the chart shows the last record in the file.
                    this.chart.BeginInvoke(new EventHandler(delegate
                    {
                        if (this.GraphItems.Count > 0)
                            UpdateChart(this.GraphItems.Last());
                    }));
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(ex.Message);

                    UtilManager.Dialog.ShowMessageBox(
                        new[] { DialogResult.OK }, Message.Error, Message.OpenFail, SystemIcons.Error, DialogManager.CloseTime);
                }
            }
            // clear
            else if (sender == this.btGraphClear)
            {
                if (this.GraphItems.Count == 0) return;

                // Clearing needs the user's OK. Cancel or closing the box keeps the data.
                if (UtilManager.Dialog.ShowMessageBox(
                    new[] { DialogResult.OK, DialogResult.Cancel }, Message.Clear, Message.DeleteAll, SystemIcons.Asterisk) != DialogResult.OK)
                    return;

                this.GraphItems.Clear();

                if (!IsHandleCreated) return;
                // add graph
                this.gcGraph.BeginInvoke(new EventHandler(delegate
                {
                    this.gcGraph.RefreshDataSource();
                }));

                this.chart.BeginInvoke(new EventHandler(delegate
                {
                    // Resets the chart to match the designer setup: both series emptied and given
                    // the generic channel names, with series 2 hidden.
                    for (int i = 0; i < this.chart.Series.Count; i++)
                        this.chart.Series[i].Points.Clear();

                    this.chart.Series[0].Name = $"{Caption.Channel} 1";
                    this.chart.Series[1].Name = $"{Caption.Channel} 2";
                    this.chart.Series[0].LegendText = $"{Caption.Channel} 1";
                    this.chart.Series[1].LegendText = $"{Caption.Channel} 2";

                    this.chart.Series[0].Visible = true;
                    this.chart.Series[1].Visible = false;
                }));
            }
        }

        /// <summary>
        /// Called on each saveTimer tick while auto-save is enabled. Each tick writes at most one
        /// record, so a backlog in SaveItems is drained one record per tick.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            // set save path
            if (string.IsNullOrWhiteSpace(this.tbAutoSavePath.Text))
                return;

            // Builds a dated folder under the chosen root: product name, then year, month and day
            // as plain numbers. For example, month 5 gives folder "5", not "05".
            var path = Path.Combine(this.tbAutoSavePath.Text, Application.ProductName ?? "",
                $"{DateTime.Now.Year}", $"{DateTime.Now.Month}", $"{DateTime.Now.Day}");

            try
            {
                // The dated folder is created on every tick, even when there is nothing to save.
                Directory.CreateDirectory(path);

                if (this.SaveItems.Count == 0) return;

                var item = StateManager.RemoteConnectedNodeItem;
                if (item == null) return;

                // Opens in append mode, so records build up in one file per tool caption and
                // serial per day. The header is written only when that file is still empty.
                using var writer = new StreamWriter($"{Path.Combine(path, $"Graph_{this.FormParent.bbToolModel.Caption}_{StateManager.InfoItem.Serial}.csv")}", true);

                var line = new StringBuilder();

                if (writer.BaseStream.Length == 0)
                {
                    // add header if file is empty
                    line.AppendLine($"Software,{Application.ProductName}");
                    line.AppendLine($"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                    line.AppendLine($"Device,{item.Name}");
                    line.AppendLine($"Version,{item.ToolFirmwareStringVersion}");
                    line.AppendLine($"Serial,{item.ToolSerial}");
                    line.AppendLine($"User,{OptionManager.User}");
                    line.AppendLine($"Date,{DateTime.Now:MM/dd/yyyy}");
                    line.AppendLine();
                    line.AppendLine(string.Join(",", this.gvGraph.Columns.Where(col => col != this.colGraphIndex).Select(x => x.Caption)));
                }

                // add body
                var info = this.SaveItems.First();
                
                // A record from another tool is still removed when the filter is on, but nothing
                // is written for it.
                if (!this.cbSelectedTool.Checked || info.ToolId == this.SelectedToolId)
                {
                    line.AppendLine(info.GetStringValues());
                    writer.Write($"{line}");
                }

                this.SaveItems.Remove(info);
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(ex.Message);

                // The timer is stopped while the error dialog is open, so ticks do not stack up
                // more dialogs. It is restarted afterwards, and the failed record stays at the
                // front for the next try.
                this.saveTimer.Stop();

                UtilManager.Dialog.ShowMessageBox(
                    new[] { DialogResult.OK }, Message.Error, Message.GraphDataSaveFail, SystemIcons.Error, DialogManager.CloseTime);

                this.saveTimer.Start();
            }
        }

        void UpdateChart(MonitorInfo item)
        {
            // Picks the x-axis step per sample from the channel 1 type and the sampling mode. For
            // example, a Crtnt record sampled at us200 gets step 9, so point i is labelled 9*i +
            // start with unit "º". Any other combination falls back to 1.
            int division = item.TypeOfChannel1 == LogSet.GraphTypes.Crtnt ? item.Sampling switch
            {
                LogSet.SamplingTypes.us100 => 5,
                LogSet.SamplingTypes.us200 => 9,
                LogSet.SamplingTypes.us500 => 18,
                _ => 1
            } :
            item.Sampling switch
            {
                LogSet.SamplingTypes.ms1 => 2,
                LogSet.SamplingTypes.ms2 => 5,
                LogSet.SamplingTypes.ms5 => 10,
                _ => 1
            };

            // BeginInit and EndInit bracket the point rebuild, so the chart redraws once at the
            // end.
            this.chart.BeginInit();

            var unit = item.TypeOfChannel1 == LogSet.GraphTypes.Crtnt ? "º" : "ms";
            // When either channel holds exactly 1000 samples, labels count back from the end value
            // so the last point lines up with it. For example, a FasteningTime of 3000 at ms2
            // (step 5) gives start = 3000 − 5000 = −2000, so labels run −2000ms, −1995ms, and so
            // on. Otherwise labels start at 0.
            var start = (item.CountOfChannel1 == 1000 || item.CountOfChannel2 == 1000) 
                ? item.TypeOfChannel1 != LogSet.GraphTypes.Crtnt ? item.FasteningTime - (1000 * division) : item.Angle3 - (1000 * division) : 0;

            var diagram = (XYDiagram)this.chart.Diagram;
            // Undoes any zoom or scroll from the previous record and lets both Y axes rescale to
            // the new data.
            diagram.ResetZoom();
            diagram.AxisX.VisualRange.Auto = true;
            diagram.AxisY.VisualRange.Auto = true;
            diagram.SecondaryAxesY[0].VisualRange.Auto = true;

            for (int i = 0; i < this.chart.Series.Count; i++)
                this.chart.Series[i].Points.Clear();

            // When a channel type is None, its series stays empty and keeps its earlier name and
            // visibility.
            if (item.TypeOfChannel1 != LogSet.GraphTypes.None)
            {
                var datas = item.Channel1;
                // CountOfChannel1 sets the point count. The Channel1 array must hold at least that
                // many values, or indexing throws.
                var viewItems = new SeriesPoint[item.CountOfChannel1];

                for (int i = 0; i < item.CountOfChannel1; i++)
                {
                    var key = $"{division * i + start}{unit}";
                    viewItems[i] = new SeriesPoint(key, datas[i]);
                }

                this.chart.Series[0].Points.AddRange(viewItems);
                this.chart.Series[0].Name = item.TypeOfChannel1.GetDisplayFromEnum() ?? "";
                this.chart.Series[0].LegendText = this.chart.Series[0].Name;
                this.chart.Series[0].Visible = item.TypeOfChannel1 != LogSet.GraphTypes.None;
            }

            if (item.TypeOfChannel2 != LogSet.GraphTypes.None)
            {
                var datas = item.Channel2;
                // Same as channel 1, but plotted on series 1, which the designer ties to the
                // secondary Y axis so the two channels scale independently.
                var viewItems = new SeriesPoint[item.CountOfChannel2];

                for (int i = 0; i < item.CountOfChannel2; i++)
                {
                    var key = $"{division * i + start}{unit}";
                    viewItems[i] = new SeriesPoint(key, datas[i]);
                }

                this.chart.Series[1].Points.AddRange(viewItems);
                this.chart.Series[1].Name = item.TypeOfChannel2.GetDisplayFromEnum() ?? "";
                this.chart.Series[1].LegendText = this.chart.Series[1].Name;
                this.chart.Series[1].Visible = item.TypeOfChannel2 != LogSet.GraphTypes.None;
            }

            this.chart.EndInit();
        }

        #endregion

        #region Module

        public PageManager.AvailablePage.PageTypes Type => PageManager.AvailablePage.PageTypes.GraphPro;

        public bool Activate { get; set; }

        public void UpdateXml(XmlManager.XmlCommon xml) { }

        public void UpdateValue(int addr, int count, int[] values) { }

        public void UpdateParentForm(FormMain form) => this.FormParent = form;

        /// <summary>
        /// Toggled only by the Start/Stop button here. Other handlers read it to lock editing,
        /// saving and opening while monitoring.
        /// </summary>
        public bool MonitorState { get; set; }

        public bool RequestState { get; set; }

        public ushort[] MorAddress { get; } = null;
        public ushort[] MorCount { get; } = null;
        public ushort[] Address { get; } = null;
        public ushort[] AddressCount { get; } = null;

        public DateTime RequestIntervalTime { get; set; }

        public ChangedValueDelegate ChangedValue { get; set; }

        /// <summary>
        /// Uses synchronous Invoke from other threads, so the list changes below finish on the UI
        /// thread before UpdateItem continues.
        /// </summary>
        private void RunOnUi(Action action)
        {
            if (InvokeRequired) Invoke(action);
            else action();
        }

        public void UpdateItem(MonitorInfo info, List<TreeManager.Item> members = null)
        {
            // Stores a new MonitorInfo rebuilt from the incoming record's values rather than the
            // caller's object.
            var newItem = new MonitorInfo(info.GetValues());

            // add item
            RunOnUi(() =>
            {
                this.GraphItems.Add(newItem);
                this.SaveItems.Add(newItem);
            });

            // filter by selected tool
            if (members != null)
            {
                // set selected model
                if (members.Find(x => x.Index == newItem.ToolId).State == TreeManager.Item.StateTypes.Selected)
                {
                    if (SelectedToolId != newItem.ToolId)
                    {
                        SelectedToolId = newItem.ToolId;
                        Invoke(new EventHandler(delegate
                        {
                            this.gvGraph.ActiveFilterString = $"([ToolId] = {SelectedToolId})";
                        }));
                    }
                }

                // clear when disconnected
                if (SelectedToolId == 0)
                {
                    // A SelectedToolId of 0 clears both lists, including the record just added,
                    // before the refresh below.
                    RunOnUi(() =>
                    {
                        this.GraphItems.Clear();
                        this.SaveItems.Clear();
                    });
                }

                // skip add graph
                if (this.cbSelectedTool.Checked && newItem.ToolId != SelectedToolId) return;
            }

            // add graph
            if (this.gcGraph.InvokeRequired)
            {
                this.gcGraph.BeginInvoke(new EventHandler(delegate
                {
                    this.gcGraph.RefreshDataSource();
                    this.gvGraph.MoveLast();
                }));
            }

            if (this.chart.InvokeRequired)
            {
                this.chart.BeginInvoke(new EventHandler(delegate
                {
                    // The chart always follows the newest stored record, which may belong to a
                    // tool the grid filter hides.
                    if (this.GraphItems.Count > 0)
                        UpdateChart(this.GraphItems.Last());
                }));
            }
        }

        #endregion
    }
}
