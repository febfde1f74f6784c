/*
 * Shows a device's backup index range and a growing table of fastening results, and lets the user
 * request, clear and export them as CSV. Polled register blocks arrive through UpdateValue, which
 * tells them apart only by word count. A two-word block fills the end and start indices, and a
 * one-word block sets the count flag and refreshes the side panel. Any block of at least eighteen
 * words becomes a RealTimeItem appended to the grid. The request button writes a count back
 * through ChangedValue and disables the backup group until the next one-word block re-enables it,
 * and additions to RealTimeItems are marshalled onto the UI thread with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;
using DevExpress.Utils.Menu;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon.Modules;

public partial class PageMorBackupPlus : XtraUserControl, IModule, IMonitor
{
    public PageMorBackupPlus() => this.InitializeComponent();

    /// <summary>
    /// Read only by the save handler, which puts the tool model caption into the suggested file
    /// name.
    /// </summary>
    private FormMain FormParent { get; set; }

    /// <summary>
    /// Holds the latest end and start indices and the count flag; written by UpdateValue and read
    /// when checking a request.
    /// </summary>
    private MorStatus BackupStatus { get; } = new MorStatus();
    
    /// <summary>
    /// Grid data source; each entry's Index is set from its list position when it is appended, so
    /// the first row shows 1.
    /// </summary>
    private List<RealTimeItem> RealTimeItems { get; } = new List<RealTimeItem>();
    
    /// <summary>
    /// Fixed en-US culture so torque values in the CSV use a dot as decimal separator and never
    /// clash with the comma delimiter.
    /// </summary>
    private CultureInfo Info { get; } = new CultureInfo("en-US");

    /// <summary>
    /// Callback that writes register values to the device; the request button sends one address and
    /// one value through it.
    /// </summary>
    public ChangedValueDelegate ChangedValue { get; set; }
    
    public AvailablePage.PageTypes Type => AvailablePage.PageTypes.MorBackupPlus;

    public bool Activate { get; set; }

    public void UpdateXml(XmlCommon xml)
    {

    }

    /// <summary>
    /// Blocks are told apart only by count: 2 means the index pair, 1 the count flag, and 18 or
    /// more (RealTimeItem.Count minus BarcodeLen) a result record; other lengths are ignored.
    /// </summary>
    public void UpdateValue(int addr, int count, int[] values)
    {
        if (count == this.AddressCount[0])
        {
            // Order follows the block at 2900: word 0 is the end index, word 1 the start index.
            this.BackupStatus.End = values[0];
            this.BackupStatus.Start = values[1];
        }
        else if (count == this.AddressCount[1])
        {
            // Only a value of exactly 1 sets the flag; any other value clears it.
            this.BackupStatus.CountState = values[0] == 1;
            // Invoke needs a window handle, so before one exists the flag is stored but the panel
            // is not updated until a later block.
            if (!this.IsHandleCreated) return;

            // Runs on the UI thread and pushes the cached indices and the computed remaining count
            // into the read-only spin editors.
            EventHandler showState = delegate
            {
                this.nmStart.Value = this.BackupStatus.Start;
                this.nmEnd.Value = this.BackupStatus.End;
                this.nmCount.Value = this.BackupStatus.RemainCount;
                // Once the device reports entries remaining, the request editor is reset to zero.
                if (this.BackupStatus.RemainCount > 0)
                    this.nmRequest.Value = 0;
                
                // Undoes the disable done by the request button, so the panel becomes usable again
                // after the device answers.
                if (!this.gcBackup.Enabled) 
                    this.gcBackup.Enabled = true;
            };
            
            // Invoke blocks the polling thread until the panel is updated, while the grid refresh
            // below is only queued.
            this.Invoke(showState);
            this.gcRealTime.BeginInvoke(new EventHandler(delegate
            {
                this.gcRealTime.RefreshDataSource();
            }));
        }
        else if (count >= RealTimeItem.Count - RealTimeItem.BarcodeLen)
        {
            // Built off the UI thread; a record shorter than RealTimeItem.Count is padded with
            // zeros, so a block without barcode words yields an empty barcode.
            var item = new RealTimeItem(values);
            
            this.gcRealTime.BeginInvoke(new EventHandler(delegate
            {
                // Index is assigned on the UI thread just before Add, so it equals the list
                // position and the stored value becomes position plus one.
                item.Index = this.RealTimeItems.Count;
                this.RealTimeItems.Add(item);
                this.gcRealTime.RefreshDataSource();
            }));
        }
    }

    public void UpdateParentForm(FormMain form) => this.FormParent = form;

    public bool MonitorState { get; set; }

    public bool RequestState { get; set; }

    // Monitoring Address -----------------------
    public ushort[] Address { get; } =
    {
        // Backup End Index, Start Index
        2900,
        2903
    };

    /// <summary>
    /// Word counts paired with Address: two words from 2900 (end, start) and one from 2903 (count
    /// flag); UpdateValue recognises responses by these lengths.
    /// </summary>
    public ushort[] AddressCount { get; } =
    {
        2, 1
    };
    
    public ushort[] MorAddress => null;

    public ushort[] MorCount => null;

    public DateTime RequestIntervalTime { get; set; }

    private void PageMorBackup_Load(object sender, EventArgs e)
    {
        // Binding once means later RefreshDataSource calls show additions and clears without
        // rebinding.
        this.gcRealTime.DataSource = this.RealTimeItems;
        this.RequestState = true;
    }
    
    /// <summary>
    /// All three backup buttons share this handler and are told apart by sender.
    /// </summary>
    private void btMorAction_Click(object sender, EventArgs e)
    {
        if (sender == this.btRequest)
        {
            //Request Count
            int count = Convert.ToInt32(this.nmRequest.Value);
            // Rejects a count above the end index, widened by 65032 when the count flag is set.
            // Example: with End 100, a request of 150 is refused when the flag is clear and
            // allowed when it is set, up to 65132.
            if (count > this.BackupStatus.End + (this.BackupStatus.CountState ? 65032 : 0))
            {
                this.nmRequest.Properties.Appearance.ForeColor = Color.Red;
                return;
            }
            
            // A zero request is refused only when start and end are equal, that is when
            // RemainCount is zero.
            if (count == 0 && this.BackupStatus.Start == this.BackupStatus.End)
            {
                this.nmRequest.Properties.Appearance.ForeColor = Color.Red;
                return;
            }

            // Writes the count to address 2902; the group stays disabled until UpdateValue
            // receives the next one-word count-flag block.
            this.ChangedValue?.Invoke(new[] { (ushort)2902 }, new [] { (ushort)count }, false);
            this.gcBackup.Enabled = false;
            this.nmRequest.Properties.Appearance.ForeColor = Color.Black;
        }
        else if (sender == this.btClear)
        {
            // An empty table returns before the confirmation dialog is shown.
            if (this.RealTimeItems.Count == 0)
                return;
            
            if (UtilManager.Dialog.ShowMessageBox(
                    new[]{DialogResult.OK, DialogResult.Cancel}, 
                    Message.Clear, Message.DeleteAll, 
                    SystemIcons.Asterisk) != DialogResult.OK)
                return;

            // The list is cleared even without a handle; the grid shows the change on its next
            // refresh.
            this.RealTimeItems.Clear();
            if (!this.IsHandleCreated) return;
            
            EventHandler clear = delegate
            {
                this.gcRealTime.RefreshDataSource();
            };
            this.gcRealTime.BeginInvoke(clear);
        }
        else if (sender == this.btSave)
        {
            // An empty table produces no file and no dialog.
            if (this.RealTimeItems.Count == 0) return;

            //Save
            using (var sfd = new XtraSaveFileDialog{
                Filter = @"CSV file (*.csv) | *.csv",
                Title = Message.MonitorBackupSaveDialog,
                FileName = $"MorBackup_{this.FormParent.bbToolModel.Caption}_{StateManager.InfoItem.Serial}.csv"
            })
            {
                if (sfd.ShowDialog() != DialogResult.OK) return;

                try
                {
                    // Passing false truncates the file, so the stream starts empty and the header
                    // block is written on each save.
                    using (var sw = new System.IO.StreamWriter(sfd.FileName, false))
                    {
                        var sb = new StringBuilder();
                        
                        if (sw.BaseStream.Length == 0)
                        {
                            sb.AppendLine($"Software,{Application.ProductName}");
                            sb.AppendLine($@"Version,{Assembly.GetEntryAssembly()?.GetName().Version}");
                            sb.AppendLine($"Device,{StateManager.SelectedToolType.GetDescFromEnum()}");
                            sb.AppendLine($"Version,{StateManager.InfoItem.Version}");
                            sb.AppendLine($"Serial,{StateManager.InfoItem.Serial}");
                            sb.AppendLine($"User,{OptionManager.User}");
                            sb.AppendLine($"Date,{DateTime.Now:MM/dd/yyyy}");
                            sb.AppendLine();
                            // The header row comes from the grid captions, so its order must match
                            // the field order written below.
                            sb.AppendLine(string.Join(",", this.gvRealTime.Columns.Select(x => x.Caption)));
                        }

                        foreach (var item in this.RealTimeItems)
                        {
                            // Field order mirrors the grid columns and the string-list constructor
                            // of RealTimeItem (fields 0 to 19); change all three together.
                            sb.Append(item.Index).Append(',');
                            // Only the time of day is written; the date appears once in the
                            // header.
                            sb.Append($"{item.Time:HH:mm:ss.fff}").Append(',');
                            sb.Append(item.FastenTime).Append(',');
                            sb.Append(item.Preset).Append(',');
                            
                            sb.Append(item.TargetTorque.ToString(this.Info)).Append(',');
                            sb.Append(item.Torque.ToString(this.Info)).Append(',');
                            sb.Append(item.SeatingTorque.ToString(this.Info)).Append(',');
                            sb.Append(item.ClampTorque.ToString(this.Info)).Append(',');
                            sb.Append(item.PrevailingTorque.ToString(this.Info)).Append(',');
                            sb.Append(item.SnugTorque.ToString(this.Info)).Append(',');
                            
                            sb.Append(item.Speed).Append(',');
                            
                            sb.Append(item.Angle1).Append(',');
                            sb.Append(item.Angle2).Append(',');
                            sb.Append(item.Angle3).Append(',');
                            sb.Append(item.SnugAngle).Append(',');

                            sb.Append(item.Error).Append(',');
                            sb.Append(item.RemainScrew).Append(',');

                            sb.Append(item.Direction.GetDisplayFromEnum()).Append(',');
                            sb.Append(item.Status.GetDisplayFromEnum()).Append(',');

                            sb.Append(item.Barcode);
                            sb.AppendLine();
                        }
                        // The whole file is built in memory and written in one call; any exception
                        // during writing is logged and reported in a dialog.
                        sw.WriteLine($"{sb}");
                    }
                }
                catch (Exception exception)
                {
                    LogManager.WriteLog(exception.Message);
                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.SaveFail, SystemIcons.Error, DialogManager.CloseTime);
                }
            }
        }
    }
    
    /// <summary>
    /// Disposes the designer components, then defers to the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if(disposing && (this.components != null))
            this.components.Dispose();
    
        base.Dispose(disposing);
    }

    /// <summary>
    /// Three-slot register cache: slot 0 is the end index, slot 1 the start index, slot 2 the count
    /// flag as 0 or 1.
    /// </summary>
    protected class MorStatus
    {
        private List<int> Values { get; } = new List<int>();

        public MorStatus()
        {
            // Values starts empty, so this adds Count zeros; both indices begin at 0 and the flag
            // clear.
            this.Values.AddRange(new int[MorStatus.Count - this.Values.Count]);
        }

        private static int Count => 3;

        public int End
        {
            get => this.Values[0];
            set => this.Values[0] = value;
        }

        public int Start
        {
            get => this.Values[1];
            set => this.Values[1] = value;
        }

        /// <summary>
        /// Entries between start and end in a ring of 65032 positions. Example: End 10 and Start
        /// 65000 give 10 - 65000 + 65032 = 42; End 500 and Start 200 give 300.
        /// </summary>
        public int RemainCount
        {
            get
            {
                if (this.End - this.Start < 0)
                    return this.End - this.Start + 65032;
                else
                    return this.End - this.Start;
            }
        }

        public bool CountState
        {
            get => this.Values[2] == 1;
            set => this.Values[2] = value ? 1 : 0;
        }
    }

    /// <summary>
    /// One fastening result kept as raw device words: eighteen values in slots 0 to 17, followed by
    /// BarcodeLen barcode characters, one per slot.
    /// </summary>
    protected class RealTimeItem
    {
        private List<int> Values { get; } = new List<int>();

        public RealTimeItem(IEnumerable<int> values)
        {
            Values.AddRange(values);
            
            // Pads to Count so every property index and the barcode range stay in bounds; longer
            // input is kept as is.
            if (this.Values.Count < RealTimeItem.Count)
                this.Values.AddRange(new int[Count - this.Values.Count]);
            this.Time = DateTime.Now;
        }

        /// <summary>
        /// Rebuilds an item from twenty CSV fields in the order the save handler writes them,
        /// parsing torque values with the given culture.
        /// </summary>
        public RealTimeItem(IReadOnlyList<string> values, IFormatProvider info)
        {
            if (this.Values.Count < RealTimeItem.Count)
                this.Values.AddRange(new int[Count - this.Values.Count]);

            // The save handler wrote Index as position plus one; subtracting one here makes the
            // Index setter store that same value again.
            this.Index = Convert.ToInt32(values[0]) - 1;
            this.Time = Convert.ToDateTime(values[1]);
            this.FastenTime = Convert.ToInt32(values[2]);
            this.Preset = Convert.ToInt32(values[3]);
            this.TargetTorque = float.Parse(values[4], info);
            this.Torque = float.Parse(values[5], info);
            this.SeatingTorque = float.Parse(values[6], info);
            this.ClampTorque = float.Parse(values[7], info);
            this.PrevailingTorque = float.Parse(values[8], info);
            this.SnugTorque = float.Parse(values[9], info);
            this.Speed = Convert.ToInt32(values[10]);
            this.Angle1 = Convert.ToUInt16(values[11]);
            this.Angle2 = Convert.ToUInt16(values[12]);
            this.Angle3 = Convert.ToUInt16(values[13]);
            this.SnugAngle = Convert.ToInt32(values[14]);
            this.Error = Convert.ToInt32(values[15]);
            this.RemainScrew = Convert.ToInt32(values[16]);
            this.Direction = values[17].GetEnumFromDesc<EnumManager.DirectionTypes>().Item2;
            this.Status = values[18].GetEnumFromDesc<EnumManager.StatusTypes>().Item2;
            this.Barcode = values[19];
        }
        
        public const int BarcodeLen = 32;

        /// <summary>
        /// 18 + 32 = 50 slots in all.
        /// </summary>
        public static ushort Count => (ushort)(18 + BarcodeLen);

        /// <summary>
        /// Set once at construction: the receipt time for device data, or the parsed value for CSV
        /// input.
        /// </summary>
        public DateTime Time { get; }

        public int Index
        {
            get => this.Values[0];
            // Stores one more than the assigned value, so position 0 reads back as 1.
            set => this.Values[0] = value + 1;
        }

        public int FastenTime
        {
            get => this.Values[1];
            private set => this.Values[1] = value;
        }

        public int Preset
        {
            get => this.Values[2];
            private set => this.Values[2] = value;
        }

        public float TargetTorque
        {
            // Torques are stored in hundredths: raw 1234 reads as 12.34, and the setter multiplies
            // by 100 and rounds with Convert.ToInt32.
            get => this.Values[3] / 100.0f;
            private set => this.Values[3] = Convert.ToInt32(value * 100.0f);
        }

        public float Torque
        {
            get => this.Values[4] / 100.0f;
            private set => this.Values[4] = Convert.ToInt32(value * 100.0f);
        }

        public int Speed
        {
            get => this.Values[5];
            private set => this.Values[5] = value;
        }

        public ushort Angle1
        {
            // The cast keeps only the low 16 bits of the stored value.
            get => (ushort) this.Values[6];
            private set => this.Values[6] = value;
        }
        
        public ushort Angle2
        {
            get => (ushort) this.Values[7];
            private set => this.Values[7] = value;
        }

        public ushort Angle3
        {
            get => (ushort) this.Values[8];
            private set => this.Values[8] = value;
        }
        
        public int RemainScrew
        {
            get => this.Values[9];
            private set => this.Values[9] = value;
        }

        public int Error
        {
            get => this.Values[10];
            private set => this.Values[10] = value;
        }


        public EnumManager.DirectionTypes Direction
        {
            get => (EnumManager.DirectionTypes) this.Values[11];
            private set => this.Values[11] = (int)value;
        }

        public EnumManager.StatusTypes Status
        {
            // Raw status is offset by one from the enum: raw 0 reads as enum value 1, and the
            // setter subtracts the one again.
            get => (EnumManager.StatusTypes) (this.Values[12] + 1);
            private set => this.Values[12] = (int)value - 1;
        }

        public int SnugAngle
        {
            get => this.Values[13];
            private set => this.Values[13] = value;
        }
        
        public float SeatingTorque
        {
            get => this.Values[14] / 100.0f;
            private set => this.Values[14] = Convert.ToInt32(value * 100.0f);
        }

        public float ClampTorque
        {
            get => this.Values[15] / 100.0f;
            private set => this.Values[15] = Convert.ToInt32(value * 100.0f);
        }
        
        public float PrevailingTorque
        {
            get => this.Values[16] / 100.0f;
            private set => this.Values[16] = Convert.ToInt32(value * 100.0f);
        }
        
        public float SnugTorque
        {
            get => this.Values[17] / 100.0f;
            private set => this.Values[17] = Convert.ToInt32(value * 100.0f);
        }

        public string Barcode
        {
            // Takes the 32 barcode slots, drops every zero (not only trailing padding), and
            // decodes the low byte of each remaining value as ASCII.
            get => Encoding.ASCII.GetString(this.Values.Skip(18).Take(RealTimeItem.BarcodeLen).Where(c => c != 0).Select(c => (byte) c).ToArray());
            private set
            {
                // Clears all barcode slots first so a shorter barcode leaves no old characters;
                // the value may be at most BarcodeLen characters, since the slots end at Count.
                for (var i = 0; i < RealTimeItem.BarcodeLen; i++)
                    this.Values[18 + i] = 0;
                
                for (var i = 0; i < value.Length; i++)
                    this.Values[18 + i] = value[i];
            }
        }

        /// <summary>
        /// Returns the live backing list, not a copy.
        /// </summary>
        public IEnumerable<int> GetValues() => this.Values;

    }
}
