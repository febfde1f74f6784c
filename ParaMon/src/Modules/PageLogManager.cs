/*
 * Downloads per-day CSV log files from a connected controller for a chosen date range, parses each
 * line into a row object and shows the rows in a read-only grid; it can also copy the downloaded
 * files to a folder the user picks. On search, btSearch_Click builds one date per day and
 * downloads each day's remote folder one after another. It records the expected local CSV path in
 * FileItems, then reads all files in parallel, merges the parsed rows into LogItems under a lock,
 * sorts them by time and refreshes the grid. LogItems is bound as the grid's data source on Load,
 * so it is filled in place rather than replaced. FileItems is shared with the save button, which
 * does nothing until a search has recorded a file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using HCommPro.Info;
using HCommPro.Utils;
using DevExpress.Data;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Base;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using HCommPro.Manager;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ParaMon.Utils;
using Message = ParaMon.Localization.Message.Message;
using JobManager = ParaMon.Manager.JobManager;

namespace ParaMon.Modules
{
    public partial class PageLogManager : XtraUserControl, IModule, IProX
    {
        public PageLogManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One parsed CSV line: the constructor maps each field to a property by its column
        /// position, and any property whose field is missing or unparsable keeps its default value.
        /// </summary>
        private class LogItem
        {
            public LogItem(IReadOnlyList<string> data)
            {
                // Positions beyond 23 match no case and are ignored; a shorter list just leaves
                // the later properties at their defaults.
                for (var i = 0; i < data.Count; i++)
                {
                    var row = data[i];

                    switch (i)
                    {
                        case 0: //Time
                            // A first field that is not a date makes the constructor return at
                            // once, leaving every property at its default, so callers check
                            // data[0] before constructing. Date and Time hold the same value; the
                            // grid shows one as "d" and the other as "HH:mm:ss".
                            if (!DateTime.TryParse(row, out var dt)) return;
                            Date = dt;
                            Time = dt;
                            break;

                        case 1: //Job
                            Job = row;
                            break;

                        case 2: //Step
                            Step = row;
                            break;

                        case 3: //Barcode
                            Barcode = row;
                            break;

                        case 4: //Tool
                            Tool = row;
                            break;

                        case 5: //Time
                            // From here on, "continue" on a failed parse skips only this field and
                            // moves to the next column, unlike the return in case 0. For example,
                            // "abc" in column 5 leaves FastenTime at 0 while Preset is still
                            // parsed.
                            if (!int.TryParse(row, out var time)) continue;
                            FastenTime = time;
                            break;

                        case 6: //Preset
                            if (!int.TryParse(row, out var preset)) continue;
                            Preset = preset;
                            break;

                        case 7: //TargetTorque
                            if (!float.TryParse(row, out var targetTorque)) continue;
                            TargetTorque = targetTorque;
                            break;

                        case 8: //ConvertedTorque
                            if (!float.TryParse(row, out var convertedTorque)) continue;
                            ConvertedTorque = convertedTorque;
                            break;

                        case 9: //Speed
                            if (!int.TryParse(row, out var speed)) continue;
                            Speed = speed;
                            break;

                        case 10: //Angle1
                            if (!int.TryParse(row, out var angle1)) continue;
                            Angle1 = angle1;
                            break;

                        case 11: //Angle2
                            if (!int.TryParse(row, out var angle2)) continue;
                            Angle2 = angle2;
                            break;

                        case 12: //Angle3
                            if (!int.TryParse(row, out var angle3)) continue;
                            Angle3 = angle3;
                            break;

                        case 13: //Screws
                            if (!int.TryParse(row, out var screws)) continue;
                            Screws = screws;
                            break;

                        case 14: //Error
                            if (!int.TryParse(row, out var error)) continue;
                            Error = error;
                            break;

                        case 15: //Direction
                            if (!int.TryParse(row, out var direction)) continue;
                            // The integer is cast to the enum without a range check, so a number
                            // with no named member is stored as it is.
                            Direction = (MonitorInfo.DirectionType)direction;
                            break;

                        case 16: //Status
                            if (!int.TryParse(row, out var status)) continue;
                            Status = (MonitorInfo.StatusType)status;
                            break;

                        case 17: //SnugAngle
                            if (!int.TryParse(row, out var snugAngle)) continue;
                            SnugAngle = snugAngle;
                            break;

                        case 18: //SeatingTorque
                            if (!float.TryParse(row, out var seatingTorque)) continue;
                            SeatingTorque = seatingTorque;
                            break;

                        case 19: //ClampTorque
                            if (!float.TryParse(row, out var clampTorque)) continue;
                            ClampTorque = clampTorque;
                            break;

                        case 20: //PrevailingTorque
                            if (!float.TryParse(row, out var prevailingTorque)) continue;
                            PrevailingTorque = prevailingTorque;
                            break;

                        case 21: //SnugTorque
                            if (!float.TryParse(row, out var snugTorque)) continue;
                            SnugTorque = snugTorque;
                            break;

                        case 22: //EventId
                            if (!int.TryParse(row, out var eventId)) continue;
                            EventId = eventId;
                            break;

                        case 23: //IsGraph
                            // Any text other than exactly "0" counts as true, including "1" or "
                            // 0".
                            IsGraph = row != "0";
                            break;
                    }
                }
            }

            public DateTime Date { get; }

            public DateTime Time { get; }

            public string Job { get; }

            public string Step { get; }

            public string Barcode { get; }

            public string Tool { get; }

            public int FastenTime { get; }

            public int Preset { get; }

            public float TargetTorque { get; }

            public float ConvertedTorque { get; }

            public int Speed { get; }

            public int Angle1 { get; }

            public int Angle2 { get; }

            public int Angle3 { get; }

            public int Screws { get; }

            public int Error { get; }

            public MonitorInfo.DirectionType Direction { get; }

            public MonitorInfo.StatusType Status { get; }

            public int SnugAngle { get; }

            public float SeatingTorque { get; }

            public float ClampTorque { get; }

            public float PrevailingTorque { get; }

            public float SnugTorque { get; }

            public int EventId { get; }

            public bool IsGraph { get; }

            /// <summary>
            /// Orders rows by Time; a null on either side compares as equal to anything.
            /// </summary>
            public static int Compare(LogItem src, LogItem dst)
            {
                return src == null || dst == null ? 0 : src.Time.CompareTo(dst.Time);
            }
        }

        /// <summary>
        /// Bound directly as the grid's data source in Load; the grid does not observe changes to a
        /// List, so every change is followed by RefreshDataSource. Parallel workers touch it only
        /// inside lock(LogItems).
        /// </summary>
        private List<LogItem> LogItems { get; } = new List<LogItem>();

        /// <summary>
        /// Local paths of the CSV files expected for each day whose download reported success; read
        /// by both search and save.
        /// </summary>
        private List<string> FileItems { get; } = new List<string>();

        #region Implementation of IModule

        /// <summary>
        /// HCommPro 클래스 할당
        /// </summary>
        private HCommPro.HCommPro HComm { get; set; }
        /// <summary>
        /// 수신값 갱신 이벤트
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }

        public PageManager.AvailablePage.PageTypes Type => PageManager.AvailablePage.PageTypes.LogManager;

        public bool Activate { get; set; }

        public void UpdateXml(XmlManager.XmlCommon xml)
        {
        }

        /// <summary>
        /// 레지스터 갱신시
        /// </summary>
        /// <param name="addr">register address</param>
        /// <param name="count">scale count</param>
        /// <param name="values">value</param>
        public void UpdateValue(int addr, int count, int[] values)
        {
        }

        /// <summary>
        /// 부모 폼 연결
        /// </summary>
        /// <param name="form"><see cref="FormMain"/></param>
        public void UpdateParentForm(FormMain form)
        {
        }

        /// <summary>
        /// <see cref="ModelTcpip"/> or <see cref="ModelSerial"/> 갱신시
        /// </summary>
        public void UpdateHComm(HCommPro.HCommPro comm)
        {
            // The only hook that keeps state; search uses this object to check the connection and
            // download files, so it must be set before the search button is clicked.
            HComm = comm;
        }

        /// <summary>
        /// <see cref="ToolInfo"/> 목록 갱신시
        /// </summary>
        public void UpdateTools(List<ToolInfo> member)
        {
        }

        /// <summary>
        /// Message ID 에 해당하는 요청 수신시
        /// </summary>
        public void UpdateValue(MessageIdTypes id, byte[] values, int rev)
        {
        }

        /// <summary>
        /// 모니터링이 필요한 데이터 갱신시 요청
        /// </summary>
        public void RequestValues(int index = 0)
        {
        }

        #endregion

        private void PageLogManager_Load(object sender, EventArgs e)
        {
            // Both pickers start at today, so a first search covers one day; setting end equal to
            // start keeps start <= end, and the DateTimeChanged handler changes nothing.
            tbSearchStart.DateTime = DateTime.Now;
            tbSearchEnd.DateTime = tbSearchStart.DateTime;
            gcLogs.DataSource = LogItems;
        }

        private void gvLogs_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Shows the 1-based position in the underlying list, not in the sorted or grouped
            // view; the first LogItem shows 1.
            e.Value = e.ListSourceRowIndex + 1;
        }

        private async void btSearch_Click(object sender, EventArgs e)
        {
            // The visible progress panel marks a search in progress; because the handler is async
            // void and yields at each download, this check stops a second click from starting an
            // overlapping search.
            if (!HComm.IsConnected) return;
            if (pgStatus.Visible) return;

            var targets = new List<DateTime>();

            // Clearing both lists before downloading empties the grid at once and keeps save from
            // copying the previous search's files.
            LogItems.Clear();
            FileItems.Clear();
            gcLogs.RefreshDataSource();

            btSearch.Text = Localization.Caption.Caption.Searching;
            pgStatus.Visible = true;
            // One entry per calendar day, inclusive: a start on the 3rd and an end on the 5th at
            // the same time of day give the 3rd, 4th and 5th.
            for (var loop = tbSearchStart.DateTime; loop <= tbSearchEnd.DateTime; loop = loop.AddDays(1d))
            {
                targets.Add(loop);
            }

            foreach (var target in targets)
            {
                // Month and day are zero-padded to two digits, so day 7 of month 3 gives a name
                // ending in "0307.csv" inside the folders year/03/07.
                var name = $"{target.Year}{target.Month:D2}{target.Day:D2}.csv";
                var localPath = Path.Combine(JobManager.LogFolder, $"{target.Year}", $"{target.Month:D2}", $"{target.Day:D2}");
                // The remote path starts from the LOG system path's description text and adds
                // year/month/day; backslashes produced by Path.Combine are turned into forward
                // slashes.
                var remotePath = Path.Combine((string)HCommPro.Manager.FileManager.SystemPath.LOG.GetDescription(), $"{target.Year}", $"{target.Month:D2}", $"{target.Day:D2}").Replace("\\", "/");
                // A failed download skips the day, so its file is neither read nor saved; whether
                // the local file really exists is checked later, when the files are read or
                // copied.
                if (!await HComm.File.DownloadFilesAsync(JobManager.RootFolder, remotePath)) continue;
                FileItems.Add(Path.Combine(localPath, name));
            }

            try
            {
                // Each worker collects its rows in a private list and takes the lock once to
                // append them; Parallel.ForEach returns only after all files are done, and this
                // runs on the UI thread.
                Parallel.ForEach(FileItems, file =>
                {
                    if (!File.Exists(file)) return;

                    using (var reader = new StreamReader(file))
                    {
                        var line = default(string);
                        var items = new List<LogItem>();

                        // Reading stops at the end of the file or at the first empty line, so rows
                        // after a blank line are not read.
                        while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                        {
                            var data = line.Split(',').ToList();

                            // Drops trailing empty fields left by a line ending in commas; "a,b,,"
                            // becomes ["a","b"].
                            while (data.Count > 0 && data.Last() == string.Empty)
                                data.RemoveAt(data.Count - 1);
                            
                            // Lines whose first field is not a date, such as a header line, are
                            // skipped.
                            if (data.Count == 0 || !DateTime.TryParse(data[0], out _)) continue;
                            items.Add(new LogItem(data));
                        }
                        lock (LogItems)
                        {
                            LogItems.AddRange(items);
                        }
                    }
                });
                
                // Workers append in an unpredictable order, so rows are sorted by time across all
                // files once every file has been read.
                if (LogItems.Count > 2) LogItems.Sort(LogItem.Compare);

                gcLogs.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // Any exception from reading or parsing is logged by its message; the finally
                // block restores the caption and hides the panel so another search can start.
                LogManager.WriteLog(ex.Message);
            }
            finally
            {
                btSearch.Text = Localization.Caption.Caption.Search;
                pgStatus.Visible = false;
            }
        }

        private void gcLog_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Header buttons are told apart by their Tag text; the interpolation turns a null Tag
            // into an empty string, which matches no case.
            switch ($"{e.Button.Properties.Tag}")
            {
                case "TagColumns":
                    // Toggles the column chooser: it opens when no customization form exists and
                    // closes otherwise.
                    if (gvLogs.CustomizationForm == null)
                        gvLogs.ShowCustomization();
                    else
                        gvLogs.HideCustomization();
                    break;
                
                case "TagSave":
                    if (FileItems.Count < 1) return;
                    using (var dlg = new XtraFolderBrowserDialog()
                           {
                               StartPosition = FormStartPosition.CenterScreen
                           })
                    {
                        if (dlg.ShowDialog() != DialogResult.OK) return;

                        try
                        {
                            var folder = dlg.SelectedPath;
                            
                            // Copies each existing file into the chosen folder under its own name,
                            // overwriting a file of the same name there; since names are per day,
                            // files from one search don't collide.
                            Parallel.ForEach(FileItems, srcFullName =>
                            {
                                if (!File.Exists(srcFullName)) return;
                                var dstFullName = Path.Combine(folder, Path.GetFileName(srcFullName));
                                File.Copy(srcFullName, dstFullName, true);
                            });
                            
                            // Reached only when every copy finished without an exception.
                            UtilManager.Dialog.ShowMessageBox(
                                new[] { DialogResult.OK },
                                Message.Complete,
                                "Complete to save the log files.",
                                SystemIcons.Information, DialogManager.CloseTime);
                        }
                        catch (Exception ex)
                        {
                            // A copy failure is logged and no completion message is shown.
                            LogManager.WriteLog(ex.Message);
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Keeps start &lt;= end: when an edit puts start after end, the other picker is moved to
        /// match the one just changed. For example, with end on the 5th, setting start to the 8th
        /// moves end to the 8th. That assignment raises this handler again, but the dates are then
        /// equal and it returns at the comparison.
        /// </summary>
        private void tbSearch_DateTimeChanged(object sender, EventArgs e)
        {
            var start = tbSearchStart.DateTime;
            var end = tbSearchEnd.DateTime;
            if (DateTime.Compare(start, end) <= 0) return;
            if (sender == tbSearchStart)
                tbSearchEnd.DateTime = start;
            else if (sender == tbSearchEnd)
                tbSearchStart.DateTime = end;
        }
    }
}
