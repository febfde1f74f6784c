/*
 * Turns register blocks from a tightening tool into rows of a live results grid. It also keeps
 * torque statistics and a histogram for the runs that end in final OK or NG. UpdateValue decodes
 * each block into a RealTimeItem and adds it only when its index slot changes from the last block,
 * then refreshes the grid and the capability panel on the UI thread. Rows can be saved to CSV,
 * loaded back (which rebuilds the statistics) or cleared. When auto-save is on, new rows are also
 * queued in SaveItems, and the timer appends them one per tick to a dated file.
 */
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
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using static ParaMon.Manager.ModelManager;
using static ParaMon.Manager.PageManager;
using ParaMon.Utils;
using static ParaMon.Utils.EnumManager;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon.Modules
{
    public partial class PageRealTime : XtraUserControl, IModule, IMonitor
    {
        /// <summary>
        /// One result record stored as a flat list of Count integers laid out like the device's
        /// register block; every property reads or writes a fixed slot.
        /// </summary>
        protected class RealTimeItem
        {
            /// <summary>
            /// Number of slots the barcode takes, one ASCII character per slot, starting at slot
            /// 14; slots 14 to 45 fill the rest of the 46-slot record.
            /// </summary>
            public const int BarcodeLen = 32;

            private List<int> Values { get; } = new List<int>();

            /// <summary>
            /// Builds an item from raw register values; a short input is padded with zeros up to
            /// Count so every slot accessor stays in range. The time is when the item is built, not
            /// a value read from the device.
            /// </summary>
            public RealTimeItem(IEnumerable<int> values)
            {
                Values.AddRange(values);
                if (Values.Count < Count)
                {
                    Values.AddRange(new int[Count - Values.Count]);
                }
                Time = DateTime.Now;
            }

            /// <summary>
            /// Builds an item from one CSV row in the column order the save code writes. Values
            /// starts empty, so the padding always adds Count zeros before the setters fill the
            /// slots; a malformed field throws a FormatException, which the open handler catches.
            /// </summary>
            public RealTimeItem(IReadOnlyList<string> values, IFormatProvider info)
            {
                if (Values.Count < Count)
                {
                    Values.AddRange(new int[Count - Values.Count]);
                }
                // The CSV holds the 1-based row number; subtracting one here cancels the plus-one
                // in the Index setter, so slot 0 ends up holding the number from the file.
                Index = Convert.ToInt32(values[0]) - 1;
                Time = Convert.ToDateTime(values[1]);
                FastenTime = Convert.ToInt32(values[2]);
                Preset = Convert.ToInt32(values[3]);
                // Torque fields are parsed with the en-US culture passed in, matching how the save
                // code writes them, so a decimal point parses the same whatever the system locale.
                TargetTorque = float.Parse(values[4], info);
                Torque = float.Parse(values[5], info);
                Speed = Convert.ToInt32(values[6]);
                Angle1 = Convert.ToUInt16(values[7]);
                Angle2 = Convert.ToUInt16(values[8]);
                Angle3 = Convert.ToUInt16(values[9]);
                SnugAngle = Convert.ToInt32(values[10]);
                Error = Convert.ToInt32(values[11]);
                RemainScrew = Convert.ToInt32(values[12]);
                // The text is matched against enum descriptions, and only the enum value from the
                // returned pair is kept.
                Direction = UtilManager.GetEnumFromDesc<DirectionTypes>(values[13]).Item2;
                Status = UtilManager.GetEnumFromDesc<StatusTypes>(values[14]).Item2;
                Barcode = values[15];
            }

            public static ushort Count => 46;

            public DateTime Time { get; }

            public int Index
            {
                // The getter returns slot 0 as stored, while the setter stores its value plus one.
                // For example, Index = 3 stores 4, and reading it back gives 4.
                get => Values[0];
                set => Values[0] = value + 1;
            }

            public int FastenTime
            {
                get => Values[1];
                private set => Values[1] = value;
            }

            public int Preset
            {
                get => Values[2];
                private set => Values[2] = value;
            }

            public float TargetTorque
            {
                // Torques are stored as hundredths: 12.34 is written as 1234 (Convert.ToInt32
                // rounds to nearest), and reading divides by 100 again.
                get => Values[3] / 100f;
                private set => Values[3] = Convert.ToInt32(value * 100f);
            }

            public float Torque
            {
                get => Values[4] / 100f;
                private set => Values[4] = Convert.ToInt32(value * 100f);
            }

            public int Speed
            {
                get => Values[5];
                private set => Values[5] = value;
            }

            public ushort Angle1
            {
                // The cast keeps only the low 16 bits, so a raw slot of -1 reads as 65535.
                get => (ushort)Values[6];
                private set => Values[6] = value;
            }

            public ushort Angle2
            {
                get => (ushort)Values[7];
                private set => Values[7] = value;
            }

            public ushort Angle3
            {
                get => (ushort)Values[8];
                private set => Values[8] = value;
            }

            public int RemainScrew
            {
                get => Values[9];
                private set => Values[9] = value;
            }
            public int Error
            {
                get => Values[10];
                private set => Values[10] = value;
            }

            public DirectionTypes Direction
            {
                get => (DirectionTypes)Values[11];
                private set => Values[11] = (int)value;
            }

            public StatusTypes Status
            {
                // The slot holds the enum value minus one: a raw 0 reads as the StatusTypes member
                // whose value is 1.
                get => (StatusTypes)(Values[12] + 1);
                private set => Values[12] = (int)value - 1;
            }

            public int SnugAngle
            {
                get => Values[13];
                private set => Values[13] = value;
            }

            public string Barcode
            {
                // Takes the 32 barcode slots, drops zero slots, narrows each to a byte and decodes
                // it as ASCII; a barcode shorter than 32 characters needs no length field.
                get => Encoding.ASCII.GetString(Values.Skip(14).Take(BarcodeLen).Where(c => c != 0).Select(c => (byte)c).ToArray());
                // The setter first clears all 32 slots so a shorter barcode leaves no old
                // characters behind. A value longer than BarcodeLen writes past slot 45 and throws
                // ArgumentOutOfRangeException; a null value throws on Length.
                private set
                {
                    for (var i = 0; i < BarcodeLen; i++)
                    {
                        Values[14 + i] = 0;
                    }
                    for (var i = 0; i < value.Length; i++)
                    {
                        Values[14 + i] = value[i];
                    }
                }
            }

            /// <summary>
            /// Returns the backing list itself. Callers that need a separate record pass it to the
            /// first constructor, which copies the values into a new list.
            /// </summary>
            public IEnumerable<int> GetValues()
            {
                return Values;
            }
        }

        /// <summary>
        /// Bound to the grid as its data source in PageRealTime_Load. It is changed on the UI
        /// thread, and the grid shows changes only after RefreshDataSource.
        /// </summary>
        private List<RealTimeItem> RealTimeItems { get; } = new List<RealTimeItem>();

        /// <summary>
        /// Queue for auto-save: UpdateValue adds items while auto-save is checked, and
        /// saveTimer_Tick writes and removes them one at a time, oldest first.
        /// </summary>
        private List<RealTimeItem> SaveItems { get; } = new List<RealTimeItem>();

        /// <summary>
        /// A fixed en-US culture so torque values written to CSV and parsed back always use a
        /// decimal point.
        /// </summary>
        private CultureInfo Info { get; } = new CultureInfo("en-US");
        public PageRealTime()
        {
            InitializeComponent();
        }

        private FormMain FormParent { get; set; }

        /// <summary>
        /// The last accepted sample. A new block is compared with it to detect a new result; null
        /// means the next block is only stored as the baseline.
        /// </summary>
        private RealTimeItem LastedItem { get; set; }

        public ushort[] MorAddress { get; } = new ushort[] { 0x0C80 };
        /// <summary>
        /// The element is changed by AdState, so the poller reads either the full record or the
        /// record without its barcode.
        /// </summary>
        public ushort[] MorCount { get; } = new ushort[] { RealTimeItem.Count };

        /// <summary>
        /// True hides the barcode column and shortens the read to 46 - 32 = 14 registers; false
        /// restores the full 46. The barcode slots then stay zero, so Barcode reads as an empty
        /// string.
        /// </summary>
        public bool AdState
        {
            set
            {
                colRealTimeBarcode.Visible = !value;
                MorCount[0] = (ushort)(!value ? RealTimeItem.Count : RealTimeItem.Count - RealTimeItem.BarcodeLen);
            }
        }

        public ChangedValueDelegate ChangedValue { get; set; }

        public PageManager.AvailablePage.PageTypes Type => PageManager.AvailablePage.PageTypes.RealTime;

        public bool Activate { get; set; }

        public void UpdateXml(XmlManager.XmlCommon xml)
        {
        }

        /// <summary>
        /// Entry point for polled data. It ignores blocks whose length differs from count or whose
        /// address is not MorAddress[0], and it accepts a result only when slot 0 changes between
        /// blocks.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            if (values == null || values.Length != count)
            {
                return;
            }
            if (addr != MorAddress[0]) return;
            var item = new RealTimeItem(values);
            // The first block after start-up or a clear is kept only as the baseline, so a result
            // already on the device when monitoring begins is not added as a new row.
            if (LastedItem == null)
            {
                LastedItem = new RealTimeItem(values);
                return;
            }
            if (LastedItem.Index != item.Index)
            {
                // Copies are stored so the queued and displayed items do not share the list of the
                // sample they came from. The queued copy's Index is the current row count, which
                // its setter turns into the 1-based number the new row will have: with 3 rows it
                // stores 4.
                void AddItem()
                {
                    if (cbAutoSave.Checked)
                    {
                        SaveItems.Add(new RealTimeItem(item.GetValues()) { Index = RealTimeItems.Count });
                    }
                    RealTimeItems.Add(new RealTimeItem(item.GetValues()));
                }
                LastedItem = new RealTimeItem(item.GetValues());
                // When called from a polling thread, adding the row, refreshing the grid and
                // scrolling to the last row are all done on the UI thread, so the bound list is
                // only changed there.
                if (gcRealTime.InvokeRequired)
                {
                    gcRealTime.BeginInvoke(new EventHandler((c, e) =>
                    {
                        AddItem();
                        gcRealTime.RefreshDataSource();
                        gvRealTime.MoveLast();
                    }));
                }
                else
                {
                    AddItem();
                }
                // The capability panel and chart are updated on the UI thread through BeginInvoke
                // when the call comes from another thread.
                if (navPageProcess.InvokeRequired)
                {
                    navPageProcess.BeginInvoke(new EventHandler((c, e) =>
                    {
                        UpdateProcessCapability(item);
                    }));
                }
            }
        }

        public void UpdateParentForm(FormMain form)
        {
            FormParent = form;
        }

        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }
        public ushort[] Address => null;

        public ushort[] AddressCount => null;

        public DateTime RequestIntervalTime { get; set; }

        private void PageRealTime_Load(object sender, EventArgs e)
        {
            // Binds the list itself, so later Add and Clear calls show up once RefreshDataSource
            // runs.
            gcRealTime.DataSource = RealTimeItems;
            cbAutoSave.Checked = OptionManager.IsAutoSave;
            tbAutoSavePath.Text = OptionManager.AutoSavePath;
        }

        /// <summary>
        /// One handler serves the four toolbar buttons and branches on the sender.
        /// </summary>
        private void btRealTimeAction_Click(object sender, EventArgs e)
        {
            if (sender == btRealTime)
            {
                MonitorState = !MonitorState;
                // XOR with 1 switches between image 0 and image 1 of imgButton (the play and stop
                // images), so the icon follows each toggle.
                btRealTime.ImageIndex ^= 1;
                btRealTime.Text = MonitorState ? Caption.Stop : Caption.Start;
                // The auto-save settings are locked while monitoring so the target folder and
                // queue mode cannot change mid-run.
                cbAutoSave.ReadOnly = MonitorState;
                tbAutoSavePath.ReadOnly = MonitorState;
            }
            else if (sender == btRealMorSave)
            {
                if (MonitorState)
                {
                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Warning, Message.DuringMonitor, SystemIcons.Warning, DialogManager.CloseTime);
                    return;
                }
                if (RealTimeItems.Count == 0)
                {
                    return;
                }
                using (var sfd = new XtraSaveFileDialog())
                {
                    sfd.Filter = @"CSV file (*.csv) | *.csv";
                    sfd.Title = Message.RealSaveDialog;
                    sfd.FileName = $@"RealTime_{FormParent.bbToolModel.Caption}_{StateManager.InfoItem.Serial}.csv";
                    if (sfd.ShowDialog() != DialogResult.OK) return;
                    try
                    {
                        // The file is opened with append false, so it is truncated and its length
                        // is always zero here; a manual save therefore always starts with the
                        // header block and the column captions.
                        using (var sw = new StreamWriter(sfd.FileName, false))
                        {
                            var buffer = new StringBuilder();
                            if (sw.BaseStream.Length == 0)
                            {
                                buffer.AppendLine($@"Software,{Application.ProductName}");
                                buffer.AppendLine($@"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                                buffer.AppendLine($@"Device,{UtilManager.GetDescFromEnum(StateManager.SelectedToolType)}");
                                buffer.AppendLine($@"Version,{StateManager.InfoItem.Version}");
                                buffer.AppendLine($@"Serial,{StateManager.InfoItem.Serial}");
                                buffer.AppendLine($@"User,{OptionManager.User}");
                                buffer.AppendLine($@"Date,{DateTime.Now:MM/dd/yyyy}");
                                buffer.AppendLine();
                                buffer.AppendLine(string.Join(",", gvRealTime.Columns.Select(x => x.Caption)));
                            }
                            foreach (var item in RealTimeItems)
                            {
                                // IndexOf finds each item by reference, giving a 1-based row
                                // number that ignores the stored Index.
                                buffer.Append(RealTimeItems.IndexOf(item) + 1).Append(',');
                                buffer.Append($@"{item.Time:HH:mm:ss.fff}").Append(',');
                                buffer.Append(item.FastenTime).Append(',');
                                buffer.Append(item.Preset).Append(',');
                                buffer.Append(item.TargetTorque.ToString(Info)).Append(',');
                                buffer.Append(item.Torque.ToString(Info)).Append(',');
                                buffer.Append(item.Speed).Append(',');
                                buffer.Append(item.Angle1).Append(',');
                                buffer.Append(item.Angle2).Append(',');
                                buffer.Append(item.Angle3).Append(',');
                                buffer.Append(item.SnugAngle).Append(',');
                                buffer.Append(item.Error).Append(',');
                                buffer.Append(item.RemainScrew).Append(',');
                                buffer.Append(UtilManager.GetDisplayFromEnum(item.Direction)).Append(',');
                                buffer.Append(UtilManager.GetDisplayFromEnum(item.Status)).Append(',');
                                buffer.Append(item.Barcode);
                                buffer.AppendLine();
                            }
                            // The whole buffer is written once at the end. The buffer already ends
                            // with a newline, so WriteLine adds one blank line at the end of the
                            // file.
                            sw.WriteLine($@"{buffer}");
                            return;
                        }
                    }
                    catch (Exception exception)
                    {
                        LogManager.WriteLog(exception.Message);

                        UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.SaveFail, SystemIcons.Error, DialogManager.CloseTime);

                        return;
                    }
                }
            }
            else if (sender == btRealMorOpen)
            {
                if (MonitorState)
                {
                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Warning, Message.DuringMonitor, SystemIcons.Warning, DialogManager.CloseTime);
                    return;
                }
                // The list is cleared before the file is read. If a row fails halfway, the rows
                // read so far stay in the list after the error message.
                using (var ofd = new XtraOpenFileDialog())
                {
                    ofd.Filter = @"CSV file (*.csv) | *.csv";
                    ofd.Title = Message.RealOpenDialog;
                    if (ofd.ShowDialog() != DialogResult.OK) return;
                    try
                    {
                        RealTimeItems.Clear();
                        UpdateProcessCapability(null);
                        using (var sr = new StreamReader(ofd.FileName))
                        {
                            while (sr.ReadLine() is { } line)
                            {
                                var items = line.Split(',');
                                // A two-field Device line must name the currently selected tool
                                // type; any other model stops the load with an error.
                                if (items.Length == 2 && items[0] == @"Device")
                                {
                                    var isDevice = UtilManager.GetEnumFromDesc<ToolModelCodes>(items[1]);
                                    if (!isDevice.Item1 || isDevice.Item2 != StateManager.SelectedToolType)
                                    {
                                        throw new Exception(Message.InvalidMonitorModel);
                                    }
                                }
                                else if (int.TryParse(items[0], out _))
                                {
                                    if (items.Length < gvRealTime.Columns.Count)
                                    {
                                        throw new Exception(Message.OutOfStructData);
                                    }
                                    RealTimeItems.Add(new RealTimeItem(items, Info));
                                    // Feeding each loaded row through UpdateProcessCapability
                                    // rebuilds the histogram one point at a time, as if the rows
                                    // had just been measured.
                                    UpdateProcessCapability(RealTimeItems.Last());
                                }
                            }
                        }
                        if (IsHandleCreated)
                        {
                            gcRealTime.BeginInvoke(new EventHandler((c, e) =>
                            {
                                gcRealTime.RefreshDataSource();
                                gvRealTime.MoveLast();
                            }));
                        }
                        return;
                    }
                    catch (Exception exception)
                    {
                        LogManager.WriteLog(exception.Message);

                        UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.OpenFail, SystemIcons.Error, DialogManager.CloseTime);

                        return;
                    }
                }
            }
            else if (sender == btRealMorClear)
            {
                if (RealTimeItems.Count == 0)
                {
                    return;
                }
                if (UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Clear, Message.DeleteAll, SystemIcons.Asterisk, 0) == DialogResult.OK)
                {
                    RealTimeItems.Clear();
                    // Resetting the baseline means the first block after a clear is not added as a
                    // row.
                    LastedItem = null;
                    if (IsHandleCreated)
                    {
                        gcRealTime.BeginInvoke(new EventHandler((c, e) =>
                        {
                            gcRealTime.RefreshDataSource();
                        }));
                        navPageProcess.BeginInvoke(new EventHandler((c, e) =>
                        {
                            UpdateProcessCapability(null);
                        }));
                    }
                }
            }
        }
        #region Event -  Process Capability

        private void btProcessCapability_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows page 1 (the capability panel and chart), unchecked shows page 0 (the
            // grid).
            navFrame.SelectedPageIndex = btProcessCapability.Checked ? 1 : 0;
        }
        #endregion

        #region Event - AutoSave

        private void cbAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            OptionManager.IsAutoSave = cbAutoSave.Checked;
            tbAutoSavePath.Enabled = cbAutoSave.Checked;
            // Starting the timer starts the queue drain. The designer sets no interval, so the
            // Windows Forms default of 100 ms applies.
            saveTimer.Enabled = cbAutoSave.Checked;
        }

        private void tbAutoSavePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (MonitorState)
            {
                return;
            }

            using (var fbd = new XtraFolderBrowserDialog())
            {
                if (fbd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                tbAutoSavePath.Text = fbd.SelectedPath;
                OptionManager.AutoSavePath = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// Writes at most one queued item per tick, the oldest, to ProductName/year/month/day under
        /// the chosen folder. The file gets a header the first time it is created. An item is
        /// removed only after its line is written, so a failed write leaves it queued for the next
        /// tick.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbAutoSavePath.Text))
            {
                return;
            }

            var path = Path.Combine(tbAutoSavePath.Text, Application.ProductName ?? "", $@"{DateTime.Now.Year}", $@"{DateTime.Now.Month}", $@"{DateTime.Now.Day}");
            try
            {
                // The day folder is created on every tick, even when nothing is queued.
                Directory.CreateDirectory(path);

                if (SaveItems.Count == 0)
                {
                    return;
                }

                using (var sw = new StreamWriter(Path.Combine(path, $@"RealTime_{FormParent.bbToolModel.Caption}_{StateManager.InfoItem.Serial}.csv"), true))
                {
                    var buffer = new StringBuilder();
                    if (sw.BaseStream.Length == 0)
                    {
                        buffer.AppendLine($@"Software,{Application.ProductName}");
                        buffer.AppendLine($@"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                        buffer.AppendLine($@"Device,{UtilManager.GetDescFromEnum(StateManager.SelectedToolType)}");
                        buffer.AppendLine($@"Version,{StateManager.InfoItem.Version}");
                        buffer.AppendLine($@"Serial,{StateManager.InfoItem.Serial}");
                        buffer.AppendLine($@"User,{OptionManager.User}");
                        buffer.AppendLine($@"Date,{DateTime.Now:MM/dd/yyyy}");
                        buffer.AppendLine();
                        buffer.AppendLine(string.Join(",", gvRealTime.Columns.Select(x => x.Caption)));
                    }
                    var item = SaveItems.First();
                    // Item.Index already holds the 1-based row number set in UpdateValue, so it is
                    // written as is.
                    buffer.Append(item.Index).Append(',');
                    buffer.Append($@"{item.Time:HH:mm:ss.fff}").Append(',');
                    buffer.Append(item.FastenTime).Append(',');
                    buffer.Append(item.Preset).Append(',');
                    buffer.Append(item.TargetTorque.ToString(Info)).Append(',');
                    buffer.Append(item.Torque.ToString(Info)).Append(',');
                    buffer.Append(item.Speed).Append(',');
                    buffer.Append(item.Angle1).Append(',');
                    buffer.Append(item.Angle2).Append(',');
                    buffer.Append(item.Angle3).Append(',');
                    buffer.Append(item.SnugAngle).Append(',');
                    buffer.Append(item.Error).Append(',');
                    buffer.Append(item.RemainScrew).Append(',');
                    buffer.Append(UtilManager.GetDisplayFromEnum(item.Direction)).Append(',');
                    buffer.Append(UtilManager.GetDisplayFromEnum(item.Status)).Append(',');
                    buffer.Append(item.Barcode);
                    sw.WriteLine($@"{buffer}");
                    SaveItems.Remove(item);
                }
            }
            catch (Exception exception)
            {
                LogManager.WriteLog(exception.Message);

                // The timer is stopped while the modal message is shown so ticks do not raise a
                // pile of error boxes, then restarted to retry the same item.
                saveTimer.Stop();
                UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.RealSaveFail, SystemIcons.Error, DialogManager.CloseTime);
                saveTimer.Start();
            }
        }
        #endregion

        #region Event - GridView

        /// <summary>
        /// Fills the unbound Number column with the 1-based position in the bound list, so row
        /// numbers restart at 1 after a clear or load.
        /// </summary>
        private void gvRealTime_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName != "Number")
            {
                return;
            }

            if (!e.IsGetData)
            {
                return;
            }

            e.Value = e.ListSourceRowIndex + 1;
        }
        #endregion

        #region Event - Chart

        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Chart export is offered only while monitoring is off.
            if (MonitorState)
            {
                return;
            }

            popChartMenu.ShowPopup(MousePosition);
        }

        private void bbExportChart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var sfd = new XtraSaveFileDialog())
            {
                sfd.Filter = @"Image files (*.png) | *.png";
                sfd.Title = Message.GraphImageSaveDialog;
                sfd.FileName = $@"ProcessCapability_{FormParent.bbToolModel.Caption}_{StateManager.InfoItem.Serial}.png";
                if (sfd.ShowDialog() != DialogResult.OK) return;
                try
                {
                    chart.ExportToImage(sfd.FileName, System.Drawing.Imaging.ImageFormat.Png);
                    return;
                }
                catch (Exception exception)
                {
                    LogManager.WriteLog(exception.Message);

                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.GraphImageSaveFail, SystemIcons.Error, DialogManager.CloseTime);

                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Null clears the chart and resets every field to "-". Otherwise, for a final OK or NG
        /// item, it recomputes the statistics over all final OK and NG rows and adds the item's
        /// torque to the histogram. Other statuses leave the display unchanged.
        /// </summary>
        private void UpdateProcessCapability(RealTimeItem item)
        {
            if (item == null)
            {
                foreach (Series series in chart.Series)
                {
                    series.Points.Clear();
                }
                tbTorque.Text = @"-";
                tbLsl.Text = @"-";
                tbUsl.Text = @"-";
                tbMin.Text = @"-";
                tbMax.Text = @"-";
                tbRange.Text = @"-";
                tbCount.Text = @"-";
                tbAverage.Text = @"-";
                tbStdDev.Text = @"-";
                tbStdError.Text = @"-";
                tbCp.Text = @"-";
                tbCpk.Text = @"-";
                return;
            }
            if (item.Status != StatusTypes.FOk && item.Status != StatusTypes.FNg)
            {
                return;
            }
            var records = RealTimeItems.Where(x => x.Status == StatusTypes.FOk || x.Status == StatusTypes.FNg).ToList();
            if (records.Count == 0)
            {
                return;
            }
            var min = records.Min(x => x.Torque);
            var max = records.Max(x => x.Torque);
            var range = max - min;
            var avgTorque = records.Select(x => x.Torque).Average(Convert.ToDouble);
            // This is the sample standard deviation, dividing by n - 1. With a single record it
            // computes 0/0, so StdDev, StdError, Cp and Cpk show NaN until a second record
            // arrives.
            var stdDev = Math.Sqrt(records.Sum(x => Math.Pow(x.Torque - avgTorque, 2)) / (records.Count - 1));
            var stdErr = stdDev / Math.Sqrt(records.Count);
            var torque = item.Torque;
            // The limits are ±10 % of the current item's target. A target of 10.00 gives LSL 9.00
            // and USL 11.00.
            var lsl = item.TargetTorque - item.TargetTorque * 0.1;
            var usl = item.TargetTorque + item.TargetTorque * 0.1;
            // Example with the limits above: σ = 0.1 gives Cp = 2 / 0.6 = 3.3333. With an average
            // of 10.2, Cpk = min(0.8, 1.2) / 0.1 / 3 = 2.6667.
            var cp = (usl - lsl) / (6 * stdDev);
            var cpk = Math.Min((usl - avgTorque) / stdDev, (avgTorque - lsl) / stdDev) / 3;

            var xAis = 1; //12.14 옵션 차트 X 축 1부터 시작으로 수정
            // Looks for a bar whose numeric argument matches this torque within 0.0001. If one is
            // found, it is removed and re-added with its count plus one; otherwise a new bar
            // starts at 1.
            for (var i = 0; i < chart.Series[0].Points.Count; i++)
            {
                var sp = chart.Series[0].Points[i];
                if (Math.Abs(sp.NumericalArgument - torque) >= 0.0001) continue;
                xAis = Convert.ToInt32(sp.Values[0] + 1);
                chart.Series[0].Points.Remove(sp);
                break;
            }
            chart.Series[0].Points.Add(new SeriesPoint($@"{torque:F2}", new double[] { xAis }));

            var diagram = (XYDiagram)chart.Diagram;
            // The indexes follow the order the designer adds the constant lines: LSL, USL, then
            // Target.
            diagram.AxisX.ConstantLines[0].AxisValue = lsl;
            diagram.AxisX.ConstantLines[1].AxisValue = usl;
            diagram.AxisX.ConstantLines[2].AxisValue = item.TargetTorque;
            chart.Update();
            tbTorque.Text = $@"{item.TargetTorque:F2}";
            tbLsl.Text = $@"{lsl:F2}";
            tbUsl.Text = $@"{usl:F2}";
            tbMin.Text = $@"{min:F2}";
            tbMax.Text = $@"{max:F2}";
            tbRange.Text = $@"{range:F2}";
            tbCount.Text = $@"{records.Count}";
            tbAverage.Text = $@"{avgTorque:F2}";
            tbStdDev.Text = $@"{stdDev:F3}";
            tbStdError.Text = $@"{stdErr:F3}";
            tbCp.Text = $@"{cp:F4}";
            tbCpk.Text = $@"{cpk:F4}";
        }
    }
}
