/*
 * Builds a page that plots fastening waveforms as they arrive, lists each finished fastening in a
 * grid, and can save, reload and auto-save those results as CSV. UpdateValue takes two kinds of
 * data. CommandGraph packets add samples for up to two channels to GraphData and plot them. A
 * CommandGraphResult packet turns the collected samples plus its result fields into a GraphItem
 * for the grid, and queues a copy in SaveItems if auto-save is on. Both then clear GraphData. The
 * Save and Open buttons and saveTimer_Tick write the same row layout that GraphItem's string
 * constructor reads back. PageGraphReal_Load must run before any data arrives, because it creates
 * the two GraphData lists.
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
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid.Rows;
using HComm.Common;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using ParaMon.Utils;
using static ParaMon.Utils.EnumManager;
using XmlManager = ParaMon.Manager.XmlManager;
using static ParaMon.Utils.PageManager;
using Message2 = ParaMon.Localization.Message.Message;

namespace ParaMon.Modules
{
    public partial class PageGraphReal : XtraUserControl, Interface.IModule, IMonitor
    {
        /// <summary>
        /// Codes that UpdateValue receives as its addr argument. Only CommandGraph and
        /// CommandGraphResult change any state; the other listed codes are accepted and ignored,
        /// and any unlisted code throws.
        /// </summary>
        private const int CommandReadHolding = 3;
        private const int CommandReadInput = 4;
        private const int CommandWriteSingle = 6;
        private const int CommandInformation = 17;
        private const int CommandGraph = 100;
        private const int CommandGraphResult = 101;
        private const int CommandError = 128;
        private const int CommandMonitor = 200;

        private MessageManager Message { get; set; }
        private FormParaMon FormParent { get; set; }

        /// <summary>
        /// Finished fastenings shown in the grid. The grid is bound to this plain list, so every
        /// change must be followed by gcGraph.RefreshDataSource before it shows.
        /// </summary>
        private List<GraphItem> GraphItems { get; } = new List<GraphItem>();
        /// <summary>
        /// Queue for auto-save. UpdateValue adds to the end, and saveTimer_Tick writes and removes
        /// at most one item from the front on each tick.
        /// </summary>
        private List<GraphItem> SaveItems { get; } = new List<GraphItem>();
        /// <summary>
        /// Raw samples of the waveform being received, keyed 1 and 2 for the two channels. A
        /// CommandGraphResult packet clears both lists, so an empty channel 1 list marks the start
        /// of a new waveform.
        /// </summary>
        private Dictionary<int, List<int>> GraphData { get; } = new Dictionary<int, List<int>>();

        public Interface.ChangedValueDelegate ChangedValue { get; set; }

        public Pages Type => Pages.GraphReal;
        public bool Activate { get; set; } = false;

        /// <summary>
        /// Fixed culture for numbers written to and parsed from CSV, so decimals always use a point
        /// and never a comma that would split a field.
        /// </summary>
        private CultureInfo Info { get; } = new CultureInfo("en-US");

        /// <summary>
        /// The single monitored address, read with a count of one; the channel selections are
        /// written to the two addresses after it.
        /// </summary>
        public ushort[] MorAddress { get; } = { 4100 };
        public ushort[] MorCount { get; } = { 1 };

        public PageGraphReal()
        {
            InitializeComponent();
        }

        public void UpdateXml(XmlManager.XmlCommon xml)
        {
            
        }

        /// <summary>
        /// Runs off the UI thread, so every control update here goes through BeginInvoke.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            switch (addr)
            {
                case CommandGraph:
                    // The first packet of a new waveform arrives while channel 1 is still empty,
                    // so the chart is cleared before new points are added.
                    if (GraphData[1].Count == 0)
                    {
                        chart.BeginInvoke(new Action(ClearChart));
                    }

                    // A channel counts as active when its type code in values[1] or values[2] is
                    // above zero. The samples follow three header values, one block per channel.
                    // Example: count 203 with both channels active gives length (203-3)/2 = 100,
                    // with channel 1 in values[3..102] and channel 2 in values[103..202].
                    var channelCount = (values[1] > 0 ? 1 : 0) + (values[2] > 0 ? 1 : 0);
                    var length = (count - 3) / channelCount;
                    for (var i = 0; i < channelCount; i++)
                    {
                        GraphData[i + 1].AddRange(values.Skip(3 + (i * length)).Take(length));
                    }

                    // Copies the lists, so the UI callback works on a fixed copy while this thread
                    // goes on appending or clearing GraphData.
                    var snapshot = GraphData.ToDictionary(x => x.Key, x => x.Value.ToList());

                    chart.BeginInvoke(new EventHandler((c, e) =>
                    {
                        for (var i = 0; i < channelCount; i++)
                        {
                            var graphValues = snapshot[i + 1];
                            var ch = (GraphChannelTypes)values[1 + i];
                            chart.Series[i].Visible = graphValues.Count > 0;
                            chart.Series[i].LegendText = $@"{ch}";
                            chart.Series[i].Name = chart.Series[i].LegendText;
                            if (graphValues.Count == 0) continue;
                            // Torque and torque-angle samples come as hundredths: raw 1234 is
                            // plotted as 12.34.
                            var digit = ch == GraphChannelTypes.Torque || ch == GraphChannelTypes.TorqueAngle ? 100d : 1;
                            var unit = ch == GraphChannelTypes.TorqueAngle ? "º" : "ms";
                            var points = new SeriesPoint[length];
                            for (var j = 0; j < length; j++)
                            {
                                // Only the newest block is plotted, since earlier blocks already
                                // have points. Example: with 200 samples held and length 100, j =
                                // 0 maps to index 100. Its label is "200ms" (two per index) for a
                                // time channel, or "500º" (five per index) for torque-angle.
                                var index = graphValues.Count - length + j;
                                var arg = $@"{index * (ch == GraphChannelTypes.TorqueAngle ? 5 : 2)}{unit}";
                                points[j] = new SeriesPoint(arg, graphValues[index] / digit);
                            }
                            chart.Series[i].Points.AddRange(points);
                        }
                    }));
                    break;
                case CommandReadHolding:
                    break;
                case CommandReadInput:
                    break;
                case CommandGraphResult:
                    // Drops values[0]. What remains starts with the 16 result fields GraphItem
                    // keeps in Values, followed by all channel 1 samples and then all channel 2
                    // samples. Each channel's sample count is taken from GraphData[1].Count.
                    var saveValues = new List<int>(values.Skip(1));
                    foreach (var item in GraphData)
                    {
                        saveValues.AddRange(item.Value);
                    }

                    if (cbAutoSave.Checked)
                    {
                        // A second, separate GraphItem goes into the auto-save queue, so the grid
                        // list and the save queue never share an object.
                        SaveItems.Add(new GraphItem(GraphItems.Count, GraphData[1].Count, saveValues));
                    }
                    // Index is passed as the current count and stored one higher, so grid rows are
                    // numbered 1, 2, 3 and so on.
                    GraphItems.Add(new GraphItem(GraphItems.Count, GraphData[1].Count, saveValues));

                    // Clearing here is what makes the next CommandGraph packet clear the chart.
                    foreach (var item in GraphData)
                    {
                        item.Value.Clear();
                    }

                    gcGraph.BeginInvoke(new EventHandler((c, e) =>
                    {
                        gcGraph.RefreshDataSource();
                        gvGraph.MoveLast();
                    }));
                    break;
                case CommandWriteSingle:
                    break;
                case CommandInformation:
                    break;
                case CommandError:
                    break;
                case CommandMonitor:
                    break;
                default:
                    // Any code not listed above throws ArgumentOutOfRangeException.
                    throw new ArgumentOutOfRangeException(nameof(addr), addr, null);
            }
        }

        /// <summary>
        /// Keeps the form for file names and CSV headers. For the Mdt tool type it also hides the
        /// four extra torque columns; for other types the columns keep their designer settings.
        /// </summary>
        public void UpdateParentForm(FormParaMon form)
        {
            FormParent = form;

            if (FormParent.SelectedToolType != Manager.ModelManager.ToolModelCodes.Mdt)
            {
                return;
            }

            colGraphSeatingTorque.Visible = false;
            colGraphClampTorque.Visible = false;
            colGraphPrevailingTorque.Visible = false;
            colGraphCompensationTorque.Visible = false;
        }

        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }
        public ushort[] Address { get; set; }
        public ushort[] AddressCount { get; set; }
        public DateTime RequestIntervalTime { get; set; }

        /// <summary>
        /// Draws a stored item; callers clear the chart first. GraphData values were already scaled
        /// when the item was built, so they are plotted as they are. The axis unit follows Channel1
        /// only. Series i takes its type from Values[i], where Values[0] is Channel1 and Values[1]
        /// is Channel2.
        /// </summary>
        private void UpdateChart(GraphItem item)
        {
            var channelCount = (item.Channel1 > GraphChannelTypes.None ? 1 : 0) + (item.Channel2 > GraphChannelTypes.None ? 1 : 0);
            var unit = item.Channel1 == GraphChannelTypes.TorqueAngle ? "º" : "ms";
            for (var i = 0; i < channelCount; i++)
            {
                var ch = (GraphChannelTypes)item.Values[i];
                var points = new SeriesPoint[item.Length];
                for (var j = 0; j < item.Length; j++)
                {
                    var graphValues = item.GraphData[i];
                    var arg = $@"{j * (ch == GraphChannelTypes.TorqueAngle ? 5 : 2)}{unit}";
                    points[j] = new SeriesPoint(arg, graphValues[j]);
                }
                chart.Series[i].Points.AddRange(points);
                chart.Series[i].Name = UtilManager.GetDisplayFromEnum(ch) ?? "";
                chart.Series[i].LegendText = UtilManager.GetDisplayFromEnum(ch) ?? "";
                chart.Series[i].Visible = ch > 0;
            }
        }

        /// <summary>
        /// Puts the chart back in its starting state: no points, localized "Channel 1" and "Channel
        /// 2" names, and only the first series visible.
        /// </summary>
        private void ClearChart()
        {
            for (var i = 0; i < chart.Series.Count; i++)
            {
                chart.Series[i].Points.Clear();
            }

            chart.Series[0].Name = $@"{Caption.Channel} 1";
            chart.Series[1].Name = $@"{Caption.Channel} 2";
            chart.Series[0].LegendText = $@"{Caption.Channel} 1";
            chart.Series[1].LegendText = $@"{Caption.Channel} 2";
            chart.Series[0].Visible = true;
            chart.Series[1].Visible = false;
        }

        private void PageGraphReal_Load(object sender, EventArgs e)
        {
            PageGraph_Localization();

            // Binds the grid to the live list; later changes appear only after RefreshDataSource.
            gcGraph.DataSource = GraphItems;

            Message = new MessageManager(components);

            // The combo items follow the enum order. The code treats a combo's SelectedIndex as
            // the channel's enum value, both when sending it to the device and in
            // cbChannel1_SelectedIndexChanged.
            var source = Enum.GetValues(typeof(GraphChannelTypes))
                .Cast<GraphChannelTypes>()
                .Select(x => UtilManager.GetDisplayFromEnum(x))
                .ToList();
            cbChannel1.Properties.Items.AddRange(source);
            cbChannel2.Properties.Items.AddRange(source);
            // Setting this fires cbChannel1_SelectedIndexChanged, which sets whether channel 2 can
            // be chosen.
            cbChannel1.SelectedIndex = 1;
            cbChannel2.SelectedIndex = 0;

            // Creates GraphData keys 1 and 2, which UpdateValue reads directly.
            for (var i = 0; i < 2; i++)
            {
                GraphData.Add(i + 1, new List<int>());
            }

            // If this turns Checked on, CheckedChanged fires and starts saveTimer. If it stays
            // off, the path box and timer keep their designer default of disabled.
            cbAutoSave.Checked = SetManager.IsAutoSave;
            tbAutoSavePath.Text = SetManager.AutoSavePath;
        }

        private void PageGraph_Localization()
        {
            chart.Series[0].Name = $@"{Caption.Channel} 1";
            chart.Series[1].Name = $@"{Caption.Channel} 2";
            chart.Series[0].LegendText = $@"{Caption.Channel} 1";
            chart.Series[1].LegendText = $@"{Caption.Channel} 2";
            chart.Series[0].Visible = true;
            chart.Series[1].Visible = false;

            colGraphIndex.Caption = $@"{Caption.Index}";
            colGraphTime.Caption = $@"{Caption.Time}";
            colGraphChannel1.Caption = $@"{Caption.Channel} 1";
            colGraphChannel2.Caption = $@"{Caption.Channel} 2";
            colGraphFastenTime.Caption = $@"{Caption.FastenTime}";
            colGraphTargetTorque.Caption = $@"{Caption.TTorque}";
            colGraphTorque.Caption = $@"{Caption.Torque}";
            colGraphSpeed.Caption = $@"{Caption.Speed}";
            colGraphAngle1.Caption = $@"{Caption.Angle} 1";
            colGraphAngle2.Caption = $@"{Caption.Angle} 2";
            colGraphSnugAngle.Caption = $@"{Caption.SnugAngle}";
            colGraphError.Caption = $@"{Caption.ErrorCode}";
            colGraphRemainScrew.Caption = $@"{Caption.RemainScrew}";
            colGraphStatus.Caption = $@"{Caption.Status}";

            colGraphSeatingTorque.Caption = $@"{Caption.SeatingTorque}";
            colGraphClampTorque.Caption = $@"{Caption.ClampTorque}";
            colGraphPrevailingTorque.Caption = $@"{Caption.PrevailingTorque}";
            colGraphCompensationTorque.Caption = $@"{Caption.CompensationTorque}";

            colGraphSpeed.DisplayFormat.FormatString = $@"{0} {Caption.Rpm}";

            btGraphSave.Text = $@"{Caption.Save}";
            btGraphOpen.Text = $@"{Caption.Open}";
            btGraphClear.Text = $@"{Caption.Clear}";
            btGraph.Text = $@"{Caption.Start}";
            cbAutoSave.Text = $@"{Caption.AutoSave}";
            lbCh1.Text = $@"{Caption.Channel} 1";
            lbCh2.Text = $@"{Caption.Channel} 2";
        }

        /// <summary>
        /// Shared Click handler for Start/Stop, Save, Open and Clear; it chooses what to do by
        /// comparing sender.
        /// </summary>
        private void btGraphAction_Click(object sender, EventArgs e)
        {
            if (sender == btGraph)
            {
                MonitorState = !MonitorState;
                // Flips between image 0 and image 1 of imgButton, the two images of the start/stop
                // button.
                btGraph.ImageIndex ^= 1;
                btGraph.Text = MonitorState ? $@"{Caption.Stop}" : $@"{Caption.Start}";
                // The auto-save settings and channel choices cannot be changed while monitoring.
                cbAutoSave.ReadOnly = MonitorState;
                tbAutoSavePath.ReadOnly = MonitorState;
                cbChannel1.ReadOnly = MonitorState;
                cbChannel2.ReadOnly = MonitorState;

                if (MonitorState == false)
                {
                    return;
                }
                // Only starting sends anything. It writes the two channel selections to addresses
                // 4101 and 4102 through ChangedValue.
                ChangedValue?.Invoke(4101, (ushort)cbChannel1.SelectedIndex);
                ChangedValue?.Invoke(4102, (ushort)cbChannel2.SelectedIndex);
            }
            else if (sender == btGraphSave)
            {
                if (MonitorState)
                {
                    Message.ShowMessageBox(new[] {DialogResult.OK}, $@"{Message2.Warning}", $@"{Message2.DuringMonitor}",
                        SystemIcons.Warning, 5000);
                    return;
                }

                if (GraphItems.Count == 0)
                {
                    return;
                }

                using (var save = new SaveFileDialog())
                {
                    save.Filter = @"CSV file | *.csv";
                    save.Title = $@"{Message2.GraphSaveDialog}";
                    save.FileName = $@"Graph_{FormParent.bbToolType}_{FormParent.bbToolModel}_{FormParent.SelectedToolInfo?.Serial}.csv";

                    if (save.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    try
                    {
                        var summary = new StringBuilder();
                        // The file is opened for overwrite, so it starts empty and the header is
                        // always written.
                        using (var stream = new StreamWriter(save.FileName, false))
                        {
                            if (stream.BaseStream.Length == 0)
                            {
                                stream.WriteLine(@"Software," + Application.ProductName);
                                stream.WriteLine($@"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                                stream.WriteLine($@"Device,{FormParent?.SelectedToolType}");
                                stream.WriteLine(@"Version," + FormParent?.SelectedToolInfo?.Version);
                                stream.WriteLine(@"Serial," + FormParent?.SelectedToolInfo?.Serial);
                                stream.WriteLine($@"Date,{DateTime.Now:MM/dd/yyyy}");
                                stream.WriteLine();

                                // The header row lists the captions of all 20 grid columns, hidden
                                // ones included. Each data row fills the first 19 of them, and the
                                // samples go in the last column (Data) and beyond.
                                stream.WriteLine(string.Join(@",",
                                    gvGraph.Columns.Select(x => x.Caption)));
                            }

                            foreach (var item in GraphItems)
                            {
                                summary.Append(item.Index).Append(',');
                                summary.Append($@"{item.Time:HH:mm:ss.fff}").Append(',');
                                summary.Append(item.Channel1).Append(',');
                                summary.Append(item.Channel2).Append(',');
                                summary.Append(item.Length).Append(',');
                                summary.Append(item.FastenTime).Append(',');
                                // The torques are written in the fixed culture, so a decimal comma
                                // can never add extra CSV fields.
                                summary.Append(item.TargetTorque.ToString(Info)).Append(',');
                                summary.Append(item.Torque.ToString(Info)).Append(',');
                                summary.Append(item.SeatingTorque.ToString(Info)).Append(',');
                                summary.Append(item.ClampTorque.ToString(Info)).Append(',');
                                summary.Append(item.PrevailingTorque.ToString(Info)).Append(',');
                                summary.Append(item.CompensationTorque.ToString(Info)).Append(',');
                                summary.Append(item.Speed).Append(',');
                                summary.Append(item.Angle1).Append(',');
                                summary.Append(item.Angle2).Append(',');
                                summary.Append(item.SnugAngle).Append(',');
                                summary.Append(item.Error).Append(',');
                                summary.Append(item.RemainScrew).Append(',');
                                summary.Append(item.Status).Append(',');
                                // Channel 1 samples are always the first GraphData list. Channel 2
                                // samples are always the last list, which is the second one when
                                // both channels are set, or the only one when channel 1 is None.
                                if (item.Channel1 != GraphChannelTypes.None)
                                {
                                    var graphData = item.GraphData[0];
                                    foreach (var value in graphData)
                                    {
                                        summary.Append(value.ToString(Info)).Append(',');
                                    }
                                }

                                if (item.Channel2 != GraphChannelTypes.None)
                                {
                                    var graphData = item.GraphData[item.GraphData.Count - 1];
                                    foreach (var value in graphData)
                                    {
                                        summary.Append(value.ToString(Info)).Append(',');
                                    }
                                }

                                // Drops the trailing comma left by the last Append.
                                summary.Remove(summary.Length - 1, 1);
                                summary.AppendLine();
                            }

                            stream.WriteLine($@"{summary}");
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        Message.ShowMessageBox(new[] {DialogResult.OK}, $@"{Message2.Error}",
                            $@"{Message2.SaveFail}", SystemIcons.Error, 5000);
                    }
                }
            }
            else if (sender == btGraphOpen)
            {
                if (MonitorState)
                {
                    Message.ShowMessageBox(new[] {DialogResult.OK}, $@"{Message2.Warning}", $@"{Message2.DuringMonitor}",
                        SystemIcons.Warning, 5000);
                    return;
                }

                using (var open = new OpenFileDialog())
                {
                    open.Filter = @"CSV file | *.csv";
                    open.Title = $@"{Message2.GraphOpenDialog}";

                    if (open.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    try
                    {
                        // The list is emptied before reading starts, so if a row fails to parse,
                        // the rows read before it stay in the list.
                        GraphItems.Clear();

                        using (var stream = new StreamReader(open.FileName))
                        {
                            string result;
                            while ((result = stream.ReadLine()) != null)
                            {
                                var value = result.Split(',');
                                // Only rows that start with an integer Index are data. The
                                // metadata lines, the blank line and the caption row all start
                                // with text and are skipped.
                                if (int.TryParse(value[0], out var _))
                                {
                                    // A data row needs at least as many fields as there are grid
                                    // columns (20): the 19 fixed fields plus at least one sample.
                                    if (value.Length < gvGraph.Columns.Count)
                                    {
                                        throw new Exception($@"{Message2.OutOfStructData}");
                                    }
                                    GraphItems.Add(new GraphItem(value, Info));
                                }
                            }
                        }

                        // BeginInvoke needs a window handle; without one, the loaded list is kept
                        // and the display is not updated.
                        if (IsHandleCreated == false)
                        {
                            return;
                        }

                        gcGraph.BeginInvoke(new EventHandler((c, eventArgs) =>
                        {
                            gcGraph.RefreshDataSource();
                            gvGraph.MoveLast();
                        }));

                        chart.BeginInvoke(new EventHandler((c, eventArgs) =>
                        {
                            ClearChart();
                            if (GraphItems.Count == 0)
                            {
                                return;
                            }

                            // After loading, the chart shows the last row in the file.
                            UpdateChart(GraphItems.Last());
                        }));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        Message.ShowMessageBox(new[] {DialogResult.OK}, $@"{Message2.Error}", $@"{Message2.OpenFail}", SystemIcons.Error, 5000);
                    }
                }
            }
            else if (sender == btGraphClear)
            {
                if (GraphItems.Count == 0)
                {
                    return;
                }

                // A 0 timeout is passed here, while the other message boxes pass 5000. Only OK
                // goes on to clear.
                if (Message.ShowMessageBox(new[] {DialogResult.OK, DialogResult.Cancel}, $@"{Message2.Clear}",
                        $@"{Message2.DeleteAll}", SystemIcons.Asterisk, 0) != DialogResult.OK)
                {
                    return;
                }

                GraphItems.Clear();

                if (IsHandleCreated == false)
                {
                    return;
                }

                gcGraph.BeginInvoke(new EventHandler((c, eventArgs) =>
                {
                    gcGraph.RefreshDataSource();
                }));

                // Resets the chart the same way ClearChart does.
                chart.BeginInvoke(new EventHandler((c, eventArgs) =>
                {
                    for (var i = 0; i < chart.Series.Count; i++)
                    {
                        chart.Series[i].Points.Clear();
                    }

                    chart.Series[0].Name = $@"{Caption.Channel} 1";
                    chart.Series[1].Name = $@"{Caption.Channel} 2";
                    chart.Series[0].LegendText = $@"{Caption.Channel} 1";
                    chart.Series[1].LegendText = $@"{Caption.Channel} 2";
                    chart.Series[0].Visible = true;
                    chart.Series[1].Visible = false;
                }));
            }
        }

        /// <summary>
        /// Choosing torque-angle for channel 1 sets channel 2 to index 0 and disables it. The
        /// chart's angle-based axis then carries just one series.
        /// </summary>
        private void cbChannel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var type = (GraphChannelTypes) cbChannel1.SelectedIndex;
            if (type == GraphChannelTypes.TorqueAngle)
            {
                cbChannel2.SelectedIndex = 0;
            }
            cbChannel2.Enabled = type != GraphChannelTypes.TorqueAngle;
        }

        private void gvGraph_DoubleClick(object sender, EventArgs e)
        {
            if (!(sender is GridView view))
            {
                return;
            }

            if (!(e is DXMouseEventArgs args))
            {
                return;
            }

            // Hit-testing makes double-clicks on headers or empty space do nothing; only a
            // double-click on a row redraws the chart.
            GridHitInfo hitInfo = view.CalcHitInfo(args.Location);
            if (!hitInfo.InRow)
            {
                return;
            }

            var row = gvGraph.GetFocusedRow();
            if (!(row is GraphItem item))
            {
                return;
            }

            if (IsHandleCreated == false)
            {
                return;
            }

            chart.BeginInvoke(new EventHandler((c, eventArgs) =>
            {
                ClearChart();
                UpdateChart(item);
            }));
        }

        /// <summary>
        /// The export menu opens only on a right-click, and only while monitoring is off.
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
            popChartMenu.ShowPopup(Control.MousePosition);
        }

        private void bbExportChart_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var save = new SaveFileDialog())
            {
                save.Filter = @"image file | *.png";
                save.Title = $@"{Message2.GraphImageSaveDialog}";
                save.FileName = $@"GraphImage_{DateTime.Now.Date:yyyyMMdd}.png";

                if (save.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    // Any error from writing the file goes to the catch block, which shows an
                    // error message.
                    chart.ExportToImage(save.FileName, ImageFormat.Png);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Message.ShowMessageBox(new[] { DialogResult.OK }, $@"{Message2.Error}", $@"{Message2.GraphImageSaveFail}", SystemIcons.Error, 5000);
                }
            }
        }

        /// <summary>
        /// Saves the choice in settings, and enables or disables both the path picker and the
        /// auto-save timer with it.
        /// </summary>
        private void cbAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            SetManager.IsAutoSave = cbAutoSave.Checked;
            tbAutoSavePath.Enabled = cbAutoSave.Checked;
            saveTimer.Enabled = cbAutoSave.Checked;
        }

        /// <summary>
        /// The folder can only be changed while monitoring is off. The chosen folder is shown and
        /// saved in settings.
        /// </summary>
        private void tbAutoSavePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (MonitorState)
            {
                return;
            }

            using (var save = new FolderBrowserDialog())
            {
                if (save.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                tbAutoSavePath.Text = save.SelectedPath;
                SetManager.AutoSavePath = save.SelectedPath;
            }
        }

        private void saveTimer_Tick(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbAutoSavePath.Text))
            {
                return;
            }

            // Builds a folder tree of chosen path, product name, year, month and day. The numbers
            // have no zero padding, so month 5 gives a folder named 5.
            var directory = Path.Combine(tbAutoSavePath.Text, Application.ProductName ?? "", $@"{DateTime.Now.Year}",
                $@"{DateTime.Now.Month}", $@"{DateTime.Now.Day}");

            try
            {
                Directory.CreateDirectory(directory);

                // The day's folder is created on every tick, even when there is nothing to write.
                if (SaveItems.Count == 0)
                {
                    return;
                }

                // Opens in append mode, so all items with the same tool type, model and serial
                // collect in one file per day.
                using (var stream =
                    new StreamWriter(
                        Path.Combine(directory,
                            $@"Graph_{FormParent.bbToolType}_{FormParent.bbToolModel}_{FormParent.SelectedToolInfo?.Serial}.csv"),
                        true))
                {
                    // The header is written only when the file is new or empty. Unlike the manual
                    // save, it has no Date line.
                    if (stream.BaseStream.Length == 0)
                    {
                        stream.WriteLine(@"Software," + Application.ProductName);
                        stream.WriteLine($@"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                        stream.WriteLine($@"Device,{FormParent?.SelectedToolType}");
                        stream.WriteLine(@"Version," + FormParent?.SelectedToolInfo?.Version);
                        stream.WriteLine(@"Serial," + FormParent?.SelectedToolInfo?.Serial);
                        stream.WriteLine();
                        stream.WriteLine(string.Join(@",",
                            gvGraph.Columns.Select(x => x.Caption)));
                    }

                    var summary = new StringBuilder();
                    // Writes only the oldest queued item, in the same row layout as the manual
                    // save. It is removed from the queue only after being written.
                    var item = SaveItems.First();
                    summary.Append(item.Index).Append(',');
                    summary.Append($@"{item.Time:HH:mm:ss.fff}").Append(',');
                    summary.Append(item.Channel1).Append(',');
                    summary.Append(item.Channel2).Append(',');
                    summary.Append(item.Length).Append(',');
                    summary.Append(item.FastenTime).Append(',');
                    summary.Append(item.TargetTorque.ToString(Info)).Append(',');
                    summary.Append(item.Torque.ToString(Info)).Append(',');
                    summary.Append(item.SeatingTorque.ToString(Info)).Append(',');
                    summary.Append(item.ClampTorque.ToString(Info)).Append(',');
                    summary.Append(item.PrevailingTorque.ToString(Info)).Append(',');
                    summary.Append(item.CompensationTorque.ToString(Info)).Append(',');
                    summary.Append(item.Speed).Append(',');
                    summary.Append(item.Angle1).Append(',');
                    summary.Append(item.Angle2).Append(',');
                    summary.Append(item.SnugAngle).Append(',');
                    summary.Append(item.Error).Append(',');
                    summary.Append(item.RemainScrew).Append(',');
                    summary.Append(item.Status).Append(',');
                    if (item.Channel1 != GraphChannelTypes.None)
                    {
                        var graphData = item.GraphData[0];
                        foreach (var value in graphData)
                        {
                            summary.Append(value.ToString(Info)).Append(',');
                        }
                    }

                    if (item.Channel2 != GraphChannelTypes.None)
                    {
                        var graphData = item.GraphData[item.GraphData.Count - 1];
                        foreach (var value in graphData)
                        {
                            summary.Append(value.ToString(Info)).Append(',');
                        }
                    }

                    summary.Remove(summary.Length - 1, 1);

                    stream.WriteLine($@"{summary}");

                    SaveItems.Remove(item);
                }
            }
            catch (Exception ex)
            {
                // If writing fails, the item stays at the head of SaveItems and the next tick
                // tries it again. The timer is stopped while the error message is shown, then
                // started again.
                Console.WriteLine(ex.Message);
                saveTimer.Stop();
                Message.ShowMessageBox(new[] {DialogResult.OK}, $@"{Message2.Error}", $@"{Message2.GraphDataSaveFail}", SystemIcons.Error, 5000);
                saveTimer.Start();
            }
        }

        /// <summary>
        /// One finished fastening. The 16 raw result fields are kept in Values, and the properties
        /// read and write fixed positions in it. GraphData holds one scaled sample list per active
        /// channel, with channel 1 first.
        /// </summary>
        private class GraphItem
        {
            /// <summary>
            /// Positions: 0 and 1 are the channel types, 2 is the fastening time, 3 to 8 are
            /// torques in hundredths, 9 is speed, 10 to 12 are angles, 13 is the error code, 14 is
            /// the remaining screw count, and 15 is the status stored one below its enum value.
            /// </summary>
            public List<int> Values { get; } = new List<int>();
            public List<List<double>> GraphData { get; } = new List<List<double>>();

            /// <summary>
            /// Builds an item from device values: 16 result fields, then length channel 1 samples,
            /// then channel 2 samples. Channel 2 always starts at position 16 + length. Example:
            /// length 100 puts channel 2 at positions 116 to 215.
            /// </summary>
            public GraphItem(int index, int length, IReadOnlyCollection<int> values)
            {
                Values.AddRange(values.Take(Count));
                if (Channel1 != GraphChannelTypes.None)
                {
                    // Torque and torque-angle samples are divided by 100 when stored. Time-based
                    // channels are kept as they are.
                    var digit = Channel1 == GraphChannelTypes.Torque || Channel1 == GraphChannelTypes.TorqueAngle
                        ? 100d
                        : 1;
                    GraphData.Add(new List<double>(values.Skip(Count).Take(length).Select(value => value / digit)));
                }

                if (Channel2 != GraphChannelTypes.None)
                {
                    var digit = Channel2 == GraphChannelTypes.Torque || Channel2 == GraphChannelTypes.TorqueAngle
                        ? 100d
                        : 1;
                    GraphData.Add(new List<double>(values.Skip(Count).Skip(length).Take(length)
                        .Select(value => value / digit)));
                }
                Time = DateTime.Now;
                Index = index + 1;
                Length = length;
            }

            /// <summary>
            /// Builds an item from a CSV data row. Values is filled with 16 zeros first, so the
            /// property setters can write by position.
            /// </summary>
            public GraphItem(IReadOnlyList<string> values, IFormatProvider info)
            {
                Values.AddRange(new int[Count]);
                Index = Convert.ToInt32(values[0]);
                // Time is saved as HH:mm:ss.fff only, so after reloading, the date part is no
                // longer the original one.
                Time = Convert.ToDateTime(values[1]);
                // Channel types and status are parsed from the enum names the save code writes.
                Channel1 = (GraphChannelTypes)Enum.Parse(typeof(GraphChannelTypes), values[2]);
                Channel2 = (GraphChannelTypes)Enum.Parse(typeof(GraphChannelTypes), values[3]);
                Length = Convert.ToInt32(values[4]);
                FastenTime = Convert.ToInt32(values[5]);
                TargetTorque = float.Parse(values[6], info);
                Torque = float.Parse(values[7], info);
                SeatingTorque = float.Parse(values[8], info);
                ClampTorque = float.Parse(values[9], info);
                PrevailingTorque = float.Parse(values[10], info);
                CompensationTorque = float.Parse(values[11], info);
                Speed = Convert.ToInt32(values[12]);
                Angle1 = Convert.ToUInt16(values[13]);
                Angle2 = Convert.ToUInt16(values[14]);
                SnugAngle = Convert.ToInt32(values[15]);
                Error = Convert.ToInt32(values[16]);
                RemainScrew = Convert.ToInt32(values[17]);
                Status = (StatusTypes)Enum.Parse(typeof(StatusTypes), values[18]);

                if (Channel1 != GraphChannelTypes.None)
                {
                    // Samples start at field 19 (16 + 3), after the 16 result fields plus Index,
                    // Time and Length. They were saved already scaled, so they are not divided
                    // again. Channel 2 comes after Length samples only if channel 1 is present,
                    // matching how rows are written.
                    GraphData.Add(new List<double>(values.Skip(Count + 3).Take(Length).Select(x => double.Parse(x, info))));
                }

                if (Channel2 != GraphChannelTypes.None)
                {
                    GraphData.Add(new List<double>(values.Skip(Count + 3).Skip(Channel1 != GraphChannelTypes.None ? Length : 0).Take(Length).Select(x => double.Parse(x, info))));
                }
            }

            public DateTime Time { get; }

            public int Index { get; }
            public int Length { get; }

            public GraphChannelTypes Channel1
            {
                get => (GraphChannelTypes)Values[0];
                set => Values[0] = (int) value;
            }

            public GraphChannelTypes Channel2
            {
                get => (GraphChannelTypes)Values[1];
                set => Values[1] = (int) value;
            }

            public int FastenTime
            {
                get => Values[2];
                set => Values[2] = value;
            }

            public float TargetTorque
            {
                // Torques are kept as whole hundredths. The setter multiplies by 100 and rounds
                // with Convert.ToInt32, so 12.34 is stored as 1234 and read back as 12.34.
                get => (float) Values[3] / 100;
                set => Values[3] = Convert.ToInt32(value * 100);
            }

            public float Torque
            {
                get => (float) Values[4] / 100;
                set => Values[4] = Convert.ToInt32(value * 100);
            }

            public float SeatingTorque
            {
                get => (float) Values[5] / 100;
                set => Values[5] = Convert.ToInt32(value * 100);
            }

            public float ClampTorque
            {
                get => (float) Values[6] / 100;
                set => Values[6] = Convert.ToInt32(value * 100);
            }

            public float PrevailingTorque
            {
                get => (float) Values[7] / 100;
                set => Values[7] = Convert.ToInt32(value * 100);
            }

            public float CompensationTorque
            {
                get => (float) Values[8] / 100;
                set => Values[8] = Convert.ToInt32(value * 100);
            }

            public int Speed
            {
                get => Values[9];
                set => Values[9] = value;
            }

            public ushort Angle1
            {
                get => (ushort) Values[10];
                set => Values[10] = value;
            }

            public ushort Angle2
            {
                get => (ushort) Values[11];
                set => Values[11] = value;
            }

            public int SnugAngle
            {
                get => Values[12];
                set => Values[12] = value;
            }

            public int Error
            {
                get => Values[13];
                set => Values[13] = value;
            }

            public int RemainScrew
            {
                get => Values[14];
                set => Values[14] = value;
            }

            public StatusTypes Status
            {
                // Raw value 0 reads as enum value 1; the setter subtracts 1 so the two agree.
                get => (StatusTypes) (Values[15] + 1);
                set => Values[15] = (int) value - 1;
            }

            /// <summary>
            /// Number of raw result fields kept in Values; it also sets where the samples start in
            /// both constructors.
            /// </summary>
            private static ushort Count => 16;
        }
    }
}
