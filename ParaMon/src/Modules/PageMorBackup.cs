/*
 * Displays fastening result rows read from a tool's backup buffer and lets the user request, clear
 * and export them. A caller polls the registers in Address with the counts in AddressCount and
 * passes each read to UpdateValue. UpdateValue tells reads apart by count only: two values carry
 * the buffer end and start pointers, one value carries a flag and triggers the UI refresh, and a
 * read of at least 14 values becomes a RealTimeItem appended to the grid list. The request button
 * sends a count to register 2902 through ChangedValue and locks the panel until the next one-value
 * read unlocks it. MorStatus holds the pointers that UpdateValue writes and the click handler
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
// ReSharper disable StringLiteralTypo

namespace ParaMon.Modules
{
    public partial class PageMorBackup : DevExpress.XtraEditors.XtraUserControl, IModule, IMonitor
    {
        public PageMorBackup()
        {
            InitializeComponent();
        }

        #region Property

        /// <summary> Mor 상태값 </summary>
        private MorStatus BackupStatus { get; } = new MorStatus();

        /// <summary> 실시간 데이터 Item </summary>
        private List<RealTimeItem> RealTimeItems { get; } = new List<RealTimeItem>();

        /// <summary> 소수점 표현용 Culture </summary>
        private CultureInfo Info { get; } = new CultureInfo("en-US");

        /// <summary> 주소 </summary>
        public ushort[] Address { get; } = { 2900, 2903 };

        /// <summary> 주소 개수 </summary>
        public ushort[] AddressCount { get; } = { 2, 1 };

        /// <summary>
        /// Set only by UpdateParentForm; the save branch reads it for the default file name, so it
        /// must be set before a save.
        /// </summary>
        private FormMain FormParent { get; set; }
        public ChangedValueDelegate ChangedValue { get; set; }
        public global::ParaMon.Manager.PageManager.AvailablePage.PageTypes Type => Manager.PageManager.AvailablePage.PageTypes.MorBackup;
        public bool Activate { get; set; }
        public void UpdateXml(Manager.XmlManager.XmlCommon xml) { }

        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }
        public ushort[] MorAddress => null;
        public ushort[] MorCount => null;
        public DateTime RequestIntervalTime { get; set; }

        #endregion

        #region Method

        /// <summary>
        /// addr is never consulted; the branch is picked by count, so any two-value read is taken
        /// as the pointers and any one-value read as the flag.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            if(count == AddressCount[0])
            {
                // The first value is the end pointer and the second is the start pointer.
                BackupStatus.End = values[0];
                BackupStatus.Start = values[1];
                return;
            }
            // The spin edits are refreshed only here, so they show whatever Start and End the last
            // two-value read stored.
            if(count == AddressCount[1])
            {
                BackupStatus.CountState = values[0] == 1;
                // Invoke cannot run before the control's handle exists; the flag is still stored,
                // and the display waits for a later read.
                if(!IsHandleCreated) return;
                Invoke(new EventHandler((c, e) =>
                {
                    nmStart.Value = BackupStatus.Start;
                    nmEnd.Value = BackupStatus.End;
                    nmCount.Value = BackupStatus.RemainCount;
                    // A nonzero remainder resets the request field to 0; for example, Start 10 and
                    // End 52 give 42 and clear it.
                    if(BackupStatus.RemainCount > 0)
                        nmRequest.Value = 0;
                    // Re-enables the panel that the request button disabled after sending.
                    if(!gcBackup.Enabled)
                        gcBackup.Enabled = true;
                }));

                // Posted after the synchronous Invoke above has finished, so the grid redraw
                // follows the spin-edit update.
                gcRealTime.BeginInvoke(new EventHandler((c,e) =>
                {
                    gcRealTime.RefreshDataSource();
                }));

                return;
            }
            // RealTimeItem.Count is 46, so other reads under 14 values are dropped; reads of 14 or
            // more are kept and padded with zeros to 46, which leaves a short read's barcode
            // empty.
            if(count < RealTimeItem.Count - 32) return;
            // Built here so Time records arrival in this method, not the later moment when the UI
            // thread adds the row.
            var item = new RealTimeItem(values);
            gcRealTime.BeginInvoke(new EventHandler((c, e) =>
            {
                // The index and the Add run together on the UI thread, so the position is taken
                // just before insertion; the setter adds one, so the first row shows 1.
                item.Index = RealTimeItems.Count;
                RealTimeItems.Add(item);
                gcRealTime.RefreshDataSource();
            }));
        }

        public void UpdateParentForm(FormMain form)
        {
            FormParent = form;
        }

        #endregion

        #region Event

        private void PageMorBackup_Load(object sender, EventArgs e)
        {
            // Binds the grid to the same list that UpdateValue and the clear branch change, so
            // RefreshDataSource is enough to show their edits.
            gcRealTime.DataSource = RealTimeItems;

            RequestState = true;
        }

        private void btMorAction_Click(object sender, EventArgs e)
        {
            if(sender == btRequest)
            {
                var request = Convert.ToInt32(nmRequest.Value);
                // A request may not exceed the end pointer, or the end pointer plus 65032 when the
                // flag is set. Example: with End 100 and the flag clear, a request of 150 is
                // rejected and turns red; with the flag set, the limit is 65132.
                if(request > BackupStatus.End + (BackupStatus.CountState ? 65032 : 0))
                {
                    nmRequest.Properties.Appearance.ForeColor = Color.Red;
                    return;
                }

                // 0 / 32 is integer 0, so this rejects a zero request when start equals end.
                if(request == 0 / 32 && BackupStatus.Start == BackupStatus.End)
                {
                    nmRequest.Properties.Appearance.ForeColor = Color.Red;
                    return;
                }

                // Writes the requested count to the single register 2902; the cast stays in range
                // because nmRequest allows at most 65000.
                ChangedValue?.Invoke(new ushort[] { 2902 }, new ushort[] { (ushort)request }, false);
                // Stays disabled until the one-value branch of UpdateValue turns it back on.
                gcBackup.Enabled = false;
                // Clears the red left by an earlier rejected request.
                nmRequest.Properties.Appearance.ForeColor = Color.Black;
            }
            else if(sender == btClear)
            {
                if(RealTimeItems.Count == 0) return;

                // Only an OK answer clears; Cancel or closing the box keeps the rows.
                if(Utils.UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Localization.Message.Message.Clear, Localization.Message.Message.DeleteAll, SystemIcons.Asterisk, 0) != DialogResult.OK)
                    return;

                // Later rows take their index from the list count, so numbering restarts at 1
                // after a clear.
                RealTimeItems.Clear();

                if(!IsHandleCreated) return;
                gcRealTime.BeginInvoke(new EventHandler((y, z) =>
                {
                    gcRealTime.RefreshDataSource();
                }));
            }
            else if(sender == btSave)
            {
                if(RealTimeItems.Count == 0) return;

                using var sfdMor = new DevExpress.XtraEditors.XtraSaveFileDialog();
                sfdMor.Filter = @"CSV file (*.csv) | *.csv";
                sfdMor.Title = Localization.Message.Message.MonitorBackupSaveDialog;
                // Combines the tool model caption and the device serial; this dereferences
                // FormParent, which must be set by then.
                sfdMor.FileName = @"MorBackup_" + FormParent.bbToolModel.Caption + "_" + Manager.StateManager.InfoItem.Serial + ".csv";
                
                if(sfdMor.ShowDialog() != DialogResult.OK) return;

                try
                {
                    using StreamWriter sw = new StreamWriter(sfdMor.FileName, false);

                    var sb = new StringBuilder();

                    // With append set to false the file is truncated on open, so the stream is
                    // empty here and the metadata lines and column header are written.
                    if(sw.BaseStream.Length == 0)
                    {
                        sb.AppendLine("Software," + Application.ProductName);
                        sb.AppendLine($"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                        sb.AppendLine("Device," + Utils.UtilManager.GetDescFromEnum(Manager.StateManager.SelectedToolType));
                        sb.AppendLine("Version," + Manager.StateManager.InfoItem.Version);
                        sb.AppendLine("Serial," + Manager.StateManager.InfoItem.Serial);
                        sb.AppendLine("User," + Utils.OptionManager.User);
                        sb.AppendLine($"Date,{DateTime.Now:MM/dd/yyyy}");
                        sb.AppendLine();
                        // Captions come from the grid columns in designer order, which the loop
                        // below matches field by field.
                        sb.AppendLine(string.Join(",", (from DevExpress.XtraGrid.Columns.GridColumn row in gvRealTime.Columns select row.Caption)));
                    }

                    foreach(var row in RealTimeItems)
                    {
                        sb.Append(row.Index).Append(',');                              // Index
                        sb.Append($"{row.Time:HH:mm:ss.fff}").Append(',');             // Time
                        sb.Append(row.FastenTime).Append(',');                         // FastenTime
                        sb.Append(row.Preset).Append(',');                             // Preset
                        // The en-US culture keeps a dot as the decimal separator, so a torque such
                        // as 12.5 cannot put an extra comma into the row.
                        sb.Append(row.TargetTorque.ToString(Info)).Append(',');        // Target Torque
                        sb.Append(row.Torque.ToString(Info)).Append(',');              // Torque
                        sb.Append(row.Speed).Append(',');                              // Speed
                        sb.Append(row.Angle1).Append(',');                             // Angle1
                        sb.Append(row.Angle2).Append(',');                             // Angle2
                        sb.Append(row.Angle3).Append(',');                             // Angle3
                        sb.Append(row.SnugAngle).Append(',');                          // Snug Angle
                        sb.Append(row.Error).Append(',');                              // Error
                        sb.Append(row.RemainScrew).Append(',');                        // Remain Screw
                        sb.Append(Utils.UtilManager.GetDisplayFromEnum(row.Direction)).Append(',');         // Direction
                        sb.Append(Utils.UtilManager.GetDisplayFromEnum(row.Status)).Append(',');         // Status
                        sb.Append(row.Barcode);                  // Barcode
                        sb.AppendLine();
                    }

                    // The whole buffer is written in one call; WriteLine adds one extra line break
                    // after the last row.
                    sw.WriteLine($"{sb}");
                }
                catch (Exception ex)
                {
                    // Any failure while opening or writing the file is logged and reported in an
                    // error box that closes after DialogManager.CloseTime; the rows stay in the
                    // list.
                    Utils.LogManager.WriteLog(ex.Message);

                    Utils.UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Localization.Message.Message.Error, Localization.Message.Message.SaveFail, SystemIcons.Error, Manager.DialogManager.CloseTime);
                }
            }
        }

        #endregion

        #region Inner Class

        /// <summary>
        /// Keeps the end pointer, start pointer and flag in a three-slot list, zero-filled by the
        /// constructor so the getters work before the first read.
        /// </summary>
        protected class MorStatus
        {
            private List<int> Values { get; } = new List<int>();
            public MorStatus()
            {
                Values.AddRange(new int[Count - Values.Count]);
            }

            private static int Count => 3;

            public int End
            {
                get => Values[0];
                set => Values[0] = value;
            }

            public int Start
            {
                get => Values[1];
                set => Values[1] = value;
            }

            public int RemainCount
            {
                get
                {
                    // When End is below Start the difference wraps by 65032: Start 65000 and End
                    // 10 give 10 − 65000 + 65032 = 42.
                    if(End - Start < 0) return (End - Start) + 65032;
                    return (End - Start);
                }
            }

            public bool CountState
            {
                get => Values[2] == 1;
                set => Values[2] = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds one result row as raw register values in a list of 46 ints; each property reads or
        /// writes a fixed slot, and slots 14 to 45 hold barcode characters.
        /// </summary>
        protected class RealTimeItem
        {
            public const int BarcodeLen = 32;

            private List<int> Values { get; } = new List<int>();

            /// <summary>
            /// Values are kept as received and padded with zeros to 46; a longer read keeps its
            /// extra entries, which only GetValues exposes.
            /// </summary>
            public RealTimeItem(IEnumerable<int> values)
            {
                Values.AddRange(values);
                if(Values.Count < Count) Values.AddRange(new int[Count - Values.Count]);
                Time = DateTime.Now;
            }
            /// <summary>
            /// Parses a row in the column order the save branch writes; the list starts empty, so
            /// it is padded to 46 zeros before the setters write into it.
            /// </summary>
            public RealTimeItem(IReadOnlyList<string> values, IFormatProvider info)
            {
                if(Values.Count < Count) Values.AddRange(new int[Count - Values.Count]);
                // The setter adds one, so subtracting one here keeps a saved index of 5 as 5.
                Index = Convert.ToInt32(values[0]) - 1;
                Time = Convert.ToDateTime(values[1]);
                FastenTime = Convert.ToInt32(values[2]);
                Preset = Convert.ToInt32(values[3]);
                TargetTorque = float.Parse(values[4], info);
                Torque = float.Parse(values[5], info);
                Speed = Convert.ToInt32(values[6]);
                Angle1 = Convert.ToUInt16(values[7]);
                Angle2 = Convert.ToUInt16(values[8]);
                Angle3 = Convert.ToUInt16(values[9]);
                SnugAngle = Convert.ToInt32(values[10]);
                Error = Convert.ToInt32(values[11]);
                RemainScrew = Convert.ToInt32(values[12]);
                Direction = Utils.UtilManager.GetEnumFromDesc<Utils.EnumManager.DirectionTypes>(values[13]).Item2;
                Status = Utils.UtilManager.GetEnumFromDesc<Utils.EnumManager.StatusTypes>(values[14]).Item2;
                Barcode = values[15];
            }

            public static ushort Count => 32 + 10 + 3 + 1; // 32 -> Barcode, 10 -> PDATA, 3 -> PCNT, 1 -> Index

            public DateTime Time { get; }

            public int Index
            {
                get => Values[0];
                set => Values[0] = value+1;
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

            /// <summary>
            /// The slot holds hundredths: a raw 1234 reads as 12.34, and the setter multiplies by
            /// 100 and rounds back to an int.
            /// </summary>
            public float TargetTorque
            {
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

            /// <summary>
            /// The cast keeps the low 16 bits, so a raw -1 reads as 65535.
            /// </summary>
            public ushort Angle1
            {
                get => (ushort) Values[6];
                private set => Values[6] = value;
            }

            public ushort Angle2
            {
                get => (ushort) Values[7];
                private set => Values[7] = value;
            }

            public ushort Angle3
            {
                get => (ushort) Values[8];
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

            public Utils.EnumManager.DirectionTypes Direction
            {
                get => (Utils.EnumManager.DirectionTypes)Values[11];
                private set => Values[11] = (int)value;
            }

            /// <summary>
            /// The slot holds one less than the enum value: a raw 0 reads as the StatusTypes member
            /// with value 1, and the setter subtracts one again.
            /// </summary>
            public Utils.EnumManager.StatusTypes Status
            {
                get => (Utils.EnumManager.StatusTypes)(Values[12] + 1);
                private set => Values[12] = (int)value - 1;
            }

            public int SnugAngle
            {
                get => Values[13];
                private set => Values[13] = value;
            }

            public string Barcode
            {
                get
                {
                    // Every zero slot is skipped, not only trailing ones, and each int is cut to
                    // its low byte before ASCII decoding.
                    var str = Values.Skip(14).Take(BarcodeLen).Where(c => c != 0).Select(c => (byte) c).ToArray();
                    var res = Encoding.ASCII.GetString(str);

                    return res;
                }
                // All 32 slots are cleared first so a shorter barcode keeps no characters of the
                // old one; a value longer than 32 characters runs past slot 45 and throws
                // ArgumentOutOfRangeException.
                private set
                {
                    for(int ix = 0; ix < BarcodeLen; ix++) Values[14 + ix] = 0;
                    for(int ix = 0; ix < value.Length; ix++) Values[14 + ix] = value[ix];
                }
            }

            /// <summary>
            /// Returns the backing list itself, not a copy, so it reflects later changes made
            /// through the setters.
            /// </summary>
            public IEnumerable<int> GetValues()
            {
                return Values;
            }
        }

        #endregion
    }
}
