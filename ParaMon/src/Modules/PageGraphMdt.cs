/*
 * Collects two-channel fastening curves from the device, plots them on a spline chart and lists
 * each finished run in a grid, with CSV save and open, PNG export and timed auto-save. UpdateValue
 * is the data entry point: GR_DATA blocks are split by channel into Collector and the newest block
 * is posted to the chart, while GR_DONE folds the result fields and the collected samples into a
 * GraphItem. That item is added to GraphItems, and also to the SaveItems queue when auto-save is
 * on, before Collector is emptied. PageGraph_Load must run before any data arrives, since it binds
 * the grid to GraphItems and creates Collector's keys 1 and 2. UI changes are posted with
 * BeginInvoke, and the plain lists are pushed to the grid with RefreshDataSource. The CSV row
 * layout written by both save paths is the one the string-array GraphItem constructor reads back.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using HComm.Common;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using static ParaMon.Manager.ModelManager;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ParaMon.Utils.EnumManager;
using static ParaMon.Utils.UtilManager;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon.Modules
{
    /// <summary>
    /// Serves as both a page module and a monitor; its own MonitorState toggles with the start/stop
    /// button, while Address and AddressCount return null.
    /// </summary>
    public class PageGraphMdt : XtraUserControl, IModule, IMonitor
    {
        #region Field region

        private IContainer components;
        private GridColumn colGraphSnugAngle;
        private GridColumn colGraphRemainScrew;
        private GridColumn colGraphStatus;
        private GridColumn colGraphData;
        private Timer saveTimer;
        private BarManager barMgr;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SplitContainerControl pnGraph;
        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.XtraGrid.GridControl gcGraph;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGraph;
        private GridColumn colGraphIndex;
        private GridColumn colGraphTime;
        private GridColumn colGraphChannel1;
        private GridColumn colGraphChannel2;
        private GridColumn colGraphLength;
        private GridColumn colGraphFastenTime;
        private GridColumn colGraphTargetTorque;
        private GridColumn colGraphTorque;
        private GridColumn colGraphSpeed;
        private GridColumn colGraphAngle1;
        private GridColumn colGraphAngle2;
        private GridColumn colGraphError;
        private GridColumn colGraphSeating;
        private GridColumn colGraphClamp;
        private GridColumn colGraphPrevailing;
        private GridColumn colGraphSnugTorque;
        private LabelControl lbCh2;
        private LabelControl lbCh1;
        private SimpleButton btGraph;
        private DevExpress.Utils.ImageCollection imgButton;
        private ComboBoxEdit cbChannel2;
        private ComboBoxEdit cbChannel1;
        private ButtonEdit tbAutoSavePath;
        private CheckEdit cbAutoSave;
        private SimpleButton btGraphClear;
        private SimpleButton btGraphOpen;
        private SimpleButton btGraphSave;
        private BarButtonItem bbExportChart;
        private PopupMenu popChartMenu;

        /// <summary>
        /// Rows shown in the grid; a plain List raises no change events, so every change is
        /// followed by a posted RefreshDataSource.
        /// </summary>
        private List<GraphItem> GraphItems { get; } = new List<GraphItem>();
        /// <summary>
        /// Queue of finished runs waiting for auto-save; saveTimer_Tick writes and removes only the
        /// first entry per tick, and an entry stays queued if its write fails.
        /// </summary>
        private List<GraphItem> SaveItems { get; } = new List<GraphItem>();
        /// <summary>
        /// Samples of the run in progress, keyed 1 and 2 for the two channels; the keys are created
        /// in PageGraph_Load, and GR_DONE empties both lists, which is what makes the next GR_DATA
        /// reset the chart.
        /// </summary>
        private Dictionary<int, List<int>> Collector { get; } = new Dictionary<int, List<int>>();
        /// <summary>
        /// Fixed en-US culture for writing and parsing decimals, so values always use a dot and
        /// never clash with the comma field separator, whatever the machine's locale.
        /// </summary>
        private CultureInfo Info { get; } = new CultureInfo("en-US");
        public ushort[] MorAddress { get; } = { 4100 };
        public ushort[] MorCount { get; } = { 0x01 };

        #endregion

        #region Constructor region

        public PageGraphMdt()
        {
            InitializeComponent();
        }

        #endregion

        #region Method region

        /// <summary>
        /// Set by UpdateParentForm; the save and export dialogs read its tool-model caption for
        /// default file names, so it must be set before those run.
        /// </summary>
        private FormMain FormParent { get; set; }
        public ChangedValueDelegate ChangedValue { get; set; }
        public AvailablePage.PageTypes Type => AvailablePage.PageTypes.GraphMdt;
        public bool Activate { get; set; }
        public void UpdateXml(XmlCommon xml)
        {
        }
        /// <summary>
        /// Takes one device reply; count must equal values.Length, otherwise the reply is dropped
        /// without any message.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            if (values == null)
            {
                return;
            }

            if (values.Length != count)
            {
                return;
            }

            switch ((Command)addr)
            {
                // A data block: values[1] and values[2] hold the channel types, and from values[3]
                // on come the samples of each active channel back to back, length apiece.
                case Command.GR_DATA:
                    {
                        // An empty channel-1 buffer means this is the first block of a new run, so
                        // the previous curve and zoom are reset; the reset is posted before the
                        // plotting below, so it runs first.
                        if (Collector[1].Count == 0)
                        {
                            chart.BeginInvoke(new Action(ClearChart));
                        }

                        var channelCount = (values[1] > 0 ? 1 : 0) + (values[2] > 0 ? 1 : 0);
                        // Example: count 103 with both channel types non-zero gives channelCount 2
                        // and length (103 - 3) / 2 = 50, so channel 1 takes values[3..52] and
                        // channel 2 values[53..102].
                        var length = (count - 3) / channelCount;
                        for (var i = 0; i < channelCount; i++)
                        {
                            Collector[i + 1].AddRange(values.Skip(3 + i * length).Take(length));
                        }

                        // The lambda runs later on the chart's thread, so it works on a copy; a
                        // following GR_DATA or the clearing in GR_DONE cannot change the lists
                        // under it.
                        var snapshot = Collector.ToDictionary(x => x.Key, x => x.Value.ToList());

                        chart.BeginInvoke(new EventHandler((c, e) =>
                        {
                            for (var i = 0; i < channelCount; i++)
                            {
                                var data = snapshot[i + 1];
                                var channel = (GraphChannelTypes)values[1 + i];

                                // Each series is renamed after the channel type given in this
                                // block, and a series with no samples is hidden.
                                chart.Series[i].Visible = data.Count > 0;
                                chart.Series[i].LegendText = $"{channel}";
                                chart.Series[i].Name = chart.Series[i].LegendText;

                                if (data.Count == 0)
                                {
                                    continue;
                                }

                                // Torque and torque-angle samples arrive as hundredths, so a raw
                                // 1234 is plotted as 12.34; other channel types are plotted raw.
                                var digit = channel == GraphChannelTypes.Torque || channel == GraphChannelTypes.TorqueAngle ? 100d : 1d;
                                var inc = channel == GraphChannelTypes.TorqueAngle ? "º" : "ms"; // x축 단위
                                // Only the newest block is appended, since earlier blocks are
                                // already on the chart: with 100 samples gathered and length 50, j
                                // = 0 maps to data index 50.
                                var point = new SeriesPoint[length];
                                for (var j = 0; j < length; j++)
                                {
                                    var index = data.Count - length + j;
                                    // The x label is the sample's position, 5º per sample for
                                    // torque-angle and 2 ms otherwise, so index 50 is labelled
                                    // "250º" or "100ms".
                                    var id = $"{index * (channel == GraphChannelTypes.TorqueAngle ? 5 : 2)}{inc}";
                                    point[j] = new SeriesPoint(id, data[index] / digit);
                                }
                                chart.Series[i].Points.AddRange(point);
                            }
                        }));
                    }
                    break;
                // End of run: values from index 1 on carry the run's result fields, which become
                // the first 16 GraphItem values, and each Collector list is appended after them in
                // turn, the layout the GraphItem constructor expects.
                case Command.GR_DONE:
                    {
                        var tmp = new List<int>(values.Skip(1));
                        foreach (var value in Collector)
                        {
                            tmp.AddRange(value.Value);
                        }

                        if (cbAutoSave.Checked)
                        {
                            // The queued entry is a separate GraphItem, so removing it after
                            // auto-save leaves the grid row alone; both get GraphItems.Count
                            // before the add, which the constructor turns into a 1-based number,
                            // and channel 1's sample count serves as the length of both channels.
                            SaveItems.Add(new GraphItem(GraphItems.Count, Collector[1].Count, tmp));
                        }
                        GraphItems.Add(new GraphItem(GraphItems.Count, Collector[1].Count, tmp));

                        // Emptying the buffers after the items are built marks the run as
                        // finished, so the next GR_DATA sees an empty channel 1 and resets the
                        // chart.
                        foreach (var value in Collector)
                        {
                            value.Value.Clear();
                        }

                        // Posted to the grid's thread; MoveLast focuses the newest run.
                        gcGraph.BeginInvoke(new EventHandler((c, e) =>
                        {
                            gcGraph.RefreshDataSource();
                            gvGraph.MoveLast();
                        }));
                    }
                    break;
                // Known commands other than the two above are ignored; only an address that is not
                // a Command value at all throws.
                default:
                    if (!Enum.IsDefined(typeof(Command), (Command)addr))
                    {
                        throw new ArgumentOutOfRangeException(nameof(addr), addr, null);
                    }
                    break;
            }
        }
        /// <summary>
        /// Must be called before saving or exporting, since those read the parent's tool-model
        /// caption; for the Mdt tool the seating, clamp, prevailing and snug torque columns are
        /// hidden, for any other tool they are left as they are.
        /// </summary>
        public void UpdateParentForm(FormMain form)
        {
            FormParent = form;

            if (StateManager.SelectedToolType != ToolModelCodes.Mdt)
            {
                return;
            }

            colGraphSeating.Visible = false;
            colGraphClamp.Visible = false;
            colGraphPrevailing.Visible = false;
            colGraphSnugTorque.Visible = false;
        }

        #endregion

        #region IMonitor region

        /// <summary>
        /// Set only by the start/stop button here; while true it locks the settings and blocks
        /// save, open, folder choice and the chart menu.
        /// </summary>
        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }
        public ushort[] Address => null;
        public ushort[] AddressCount => null;
        public DateTime RequestIntervalTime { get; set; }

        #endregion

        #region Event region

        /// <summary>
        /// Binds the grid to GraphItems and creates both Collector lists; UpdateValue indexes
        /// Collector[1] directly, so data arriving before this handler runs would throw.
        /// </summary>
        private void PageGraph_Load(object sender, EventArgs e)
        {
            gcGraph.DataSource = GraphItems;

            for (var i = 0; i < 2; i++)
            {
                Collector.Add(i + 1, new List<int>());
            }

            // Combo items follow the enum's value order, and the code elsewhere casts
            // SelectedIndex straight to GraphChannelTypes, which only lines up while the enum
            // values run 0, 1, 2 and so on.
            var items = Enum.GetValues(typeof(GraphChannelTypes)).Cast<GraphChannelTypes>().Select(x => UtilManager.GetDisplayFromEnum(x)).ToList();

            cbChannel1.Properties.Items.AddRange(items);
            cbChannel2.Properties.Items.AddRange(items);

            // Setting SelectedIndex raises SelectedIndexChanged, so the channel-2 enable rule is
            // applied right away.
            cbChannel1.SelectedIndex = 1;
            cbChannel2.SelectedIndex = 0;

            // Restoring the saved option raises CheckedChanged when it differs from the current
            // state, and that handler enables the path box and the save timer.
            cbAutoSave.Checked = OptionManager.IsAutoSave;
            tbAutoSavePath.Text = OptionManager.AutoSavePath;
        }
        private void PageGraph_Resize(object sender, EventArgs e)
        {
            // Puts the splitter at six tenths of the height, rounded down to whole tenths by
            // integer division: a height of 355 gives 35 * 6 = 210, with the chart above and the
            // grid below.
            var unit = pnGraph.Height;

            pnGraph.SplitterPosition = (unit / 10) * 6;
        }
        /// <summary>
        /// Shared click handler for the start/stop, save, open and clear buttons, told apart by
        /// sender.
        /// </summary>
        private void btGraphAction_Click(object sender, EventArgs e)
        {
            if (sender == btGraph)
            {
                MonitorState = !MonitorState;
                // Image 0 is the play icon and 1 the stop icon, so XOR with 1 flips between them
                // in step with MonitorState.
                btGraph.ImageIndex ^= 1;
                btGraph.Text = MonitorState ? Caption.Stop : Caption.Start;
                // Channel and auto-save settings are locked while monitoring, since the channel
                // choice is sent only when monitoring starts.
                cbAutoSave.ReadOnly = MonitorState;
                tbAutoSavePath.ReadOnly = MonitorState;
                cbChannel1.ReadOnly = MonitorState;
                cbChannel2.ReadOnly = MonitorState;

                // Stopping sends nothing to the device; only a start writes the channel selection.
                if (!MonitorState)
                {
                    return;
                }

                // Writes the two selected combo indices to addresses 4101 and 4102 through the
                // ChangedValue callback.
                ChangedValue?.Invoke(new ushort[] { 4101, 4102 },
                    new ushort[] { (ushort)cbChannel1.SelectedIndex, (ushort)cbChannel2.SelectedIndex }, false);
            }
            else if (sender == btGraphSave)
            {
                // Saving is refused while monitoring, since GR_DONE can still add rows to
                // GraphItems.
                if (MonitorState)
                {
                    Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Warning, Message.DuringMonitor,
                        SystemIcons.Warning, DialogManager.CloseTime);
                    return;
                }

                if (GraphItems.Count == 0)
                {
                    return;
                }

                using var dialog = new XtraSaveFileDialog();
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.Filter = "CSV file (*.csv) | *.csv";
                dialog.Title = Message.GraphSaveDialog;
                dialog.FileName = "Graph_" + FormParent.bbToolModel.Caption + "_" + StateManager.InfoItem.Serial + ".csv";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    var data = new StringBuilder();
                    // The writer opens the file to overwrite, so the stream starts empty and the
                    // header block below is written on every manual save.
                    using var writer = new StreamWriter(dialog.FileName, false);
                    if (writer.BaseStream.Length == 0)
                    {
                        // Metadata lines of two fields; on open, the Device line is checked
                        // against the current tool and the others are skipped because their first
                        // field is not an integer.
                        data.AppendLine("Software," + Application.ProductName);
                        data.AppendLine($"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                        data.AppendLine("Device," + UtilManager.GetDescFromEnum(StateManager.SelectedToolType));
                        data.AppendLine("Version," + StateManager.InfoItem.Version);
                        data.AppendLine("Serial," + StateManager.InfoItem.Serial);
                        data.AppendLine("User," + OptionManager.User);
                        data.AppendLine($"Date,{DateTime.Now:MM/dd/yyyy}");
                        data.AppendLine();
                        // Captions follow the CSV field order, not the grid's column order, and
                        // that order must match the positions the string-array GraphItem
                        // constructor reads.
                        data.Append(colGraphIndex.Caption).Append(",");
                        data.Append(colGraphTime.Caption).Append(",");
                        data.Append(colGraphChannel1.Caption).Append(",");
                        data.Append(colGraphChannel2.Caption).Append(",");
                        data.Append(colGraphLength.Caption).Append(",");
                        data.Append(colGraphFastenTime.Caption).Append(",");
                        data.Append(colGraphTargetTorque.Caption).Append(",");
                        data.Append(colGraphTorque.Caption).Append(",");
                        data.Append(colGraphSeating.Caption).Append(",");
                        data.Append(colGraphClamp.Caption).Append(",");
                        data.Append(colGraphPrevailing.Caption).Append(",");
                        data.Append(colGraphSnugTorque.Caption).Append(",");
                        data.Append(colGraphSpeed.Caption).Append(",");
                        data.Append(colGraphAngle1.Caption).Append(",");
                        data.Append(colGraphAngle2.Caption).Append(",");
                        data.Append(colGraphSnugAngle.Caption).Append(",");
                        data.Append(colGraphError.Caption).Append(",");
                        data.Append(colGraphRemainScrew.Caption).Append(",");
                        data.Append(colGraphStatus.Caption).Append(",");
                        data.Append(colGraphData.Caption).Append(",");
                        data.AppendLine();
                    }
                    // Each row holds 19 fixed fields, then channel 1's samples when it is set and
                    // channel 2's when it is set; with length 50 and both channels that is 119
                    // fields.
                    foreach (var item in GraphItems)
                    {
                        data.Append(item.Index).Append(',');
                        data.Append($"{item.Time:HH:mm:ss.fff}").Append(',');
                        data.Append(UtilManager.GetDisplayFromEnum(item.Channel1)).Append(',');
                        data.Append(UtilManager.GetDisplayFromEnum(item.Channel2)).Append(',');
                        data.Append(item.Length).Append(',');
                        data.Append(item.FastenTime).Append(',');
                        data.Append(item.TargetTorque.ToString(Info)).Append(',');
                        data.Append(item.Torque.ToString(Info)).Append(',');
                        data.Append(item.SeatingTorque.ToString(Info)).Append(',');
                        data.Append(item.ClampTorque.ToString(Info)).Append(',');
                        data.Append(item.PrevailingTorque.ToString(Info)).Append(',');
                        data.Append(item.SnugTorque.ToString(Info)).Append(',');
                        data.Append(item.Speed).Append(',');
                        data.Append(item.Angle1).Append(',');
                        data.Append(item.Angle2).Append(',');
                        data.Append(item.SnugAngle).Append(',');
                        data.Append(item.Error).Append(',');
                        data.Append(item.RemainScrew).Append(',');
                        data.Append(UtilManager.GetDisplayFromEnum(item.Status)).Append(',');

                        if (item.Channel1 != GraphChannelTypes.None)
                        {
                            // GraphData holds one list per active channel, so channel 1 is at
                            // index 0 and channel 2 is the last list, which is also index 0 when
                            // channel 1 is None.
                            foreach (var value in item.GraphData[0])
                            {
                                data.Append(value.ToString(Info)).Append(',');
                            }
                        }
                        if (item.Channel2 != GraphChannelTypes.None)
                        {
                            foreach (var value in item.GraphData[item.GraphData.Count - 1])
                            {
                                data.Append(value.ToString(Info)).Append(',');
                            }
                        }

                        // Drops the trailing comma left by the last field.
                        data.Remove(data.Length - 1, 1);
                        data.AppendLine();
                    }
                    // The whole text is built in memory and written in one call at the end; any
                    // exception is logged and shown to the user instead of being thrown.
                    writer.WriteLine($"{data}");
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(ex.Message);
                    Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.SaveFail,
                        SystemIcons.Error, DialogManager.CloseTime);
                }
            }
            else if (sender == btGraphOpen)
            {
                // Opening is refused while monitoring, since loaded rows would mix with runs still
                // arriving.
                if (MonitorState)
                {
                    Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Warning, Message.DuringMonitor,
                        SystemIcons.Warning, DialogManager.CloseTime);
                    return;
                }

                using var dialog = new XtraOpenFileDialog();
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.Filter = "CSV file (*.csv) | *.csv";
                dialog.Title = Message.GraphOpenDialog;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    // The current rows are discarded before reading; if a line fails, the rows
                    // parsed before it stay in the list.
                    GraphItems.Clear();
                    using var reader = new StreamReader(dialog.FileName);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        var values = line.Split(',');

                        // 현재 선택된 모델과 다른 경우 파싱을 하지 않는다.
                        if (values.Length == 2 && values[0] == "Device")
                        {
                            // The Device field holds the tool description; an unknown description
                            // or a different tool aborts the whole open.
                            var (isSucceed, model) = UtilManager.GetEnumFromDesc<ToolModelCodes>(values[1]);
                            if (!isSucceed || model != StateManager.SelectedToolType)
                            {
                                throw new Exception(Message.InvalidMonitorModel);
                            }

                            continue;
                        }

                        // Lines whose first field is not an integer, that is the header, blank and
                        // metadata lines, are skipped; only data rows start with the run index.
                        if (!int.TryParse(values[0], out _))
                        {
                            continue;
                        }

                        // A row needs at least as many fields as the grid has columns, 20 here;
                        // the GraphItem constructor then checks the exact count for its channels
                        // and length.
                        if (values.Length < gvGraph.Columns.Count)
                        {
                            throw new Exception(Message.OutOfStructData);
                        }

                        GraphItems.Add(new GraphItem(values, Info));
                    }

                    // BeginInvoke needs a window handle; without one the rows stay loaded but no
                    // refresh is posted.
                    if (!IsHandleCreated)
                    {
                        return;
                    }

                    gcGraph.BeginInvoke(new EventHandler((c, e) =>
                    {
                        gcGraph.RefreshDataSource();
                        gvGraph.MoveLast();
                    }));

                    // Shows the last loaded run on the chart; its samples are already scaled, so
                    // UpdateChart plots them as read.
                    chart.BeginInvoke(new EventHandler((c, e) =>
                    {
                        if (GraphItems.Count > 0)
                        {
                            UpdateChart(GraphItems.Last());
                        }
                    }));
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(ex.Message);
                    Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.OpenFail,
                        SystemIcons.Error, DialogManager.CloseTime);
                }
            }
            else if (sender == btGraphClear)
            {
                if (GraphItems.Count == 0)
                {
                    return;
                }

                // Asks for OK or Cancel; anything other than OK keeps the rows.
                var result = Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Clear, Message.DeleteAll, SystemIcons.Asterisk, 0);
                if (result != DialogResult.OK)
                {
                    return;
                }

                // Clearing is allowed during monitoring; the Collector buffers are untouched, so a
                // run in progress still completes into the emptied list with number 1.
                GraphItems.Clear();

                if (!IsHandleCreated)
                {
                    return;
                }

                gcGraph.BeginInvoke(new EventHandler((c, e) =>
                {
                    gcGraph.RefreshDataSource();
                }));

                // Resets the series the same way as ClearChart but keeps the current zoom and axis
                // ranges.
                chart.BeginInvoke(new EventHandler((c, e) =>
                {
                    for (var i = 0; i < chart.Series.Count; i++)
                    {
                        chart.Series[i].Points.Clear();
                    }

                    chart.Series[0].Name = Caption.Channel + " 1";
                    chart.Series[1].Name = Caption.Channel + " 2";
                    chart.Series[0].LegendText = Caption.Channel + " 1";
                    chart.Series[1].LegendText = Caption.Channel + " 2";
                    chart.Series[0].Visible = true;
                    chart.Series[1].Visible = false;
                }));
            }
        }
        /// <summary>
        /// Torque-angle on channel 1 allows no second channel: channel 2 is forced to the first
        /// entry and disabled, and any other type re-enables it without changing its selection.
        /// </summary>
        private void cbChannel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var type = (GraphChannelTypes)cbChannel1.SelectedIndex;
            if (type == GraphChannelTypes.TorqueAngle)
            {
                cbChannel2.SelectedIndex = 0;
            }

            cbChannel2.Enabled = type != GraphChannelTypes.TorqueAngle;
        }

        /// <summary>
        /// Replots a finished run from the grid; the hit test ignores double-clicks on headers and
        /// empty space, and the focused row supplies the item.
        /// </summary>
        private void gvGraph_DoubleClick(object sender, EventArgs e)
        {
            if (sender is not GridView view)
            {
                return;
            }

            if (e is not DevExpress.Utils.DXMouseEventArgs dxEvent)
            {
                return;
            }

            if (!view.CalcHitInfo(dxEvent.Location).InRow)
            {
                return;
            }

            var row = gvGraph.GetFocusedRow();
            if (row is not GraphItem item)
            {
                return;
            }

            if (!IsHandleCreated)
            {
                return;
            }

            // ClearChart runs before UpdateChart so the zoom is reset and the series start from
            // their default names.
            chart.BeginInvoke(new EventHandler((c, e) =>
            {
                ClearChart();
                UpdateChart(item);
            }));
        }
        /// <summary>
        /// The export menu opens only on right-click and only while not monitoring; MousePosition
        /// is in screen coordinates.
        /// </summary>
        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            if (MonitorState)
            {
                return;
            }

            popChartMenu.ShowPopup(MousePosition);
        }
        /// <summary>
        /// Writes the chart to a PNG named after the tool model and serial; failures are logged and
        /// reported, not thrown.
        /// </summary>
        private void bbExportChart_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var dialog = new XtraSaveFileDialog();
            dialog.StartPosition = FormStartPosition.CenterScreen;
            dialog.Filter = "Image files (*.png) | *.png";
            dialog.Title = Message.GraphImageSaveDialog;
            dialog.FileName = "Graph_" + FormParent.bbToolModel.Caption + "_" + StateManager.InfoItem.Serial + ".png";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                chart.ExportToImage(dialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(ex.Message);
                Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.GraphImageSaveFail,
                    SystemIcons.Error, DialogManager.CloseTime);
            }
        }
        /// <summary>
        /// Persists the choice and gates both the path box and the timer; unchecking stops the
        /// timer, so queued SaveItems wait until it is checked again.
        /// </summary>
        private void cbAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            OptionManager.IsAutoSave = cbAutoSave.Checked;
            tbAutoSavePath.Enabled = cbAutoSave.Checked;
            saveTimer.Enabled = cbAutoSave.Checked;
        }
        /// <summary>
        /// The chosen folder is shown and persisted; the button does nothing while monitoring.
        /// </summary>
        private void tbAutoSavePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (MonitorState)
            {
                return;
            }

            using var dialog = new XtraFolderBrowserDialog();
            dialog.StartPosition = FormStartPosition.CenterScreen;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            tbAutoSavePath.Text = dialog.SelectedPath;
            OptionManager.AutoSavePath = dialog.SelectedPath;
        }
        /// <summary>
        /// Writes at most one queued run per tick, so a backlog drains one item per interval; an
        /// empty path skips the tick and leaves the queue as it is.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbAutoSavePath.Text))
            {
                return;
            }

            // One folder per day under the chosen root, with unpadded parts: the fifth of March
            // gives root, product, year, then 3 and 5.
            var path = Path.Combine(tbAutoSavePath.Text, $"{Application.ProductName}", $"{DateTime.Now.Year}", $"{DateTime.Now.Month}", $"{DateTime.Now.Day}");

            try
            {
                // The folder is created on every tick that has a path, even when nothing is
                // queued.
                Directory.CreateDirectory(path);

                if (SaveItems.Count == 0)
                {
                    return;
                }
                // Append mode with one file per tool model and serial per day, so the header is
                // written only when the file is new or empty.
                using var writer = new StreamWriter(Path.Combine(path, "Graph_" + FormParent.bbToolModel.Caption + "_" + StateManager.InfoItem.Serial + ".csv"), true);

                var data = new StringBuilder();
                if (writer.BaseStream.Length == 0)
                {
                    data.AppendLine("Software," + Application.ProductName);
                    data.AppendLine($"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                    data.AppendLine("Device," + UtilManager.GetDescFromEnum(StateManager.SelectedToolType));
                    data.AppendLine("Version," + StateManager.InfoItem.Version);
                    data.AppendLine("Serial," + StateManager.InfoItem.Serial);
                    data.AppendLine("User," + OptionManager.User);
                    data.AppendLine($"Date,{DateTime.Now:MM/dd/yyyy}");
                    data.AppendLine();
                    data.Append(colGraphIndex.Caption).Append(",");
                    data.Append(colGraphTime.Caption).Append(",");
                    data.Append(colGraphChannel1.Caption).Append(",");
                    data.Append(colGraphChannel2.Caption).Append(",");
                    data.Append(colGraphLength.Caption).Append(",");
                    data.Append(colGraphFastenTime.Caption).Append(",");
                    data.Append(colGraphTargetTorque.Caption).Append(",");
                    data.Append(colGraphTorque.Caption).Append(",");
                    data.Append(colGraphSeating.Caption).Append(",");
                    data.Append(colGraphClamp.Caption).Append(",");
                    data.Append(colGraphPrevailing.Caption).Append(",");
                    data.Append(colGraphSnugTorque.Caption).Append(",");
                    data.Append(colGraphSpeed.Caption).Append(",");
                    data.Append(colGraphAngle1.Caption).Append(",");
                    data.Append(colGraphAngle2.Caption).Append(",");
                    data.Append(colGraphSnugAngle.Caption).Append(",");
                    data.Append(colGraphError.Caption).Append(",");
                    data.Append(colGraphRemainScrew.Caption).Append(",");
                    data.Append(colGraphStatus.Caption).Append(",");
                    data.Append(colGraphData.Caption).Append(",");
                    data.AppendLine();
                }
                // Same row layout as the manual save, so auto-saved files can be read back with
                // the Open button.
                var item = SaveItems.First();
                data.Append(item.Index).Append(',');
                data.Append($"{item.Time:HH:mm:ss.fff}").Append(',');
                data.Append(UtilManager.GetDisplayFromEnum(item.Channel1)).Append(',');
                data.Append(UtilManager.GetDisplayFromEnum(item.Channel2)).Append(',');
                data.Append(item.Length).Append(',');
                data.Append(item.FastenTime).Append(',');
                data.Append(item.TargetTorque.ToString(Info)).Append(',');
                data.Append(item.Torque.ToString(Info)).Append(',');
                data.Append(item.SeatingTorque.ToString(Info)).Append(',');
                data.Append(item.ClampTorque.ToString(Info)).Append(',');
                data.Append(item.PrevailingTorque.ToString(Info)).Append(',');
                data.Append(item.SnugTorque.ToString(Info)).Append(',');
                data.Append(item.Speed).Append(',');
                data.Append(item.Angle1).Append(',');
                data.Append(item.Angle2).Append(',');
                data.Append(item.SnugAngle).Append(',');
                data.Append(item.Error).Append(',');
                data.Append(item.RemainScrew).Append(',');
                data.Append(UtilManager.GetDisplayFromEnum(item.Status)).Append(',');

                if (item.Channel1 != GraphChannelTypes.None)
                {
                    foreach (var value in item.GraphData[0])
                    {
                        data.Append(value.ToString(Info)).Append(',');
                    }
                }
                if (item.Channel2 != GraphChannelTypes.None)
                {
                    foreach (var value in item.GraphData[item.GraphData.Count - 1])
                    {
                        data.Append(value.ToString(Info)).Append(',');
                    }
                }

                data.Remove(data.Length - 1, 1);

                writer.WriteLine($"{data}");

                // Removed only after the write succeeded; a failed write keeps the item at the
                // head of the queue for the next tick.
                SaveItems.Remove(item);
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(ex.Message);

                // The timer is paused while the message is up so further ticks cannot stack more
                // failures and dialogs behind it, then resumed.
                saveTimer.Stop();
                Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.SaveFail,
                    SystemIcons.Error, DialogManager.CloseTime);
                saveTimer.Start();
            }
        }

        #endregion

        #region Private method

        /// <summary>
        /// Plots a stored run: the first channelCount series get GraphData[i], named after the
        /// channel type in Values[i]; any series past channelCount only has its points cleared.
        /// </summary>
        private void UpdateChart(GraphItem item)
        {
            var channelCount = (item.Channel1 > 0 ? 1 : 0) + (item.Channel2 > 0 ? 1 : 0);
            // The unit is taken from channel 1 for both series, while the step of 5 or 2 per
            // sample follows each series' own channel, so j = 10 on torque-angle is labelled
            // "50º".
            var inc = item.Channel1 == GraphChannelTypes.TorqueAngle ? "º" : "ms"; // x축 단위

            foreach (Series t in chart.Series)
            {
                t.Points.Clear();
            }

            for (var i = 0; i < channelCount; i++)
            {
                var channel = (GraphChannelTypes)item.Values[i];
                var point = new SeriesPoint[item.Length];
                for (var j = 0; j < item.Length; j++)
                {
                    var data = item.GraphData[i];
                    var id = $"{j * (channel == GraphChannelTypes.TorqueAngle ? 5 : 2)}{inc}";
                    // GraphData is already scaled by the GraphItem constructor, so values are
                    // plotted without dividing again.
                    point[j] = new SeriesPoint(id, data[j]);
                }

                chart.Series[i].Points.AddRange(point);
                chart.Series[i].Name = UtilManager.GetDisplayFromEnum(channel) ?? "";
                chart.Series[i].LegendText = UtilManager.GetDisplayFromEnum(channel) ?? "";
                chart.Series[i].Visible = channel > 0;
            }
        }
        /// <summary>
        /// Returns the chart to its idle state: zoom reset, automatic ranges on X, the primary Y
        /// and the secondary Y that series 2 is drawn on, points removed, and the designer defaults
        /// of series 1 shown and series 2 hidden.
        /// </summary>
        private void ClearChart()
        {
            var diagram = (XYDiagram)chart.Diagram;
            diagram.ResetZoom();
            diagram.AxisX.VisualRange.Auto = true;
            diagram.AxisY.VisualRange.Auto = true;
            // Index 0 exists because InitializeComponent adds exactly one secondary Y axis;
            // without it this line would throw.
            diagram.SecondaryAxesY[0].VisualRange.Auto = true;

            for (var i = 0; i < chart.Series.Count; i++)
            {
                chart.Series[i].Points.Clear();
            }

            chart.Series[0].Name = Caption.Channel + " 1";
            chart.Series[1].Name = Caption.Channel + " 2";
            chart.Series[0].LegendText = Caption.Channel + " 1";
            chart.Series[1].LegendText = Caption.Channel + " 2";
            chart.Series[0].Visible = true;
            chart.Series[1].Visible = false;
        }

        #endregion

        #region Protected method

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.PanelControl pnGraphAction;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::ParaMon.Modules.PageGraphMdt));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView2 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lbCh2 = new DevExpress.XtraEditors.LabelControl();
            this.pnGraph = new DevExpress.XtraEditors.SplitContainerControl();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.gcGraph = new DevExpress.XtraGrid.GridControl();
            this.gvGraph = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGraphIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphChannel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphChannel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphFastenTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTargetTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphAngle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphAngle2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSnugAngle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphRemainScrew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSeating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphClamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphPrevailing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraphSnugTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbCh1 = new DevExpress.XtraEditors.LabelControl();
            this.btGraph = new DevExpress.XtraEditors.SimpleButton();
            this.imgButton = new DevExpress.Utils.ImageCollection(this.components);
            this.cbChannel2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbChannel1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tbAutoSavePath = new DevExpress.XtraEditors.ButtonEdit();
            this.cbAutoSave = new DevExpress.XtraEditors.CheckEdit();
            this.btGraphClear = new DevExpress.XtraEditors.SimpleButton();
            this.btGraphOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btGraphSave = new DevExpress.XtraEditors.SimpleButton();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbExportChart = new DevExpress.XtraBars.BarButtonItem();
            this.popChartMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            pnGraphAction = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(pnGraphAction)).BeginInit();
            pnGraphAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnGraph.Panel1)).BeginInit();
            this.pnGraph.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnGraph.Panel2)).BeginInit();
            this.pnGraph.Panel2.SuspendLayout();
            this.pnGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // pnGraphAction
            // 
            pnGraphAction.Controls.Add(this.lbCh2);
            pnGraphAction.Controls.Add(this.lbCh1);
            pnGraphAction.Controls.Add(this.btGraph);
            pnGraphAction.Controls.Add(this.cbChannel2);
            pnGraphAction.Controls.Add(this.cbChannel1);
            pnGraphAction.Controls.Add(this.tbAutoSavePath);
            pnGraphAction.Controls.Add(this.cbAutoSave);
            pnGraphAction.Controls.Add(this.btGraphClear);
            pnGraphAction.Controls.Add(this.btGraphOpen);
            pnGraphAction.Controls.Add(this.btGraphSave);
            resources.ApplyResources(pnGraphAction, "pnGraphAction");
            pnGraphAction.Name = "pnGraphAction";
            // 
            // lbCh2
            // 
            resources.ApplyResources(this.lbCh2, "lbCh2");
            this.lbCh2.Name = "lbCh2";
            // 
            // pnGraph
            // 
            resources.ApplyResources(this.pnGraph, "pnGraph");
            this.pnGraph.Horizontal = false;
            this.pnGraph.Name = "pnGraph";
            // 
            // pnGraph.Panel1
            // 
            this.pnGraph.Panel1.Controls.Add(this.chart);
            // 
            // pnGraph.Panel2
            // 
            this.pnGraph.Panel2.Controls.Add(this.gcGraph);
            this.pnGraph.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.pnGraph.SplitterPosition = 220;
            // 
            // chart
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.EnableAxisXScrolling = true;
            xyDiagram1.EnableAxisXZooming = true;
            xyDiagram1.EnableAxisYScrolling = true;
            xyDiagram1.EnableAxisYZooming = true;
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Name = "Secondary AxisY 1";
            secondaryAxisY1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
            this.chart.Diagram = xyDiagram1;
            resources.ApplyResources(this.chart, "chart");
            this.chart.Legend.AlignmentHorizontal = ((DevExpress.XtraCharts.LegendAlignmentHorizontal)(resources.GetObject("chart.Legend.AlignmentHorizontal")));
            this.chart.Legend.LegendID = -1;
            this.chart.Legend.Name = "Default Legend";
            this.chart.Name = "chart";
            resources.ApplyResources(series1, "series1");
            series1.SeriesID = 0;
            splineSeriesView1.LineMarkerOptions.Size = 1;
            splineSeriesView1.LineTensionPercent = 20;
            series1.View = splineSeriesView1;
            resources.ApplyResources(series2, "series2");
            series2.SeriesID = 1;
            splineSeriesView2.AxisYName = "Secondary AxisY 1";
            splineSeriesView2.LineMarkerOptions.Size = 1;
            splineSeriesView2.LineTensionPercent = 20;
            series2.View = splineSeriesView2;
            series2.Visible = false;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.chart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            // 
            // gcGraph
            // 
            resources.ApplyResources(this.gcGraph, "gcGraph");
            this.gcGraph.MainView = this.gvGraph;
            this.gcGraph.Name = "gcGraph";
            this.gcGraph.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGraph});
            // 
            // gvGraph
            // 
            this.gvGraph.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGraphIndex,
            this.colGraphTime,
            this.colGraphChannel1,
            this.colGraphChannel2,
            this.colGraphLength,
            this.colGraphFastenTime,
            this.colGraphTargetTorque,
            this.colGraphTorque,
            this.colGraphSpeed,
            this.colGraphAngle1,
            this.colGraphAngle2,
            this.colGraphSnugAngle,
            this.colGraphError,
            this.colGraphRemainScrew,
            this.colGraphStatus,
            this.colGraphData,
            this.colGraphSeating,
            this.colGraphClamp,
            this.colGraphPrevailing,
            this.colGraphSnugTorque});
            this.gvGraph.GridControl = this.gcGraph;
            this.gvGraph.Name = "gvGraph";
            this.gvGraph.OptionsBehavior.Editable = false;
            this.gvGraph.OptionsBehavior.ReadOnly = true;
            this.gvGraph.OptionsView.ShowDetailButtons = false;
            this.gvGraph.OptionsView.ShowIndicator = false;
            this.gvGraph.RowHeight = 30;
            this.gvGraph.DoubleClick += new System.EventHandler(this.gvGraph_DoubleClick);
            // 
            // colGraphIndex
            // 
            this.colGraphIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphIndex, "colGraphIndex");
            this.colGraphIndex.FieldName = "Index";
            this.colGraphIndex.Name = "colGraphIndex";
            // 
            // colGraphTime
            // 
            this.colGraphTime.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphTime, "colGraphTime");
            this.colGraphTime.DisplayFormat.FormatString = "HH:mm:ss.fff";
            this.colGraphTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGraphTime.FieldName = "Time";
            this.colGraphTime.Name = "colGraphTime";
            // 
            // colGraphChannel1
            // 
            this.colGraphChannel1.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphChannel1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel1.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphChannel1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphChannel1, "colGraphChannel1");
            this.colGraphChannel1.FieldName = "Channel1";
            this.colGraphChannel1.Name = "colGraphChannel1";
            // 
            // colGraphChannel2
            // 
            this.colGraphChannel2.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphChannel2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphChannel2.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphChannel2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphChannel2, "colGraphChannel2");
            this.colGraphChannel2.FieldName = "Channel2";
            this.colGraphChannel2.Name = "colGraphChannel2";
            // 
            // colGraphLength
            // 
            resources.ApplyResources(this.colGraphLength, "colGraphLength");
            this.colGraphLength.FieldName = "Length";
            this.colGraphLength.Name = "colGraphLength";
            // 
            // colGraphFastenTime
            // 
            this.colGraphFastenTime.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphFastenTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphFastenTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphFastenTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphFastenTime, "colGraphFastenTime");
            this.colGraphFastenTime.DisplayFormat.FormatString = "{0} ms";
            this.colGraphFastenTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphFastenTime.FieldName = "FastenTime";
            this.colGraphFastenTime.Name = "colGraphFastenTime";
            // 
            // colGraphTargetTorque
            // 
            this.colGraphTargetTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphTargetTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphTargetTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphTargetTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphTargetTorque, "colGraphTargetTorque");
            this.colGraphTargetTorque.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphTargetTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphTargetTorque.FieldName = "TargetTorque";
            this.colGraphTargetTorque.Name = "colGraphTargetTorque";
            // 
            // colGraphTorque
            // 
            this.colGraphTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphTorque, "colGraphTorque");
            this.colGraphTorque.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphTorque.FieldName = "Torque";
            this.colGraphTorque.Name = "colGraphTorque";
            // 
            // colGraphSpeed
            // 
            this.colGraphSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphSpeed, "colGraphSpeed");
            this.colGraphSpeed.DisplayFormat.FormatString = "{0} rpm";
            this.colGraphSpeed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphSpeed.FieldName = "Speed";
            this.colGraphSpeed.Name = "colGraphSpeed";
            // 
            // colGraphAngle1
            // 
            this.colGraphAngle1.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphAngle1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphAngle1.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphAngle1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphAngle1, "colGraphAngle1");
            this.colGraphAngle1.DisplayFormat.FormatString = "{0} º";
            this.colGraphAngle1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphAngle1.FieldName = "Angle1";
            this.colGraphAngle1.Name = "colGraphAngle1";
            // 
            // colGraphAngle2
            // 
            this.colGraphAngle2.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphAngle2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphAngle2.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphAngle2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphAngle2, "colGraphAngle2");
            this.colGraphAngle2.DisplayFormat.FormatString = "{0} º";
            this.colGraphAngle2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphAngle2.FieldName = "Angle2";
            this.colGraphAngle2.Name = "colGraphAngle2";
            // 
            // colGraphSnugAngle
            // 
            this.colGraphSnugAngle.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphSnugAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSnugAngle.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphSnugAngle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphSnugAngle, "colGraphSnugAngle");
            this.colGraphSnugAngle.DisplayFormat.FormatString = "{0} º";
            this.colGraphSnugAngle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphSnugAngle.FieldName = "SnugAngle";
            this.colGraphSnugAngle.Name = "colGraphSnugAngle";
            // 
            // colGraphError
            // 
            this.colGraphError.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphError.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphError.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphError.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphError, "colGraphError");
            this.colGraphError.DisplayFormat.FormatString = "{0:D3}";
            this.colGraphError.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphError.FieldName = "Error";
            this.colGraphError.Name = "colGraphError";
            // 
            // colGraphRemainScrew
            // 
            this.colGraphRemainScrew.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphRemainScrew.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphRemainScrew.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphRemainScrew.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphRemainScrew, "colGraphRemainScrew");
            this.colGraphRemainScrew.FieldName = "RemainScrew";
            this.colGraphRemainScrew.Name = "colGraphRemainScrew";
            // 
            // colGraphStatus
            // 
            this.colGraphStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphStatus, "colGraphStatus");
            this.colGraphStatus.FieldName = "Status";
            this.colGraphStatus.Name = "colGraphStatus";
            // 
            // colGraphData
            // 
            this.colGraphData.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphData.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphData.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphData, "colGraphData");
            this.colGraphData.FieldName = "GraphData";
            this.colGraphData.Name = "colGraphData";
            // 
            // colGraphSeating
            // 
            this.colGraphSeating.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphSeating.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSeating.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphSeating.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphSeating, "colGraphSeating");
            this.colGraphSeating.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphSeating.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphSeating.FieldName = "SeatingTorque";
            this.colGraphSeating.Name = "colGraphSeating";
            // 
            // colGraphClamp
            // 
            this.colGraphClamp.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphClamp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphClamp.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphClamp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphClamp, "colGraphClamp");
            this.colGraphClamp.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphClamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphClamp.FieldName = "ClampTorque";
            this.colGraphClamp.Name = "colGraphClamp";
            // 
            // colGraphPrevailing
            // 
            this.colGraphPrevailing.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphPrevailing.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphPrevailing.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphPrevailing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphPrevailing, "colGraphPrevailing");
            this.colGraphPrevailing.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphPrevailing.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphPrevailing.FieldName = "PrevailingTorque";
            this.colGraphPrevailing.Name = "colGraphPrevailing";
            // 
            // colGraphSnugTorque
            // 
            this.colGraphSnugTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colGraphSnugTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGraphSnugTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colGraphSnugTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colGraphSnugTorque, "colGraphSnugTorque");
            this.colGraphSnugTorque.DisplayFormat.FormatString = "{0:F2}";
            this.colGraphSnugTorque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGraphSnugTorque.FieldName = "SnugTorque";
            this.colGraphSnugTorque.Name = "colGraphSnugTorque";
            // 
            // lbCh1
            // 
            resources.ApplyResources(this.lbCh1, "lbCh1");
            this.lbCh1.Name = "lbCh1";
            // 
            // btGraph
            // 
            resources.ApplyResources(this.btGraph, "btGraph");
            this.btGraph.ImageOptions.ImageIndex = ((int)(resources.GetObject("btGraph.ImageOptions.ImageIndex")));
            this.btGraph.ImageOptions.ImageList = this.imgButton;
            this.btGraph.Name = "btGraph";
            this.btGraph.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // imgButton
            // 
            this.imgButton.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgButton.ImageStream")));
            resources.ApplyResources(this.imgButton, "imgButton");
            this.imgButton.Images.SetKeyName(0, "play_32x32.png");
            this.imgButton.Images.SetKeyName(1, "stop_32x32.png");
            // 
            // cbChannel2
            // 
            resources.ApplyResources(this.cbChannel2, "cbChannel2");
            this.cbChannel2.Name = "cbChannel2";
            this.cbChannel2.Properties.AutoHeight = ((bool)(resources.GetObject("cbChannel2.Properties.AutoHeight")));
            this.cbChannel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbChannel2.Properties.Buttons"))))});
            this.cbChannel2.Properties.DropDownItemHeight = 28;
            this.cbChannel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cbChannel1
            // 
            resources.ApplyResources(this.cbChannel1, "cbChannel1");
            this.cbChannel1.Name = "cbChannel1";
            this.cbChannel1.Properties.AutoHeight = ((bool)(resources.GetObject("cbChannel1.Properties.AutoHeight")));
            this.cbChannel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbChannel1.Properties.Buttons"))))});
            this.cbChannel1.Properties.DropDownItemHeight = 28;
            this.cbChannel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbChannel1.SelectedIndexChanged += new System.EventHandler(this.cbChannel1_SelectedIndexChanged);
            // 
            // tbAutoSavePath
            // 
            resources.ApplyResources(this.tbAutoSavePath, "tbAutoSavePath");
            this.tbAutoSavePath.Name = "tbAutoSavePath";
            this.tbAutoSavePath.Properties.AutoHeight = ((bool)(resources.GetObject("tbAutoSavePath.Properties.AutoHeight")));
            this.tbAutoSavePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbAutoSavePath.Properties.Buttons"))), resources.GetString("tbAutoSavePath.Properties.Buttons1"), ((int)(resources.GetObject("tbAutoSavePath.Properties.Buttons2"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons3"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons4"))), ((bool)(resources.GetObject("tbAutoSavePath.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("tbAutoSavePath.Properties.Buttons6"), resources.GetObject("tbAutoSavePath.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("tbAutoSavePath.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("tbAutoSavePath.Properties.Buttons9"))))});
            this.tbAutoSavePath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tbAutoSavePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbAutoSavePath_ButtonClick);
            // 
            // cbAutoSave
            // 
            resources.ApplyResources(this.cbAutoSave, "cbAutoSave");
            this.cbAutoSave.Name = "cbAutoSave";
            this.cbAutoSave.Properties.Caption = resources.GetString("cbAutoSave.Properties.Caption");
            this.cbAutoSave.CheckedChanged += new System.EventHandler(this.cbAutoSave_CheckedChanged);
            // 
            // btGraphClear
            // 
            resources.ApplyResources(this.btGraphClear, "btGraphClear");
            this.btGraphClear.Appearance.Options.UseTextOptions = true;
            this.btGraphClear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btGraphClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphClear.ImageOptions.Image")));
            this.btGraphClear.Name = "btGraphClear";
            this.btGraphClear.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // btGraphOpen
            // 
            resources.ApplyResources(this.btGraphOpen, "btGraphOpen");
            this.btGraphOpen.Appearance.Options.UseTextOptions = true;
            this.btGraphOpen.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btGraphOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphOpen.ImageOptions.Image")));
            this.btGraphOpen.Name = "btGraphOpen";
            this.btGraphOpen.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // btGraphSave
            // 
            resources.ApplyResources(this.btGraphSave, "btGraphSave");
            this.btGraphSave.Appearance.Options.UseTextOptions = true;
            this.btGraphSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btGraphSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btGraphSave.ImageOptions.Image")));
            this.btGraphSave.Name = "btGraphSave";
            this.btGraphSave.Click += new System.EventHandler(this.btGraphAction_Click);
            // 
            // saveTimer
            // 
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // barMgr
            // 
            this.barMgr.DockControls.Add(this.barDockControlTop);
            this.barMgr.DockControls.Add(this.barDockControlBottom);
            this.barMgr.DockControls.Add(this.barDockControlLeft);
            this.barMgr.DockControls.Add(this.barDockControlRight);
            this.barMgr.Form = this;
            this.barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbExportChart});
            this.barMgr.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barMgr;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barMgr;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barMgr;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barMgr;
            // 
            // bbExportChart
            // 
            resources.ApplyResources(this.bbExportChart, "bbExportChart");
            this.bbExportChart.Id = 0;
            this.bbExportChart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbExportChart.ImageOptions.Image")));
            this.bbExportChart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbExportChart.ImageOptions.LargeImage")));
            this.bbExportChart.Name = "bbExportChart";
            this.bbExportChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbExportChart_ItemClick);
            // 
            // popChartMenu
            // 
            this.popChartMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbExportChart)});
            this.popChartMenu.Manager = this.barMgr;
            this.popChartMenu.Name = "popChartMenu";
            // 
            // PageGraphMdt
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnGraph);
            this.Controls.Add(pnGraphAction);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PageGraphMdt";
            this.Load += new System.EventHandler(this.PageGraph_Load);
            this.Resize += new System.EventHandler(this.PageGraph_Resize);
            ((System.ComponentModel.ISupportInitialize)(pnGraphAction)).EndInit();
            pnGraphAction.ResumeLayout(false);
            pnGraphAction.PerformLayout();
            this.pnGraph.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnGraph.Panel1)).EndInit();
            this.pnGraph.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnGraph.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnGraph)).EndInit();
            this.pnGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChannel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAutoSavePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popChartMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Inner class
        /// <summary>
        /// One finished run: 16 integer result values in Values, exposed through typed properties,
        /// plus one scaled sample list per active channel in GraphData.
        /// </summary>
        protected class GraphItem
        {
            #region Local field

            /// <summary>
            /// Number of result values at the head of a device record and held in Values.
            /// </summary>
            private static ushort Count => 0x10;

            #endregion

            #region Local property

            /// <summary>
            /// Backing store for the typed properties; each setter writes an existing slot, so the
            /// list must already hold 16 entries.
            /// </summary>
            public List<int> Values { get; } = new List<int>();
            public List<List<double>> GraphData { get; } = new List<List<double>>();
            public DateTime Time { get; }
            public int Index { get; }
            public int Length { get; }
            public GraphChannelTypes Channel1 { get => (GraphChannelTypes)Values[0]; private set => Values[0] = (int)value; }
            public GraphChannelTypes Channel2 { get => (GraphChannelTypes)Values[1]; private set => Values[1] = (int)value; }
            public int FastenTime { get => Values[2]; private set => Values[2] = value; }
            /// <summary>
            /// Torques are kept as hundredths: setting 12.34 stores 1234 and reading gives 12.34;
            /// Convert.ToInt32 rounds to the nearest integer, halves to even.
            /// </summary>
            public float TargetTorque { get => Values[3] / 100f; private set => Values[3] = Convert.ToInt32(value * 100); }
            public float Torque { get => Values[4] / 100f; private set => Values[4] = Convert.ToInt32(value * 100); }
            public float SeatingTorque { get => Values[5] / 100f; private set => Values[5] = Convert.ToInt32(value * 100); }
            public float ClampTorque { get => Values[6] / 100f; private set => Values[6] = Convert.ToInt32(value * 100); }
            public float PrevailingTorque { get => Values[7] / 100f; private set => Values[7] = Convert.ToInt32(value * 100); }
            public float SnugTorque { get => Values[8] / 100f; private set => Values[8] = Convert.ToInt32(value * 100); }
            public int Speed { get => Values[9]; private set => Values[9] = value; }
            public ushort Angle1 { get => (ushort)Values[10]; private set => Values[10] = value; }
            public ushort Angle2 { get => (ushort)Values[11]; private set => Values[11] = value; }
            public int SnugAngle { get => Values[12]; private set => Values[12] = value; }
            public int Error { get => Values[13]; private set => Values[13] = value; }
            public int RemainScrew { get => Values[14]; private set => Values[14] = value; }
            /// <summary>
            /// Status is stored one lower than the enum value, so a stored 0 reads back as
            /// StatusTypes value 1.
            /// </summary>
            public StatusTypes Status { get => (StatusTypes)(Values[15] + 1); private set => Values[15] = (int)value - 1; }

            #endregion

            #region Constructor region

            /// <summary>
            /// Builds a run from a device record: the first 16 values fill Values, then come
            /// channel 1's length samples and after them channel 2's.
            /// </summary>
            public GraphItem(int index, int length, IReadOnlyCollection<int> values)
            {
                Values.AddRange(values.Take(Count));

                if (Channel1 != GraphChannelTypes.None)
                {
                    // Torque and torque-angle samples are divided by 100, the same scaling the
                    // live chart uses, so GraphData is stored ready to plot and save.
                    var digit = Channel1 == GraphChannelTypes.Torque || Channel1 == GraphChannelTypes.TorqueAngle ? 100d : 1d;
                    GraphData.Add(new List<double>(values.Skip(Count).Take(length).Select(value => value / digit)));
                }
                if (Channel2 != GraphChannelTypes.None)
                {
                    var digit = Channel2 == GraphChannelTypes.Torque || Channel2 == GraphChannelTypes.TorqueAngle ? 100d : 1d;
                    // Channel 2 is read after skipping length samples, the block that channel 1
                    // occupies.
                    GraphData.Add(new List<double>(values.Skip(Count).Skip(length).Take(length).Select(value => value / digit)));
                }
                Time = DateTime.Now;
                // index is the number of runs before this one, so the first run is numbered 1.
                Index = index + 1;
                Length = length;
            }
            /// <summary>
            /// Rebuilds a run from a CSV row written by the save paths, reading fields by fixed
            /// position.
            /// </summary>
            public GraphItem(IReadOnlyList<string> values, IFormatProvider info)
            {
                // Zero-fills the 16 slots so the property setters below have entries to write
                // into.
                Values.AddRange(new int[Count]);

                Index = Convert.ToInt32(values[0]);
                // The time field holds only a time of day, so the date part comes out as the
                // current date.
                Time = Convert.ToDateTime(values[1]);
                Channel1 = UtilManager.GetEnumFromDesc<GraphChannelTypes>(values[2]).Item2;
                Channel2 = UtilManager.GetEnumFromDesc<GraphChannelTypes>(values[3]).Item2;
                Length = Convert.ToInt32(values[4]);
                FastenTime = Convert.ToInt32(values[5]);
                TargetTorque = float.Parse(values[6], info);
                Torque = float.Parse(values[7], info);
                SeatingTorque = float.Parse(values[8], info);
                ClampTorque = float.Parse(values[9], info);
                PrevailingTorque = float.Parse(values[10], info);
                SnugTorque = float.Parse(values[11], info);
                Speed = Convert.ToInt32(values[12]);
                Angle1 = Convert.ToUInt16(values[13]);
                Angle2 = Convert.ToUInt16(values[14]);
                SnugAngle = Convert.ToInt32(values[15]);
                Error = Convert.ToInt32(values[16]);
                RemainScrew = Convert.ToInt32(values[17]);
                Status = UtilManager.GetEnumFromDesc<StatusTypes>(values[18]).Item2;

                // Expected field count: 16 values plus Index, Time and Length, plus Length samples
                // per active channel; length 30 with one channel gives 49.
                var temp = Count + 3 + (Channel1 != GraphChannelTypes.None ? Length : 0) + (Channel2 != GraphChannelTypes.None ? Length : 0);
                if (values.Count != temp)
                {
                    throw new Exception(Message.OutOfStructData);
                }

                if (Channel1 != GraphChannelTypes.None)
                {
                    // Samples start at field 19 and were saved already scaled, so they are parsed
                    // with the fixed culture and not divided.
                    GraphData.Add(new List<double>(values.Skip(Count + 3).Take(Length).Select(x => double.Parse(x, info))));
                }
                if (Channel2 != GraphChannelTypes.None)
                {
                    // Channel 2's samples follow channel 1's when channel 1 is set, otherwise they
                    // start at field 19.
                    GraphData.Add(new List<double>(values.Skip(Count + 3).Skip(Channel1 != GraphChannelTypes.None ? Length : 0).Take(Length).Select(x => double.Parse(x, info))));
                }
            }

            #endregion
        }
        #endregion
    }
}
