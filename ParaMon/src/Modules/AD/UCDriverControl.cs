/*
 * Shows a device's status flags, input and output bits and three live chart lines, and sends
 * commands from its buttons as ChangeNotification events. Polling works as a loop: StartManaging
 * runs a 25 ms thread-pool timer. Each tick raises a request only while IsNextRequest is false,
 * then sets it. When a 13-value array reaches RefreashData, it marshals onto the UI thread,
 * updates the indicators and the chart, and clears IsNextRequest so the next tick can ask again.
 * All UI commands go out as FormEventArgs whose first argument is 6; the timer request uses 4.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using System.Threading;
using ParaMon.Interface;
namespace ParaMon.Modules.AD
{

    public partial class UCDriverControl : XtraUserControl
    {
        /// <summary>
        /// Signature of ChangeNotification; every poll request and every command this control sends
        /// goes through it.
        /// </summary>
        public delegate void EventDataNotification(object sender, FormEventArgs e);

        /// <summary>
        /// Last input word; bit i drives the check state of gcInputState.Controls[i].
        /// </summary>
        int _InputStatus;
        /// <summary>
        /// Last output word; only its low 8 bits are shown.
        /// </summary>
        int _OutputStatus;

        /// <summary>
        /// Sets the indicators to an idle look: Ready shown, everything else off, zero remaining.
        /// </summary>
        public UCDriverControl()
        {
            InitializeComponent();
            this.ReadyStatus = true;
            this.RunStatus = false;
            this.TorqueUpStatus = false;
            this.AlarmStatus = false;
            this.FLStatus = false;
            this.RemainScrews = 0;

        }

        /// <summary>
        /// Gate that keeps at most one poll request pending. The timer callback sets it;
        /// RefreashData and StopManaging clear it.
        /// </summary>
        public bool IsNextRequest { get; set; }
        /// <summary>
        /// Write-only indicator. Image 0 (keyed icon_blue.jpg in imgLEDs) with the ready caption,
        /// or image 3 (icon_red.jpg) with the working caption.
        /// </summary>
        private bool ReadyStatus
        {
            set
            {
                if (value)
                {
                    cbReadyStatus.ImageIndex = 0;
                    cbReadyStatus.Text = Resources.MD_CaptionResources.DriverControl_Ready;
                }
                else
                {
                    cbReadyStatus.ImageIndex = 3;
                    cbReadyStatus.Text = Resources.MD_CaptionResources.DriverControl_Working;
                }
            }
        }
        /// <summary>
        /// Running shows image 3; stopped shows image 1 (icon_gray.jpg) and the stop caption.
        /// </summary>
        private bool RunStatus
        {
            set
            {
                if (value)
                {
                    cbRunStatus.ImageIndex = 3;
                    cbRunStatus.Text = Resources.MD_CaptionResources.DriverControl_Running;
                }
                else
                {
                    cbRunStatus.ImageIndex = 1;
                    cbRunStatus.Text = Resources.MD_CaptionResources.MD_Custom_Stop;
                }
            }
        }
        /// <summary>
        /// This setter and the next two change only the LED image (3 on, 1 off) and keep the
        /// designer caption.
        /// </summary>
        private bool TorqueUpStatus
        {
            set
            {
                if (value)
                {
                    cbTorqueStatus.ImageIndex = 3;
                }
                else
                {
                    cbTorqueStatus.ImageIndex = 1;
                }
            }
        }
        private bool FastenOkStatus
        {
            set
            {
                if (value)
                {
                    cbFastenOkStatus.ImageIndex = 3;
                }
                else
                {
                    cbFastenOkStatus.ImageIndex = 1;
                }
            }

        }
        private bool AlarmStatus
        {
            set
            {
                if (value)
                {
                    cbAlarmStatus.ImageIndex = 3;
                }
                else
                {
                    cbAlarmStatus.ImageIndex = 1;
                }
            }
        }

        /// <summary>
        /// Changes both image and caption, choosing between the loosen and fasten texts.
        /// </summary>
        private bool FLStatus
        {
            set
            {
                if (value)
                {
                    cbFLStatus.ImageIndex = 3;
                    cbFLStatus.Text = Resources.MD_CaptionResources.DriverControl_Loosen;
                }
                else
                {
                    cbFLStatus.ImageIndex = 0;
                    cbFLStatus.Text = Resources.MD_CaptionResources.DriverControl_Fasten;
                }
            }
        }
        /// <summary>
        /// Caption is label, newline, colon, count; for example 7 gives "&lt;Remain&gt;\n: 7".
        /// </summary>
        private int RemainScrews
        {
            set
            {
                cbRemainScrews.Text = string.Format("{0}\n: {1}", Resources.MD_CaptionResources.DriverControl_Remain, value);
            }
        }
        /// <summary>
        /// Depends on gcInputState holding ce_in_1..ce_in_16 at indexes 0..15, in the order the
        /// designer adds them. For example, 0x0005 checks ce_in_1 and ce_in_3; higher bits are
        /// ignored.
        /// </summary>
        private int InputStatus
        {
            get
            {
                return _InputStatus;
            }
            set
            {
                _InputStatus = value;
                for (int i = 0; i < 16; i++)
                {
                    CheckEdit ce = gcInputState.Controls[i] as CheckEdit;
                    if (ce != null)
                    {
                        ce.Checked = (_InputStatus >> i & 1) == 1 ? true : false;
                    }
                }
            }
        }
        /// <summary>
        /// ce_out_1..ce_out_8 are added first, so they sit at indexes 0..7. The change edits at
        /// 8..15 are untouched. Setting these raises no command, because only the change edits are
        /// wired to ceOutputState_CheckedChanged. For example, 0x81 checks ce_out_1 and ce_out_8.
        /// </summary>
        private int OutputStatus
        {
            get
            {
                return _OutputStatus;
            }
            set
            {
                _OutputStatus = value;
                for (int i = 0; i < 8; i++)
                {
                    CheckEdit ce = gcOutputState.Controls[i] as CheckEdit;
                    if (ce != null)
                    {

                        ce.Checked = (_OutputStatus >> i & 1) == 0 ? false : true;
                    }
                }
            }
        }
        public event EventDataNotification ChangeNotification;
        #region RefreashRate
        /// <summary>
        /// Timer and callback are created once on the first StartManaging and reused afterwards;
        /// stopping only pauses the timer.
        /// </summary>
        System.Threading.TimerCallback _TimerQueueCallback = null;
        System.Threading.Timer _TimerQueue = null;
        /// <summary>
        /// Used both as the timer period in milliseconds and as the number of points added per
        /// series on each refresh.
        /// </summary>
        const int Interval = 25;

        /// <summary>
        /// The timer is built with due time and period -1, so it stays idle until Change gives both
        /// 25 ms. Calling this again only restarts the schedule.
        /// </summary>
        public void StartManaging()
        {
            if (_TimerQueueCallback == null)
            {
                _TimerQueueCallback = new System.Threading.TimerCallback(TimerQueueBackGrounder);
                _TimerQueue = new System.Threading.Timer(_TimerQueueCallback, this, -1, -1);
            }
            _TimerQueue.Change(UCDriverControl.Interval, UCDriverControl.Interval);

            cbEnableChart.Text = Resources.MD_CaptionResources.MD_Custom_Stop;
            cbEnableChart.ImageIndex = 2;
        }
        /// <summary>
        /// Pauses the timer without disposing it. If cbEnableChart was checked, unchecking it here
        /// re-enters cbEnableChart_CheckedChanged, which calls this again and sends the off
        /// notification.
        /// </summary>
        public void StopManaging()
        {
            if (_TimerQueueCallback != null)
            {
                _TimerQueue.Change(-1, -1);
            }
            cbEnableChart.Checked = false;
            IsNextRequest = false;
            cbEnableChart.Text = Resources.MD_CaptionResources.DriverControl_Mor;
            cbEnableChart.ImageIndex = 1;
        }
        /// <summary>
        /// Runs on a thread-pool thread, so subscribers receive this request off the UI thread. Its
        /// 13 matches the only array length RefreashData accepts.
        /// </summary>
        private void TimerQueueBackGrounder(object queue)
        {

            if (ChangeNotification != null && !IsNextRequest)
            {
                FormEventArgs e = new FormEventArgs(4, 0x0CE4, 13, 0);
                ChangeNotification(this, e);
                IsNextRequest = true;
            }

        }

        #endregion
        #region Chart
        /// <summary>
        /// Width in seconds of the visible chart window.
        /// </summary>
        private int TimeInterval { get { return Convert.ToInt32(5); } }
        /// <summary>
        /// Returns null when the chart holds too few series; RefreashData then skips the chart
        /// update.
        /// </summary>
        private Series Series1
        {
            get
            {
                if (chart.Series.Count <= 0)
                {
                    return null;
                }
                return chart.Series[0];
            }
        }
        private Series Series2
        {
            get
            {
                if (chart.Series.Count <= 1)
                {
                    return null;
                }
                return chart.Series[1];
            }
        }
        private Series Series3
        {
            get
            {
                if (chart.Series.Count <= 1)
                {
                    return null;
                }
                return chart.Series[2];
            }
        }

        private RegressionLine Regression1
        {
            get
            {
                return GetRegressionLine(Series1);
            }
        }
        private RegressionLine Regression2
        {
            get
            {
                return GetRegressionLine(Series2);
            }
        }
        private RegressionLine Regression3
        {
            get
            {
                return GetRegressionLine(Series3);
            }
        }
        /// <summary>
        /// Returns the first RegressionLine among the swift plot view's indicators, or null for a
        /// null series, another view type or no such indicator.
        /// </summary>
        private static RegressionLine GetRegressionLine(Series series)
        {
            if (series?.View is SwiftPlotSeriesView view)
                foreach (var indicator in view.Indicators)
                    if (indicator is RegressionLine line) return line;
            return null;
        }

        /// <summary>
        /// Points are added only for swift plot views; any other view drops them.
        /// </summary>
        private void AddPoints(Series series, SeriesPoint[] pointsToUpdate)
        {
            if (series.View is SwiftPlotSeriesViewBase)
                series.Points.AddRange(pointsToUpdate);
        }

        /// <summary>
        /// Arrays of any other length are ignored. Indexes 0..2 feed the chart, 4..9 are flags
        /// (only exactly 1 counts as true), 10 is the remaining count, 11 the inputs and 12 the
        /// outputs.
        /// </summary>
        public void RefreashData(int[] values)
        {
            if (values.Length != 13)
            {
                return;
            }
            // Invoke blocks the calling thread until the UI thread has run this delegate.
            this.Invoke(new EventHandler(delegate
            {
                this.ReadyStatus = values[6] == 1 ? true : false;
                this.RunStatus = values[7] == 1 ? true : false;
                this.TorqueUpStatus = values[4] == 1 ? true : false;
                this.FastenOkStatus = values[5] == 1 ? true : false;
                this.AlarmStatus = values[8] == 1 ? true : false;
                this.FLStatus = values[9] == 1 ? true : false;
                this.RemainScrews = values[10];
                this.InputStatus = values[11];
                this.OutputStatus = values[12];

                if (Series1 == null || Series2 == null || Series3 == null)
                    return;
                DateTime dt = DateTime.Now;
                // Each call adds 25 points per series, all with the same value and timestamps 1 ms
                // apart. Starting at 12:00:00.000, the points cover .000 to .024 and dt ends at
                // .025, matching the 25 ms timer period.
                SeriesPoint[] points1 = new SeriesPoint[UCDriverControl.Interval];
                SeriesPoint[] points2 = new SeriesPoint[UCDriverControl.Interval];
                SeriesPoint[] points3 = new SeriesPoint[UCDriverControl.Interval];
                for (int i = 0; i < UCDriverControl.Interval; i++)
                {
                    // The cast keeps the low 16 bits as a signed value, so 65535 becomes -1. The
                    // first channel is also divided by 100, so 1234 plots as 12.34.
                    points1[i] = new SeriesPoint(dt, (Int16)values[0] / 100.0);
                    points2[i] = new SeriesPoint(dt, (Int16)values[1]);
                    points3[i] = new SeriesPoint(dt, (Int16)values[2]);
                    dt = dt.AddMilliseconds(1);
                }

                // Counts points older than the 5-second window, measured from the newest
                // timestamp.
                DateTime minDate = dt.AddSeconds(-TimeInterval);
                int removePointsCount = 0;
                foreach (SeriesPoint item in Series1.Points)
                {
                    if (item.DateTimeArgument < minDate)
                        removePointsCount += 1;
                }
                // When some points are still inside the window, one old point is kept so the line
                // reaches the left edge. For example, 30 old points out of 100 removes 29; if
                // every point is old, all are removed.
                if (removePointsCount < Series1.Points.Count)
                    removePointsCount -= 1;
                AddPoints(Series1, points1);
                AddPoints(Series2, points2);
                AddPoints(Series3, points3);

                // The count from Series1 is applied to all three series, which works because they
                // are always appended together with equal counts.
                if (removePointsCount > 0)
                {
                    Series1.Points.RemoveRange(0, removePointsCount);
                    Series2.Points.RemoveRange(0, removePointsCount);
                    Series3.Points.RemoveRange(0, removePointsCount);
                }

                SwiftPlotDiagram diagram = chart.Diagram as SwiftPlotDiagram;
                if (diagram != null)
                {
                    // Pins the X axis to the range [minDate, dt], but only under a millisecond
                    // unit or continuous scale mode.
                    if (diagram.AxisX.DateTimeScaleOptions.MeasureUnit == DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond ||
                        diagram.AxisX.DateTimeScaleOptions.ScaleMode == DevExpress.XtraCharts.ScaleMode.Continuous)
                        diagram.AxisX.WholeRange.SetMinMaxValues(minDate,dt);
                }
                // Reopens the gate so the next timer tick raises a new request.
                this.IsNextRequest = false;

            }));
        }
        #endregion
        #region Event
        /// <summary>
        /// Starts or stops polling, then always sends (6, 0xFFFF, 0, 1 or 0).
        /// </summary>
        private void cbEnableChart_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEnableChart.Checked)
            {
                this.StartManaging();
            }
            else
            {
                this.StopManaging();
            }
            FormEventArgs fe = new FormEventArgs(6, 0xFFFF, 0, cbEnableChart.Checked ? 1 : 0);
            ChangeNotification(this, fe);
        }
        /// <summary>
        /// Sends (6, 0x011B, 0, 77) only when the user confirms with OK.
        /// </summary>
        private void btParamReset_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(Resources.MD_MsgResources.DriverControl_Reset, Resources.MD_MsgResources.MD_ReaTimeMor_ResetCaption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                FormEventArgs fe = new FormEventArgs(6, 0x011B, 0, 77);
                ChangeNotification(this, fe);
            }
        }
        private void btAlarmReset_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                FormEventArgs fe = new FormEventArgs(6, 0x0FA0, 0, 0x0001);
                ChangeNotification(this, fe);
            }
        }

        /// <summary>
        /// The caption and image flip before the command is sent: checked shows the stop text and
        /// image 2, unchecked shows the start text and image 0. With no subscriber, neither
        /// changes.
        /// </summary>
        private void btRunStop_CheckedChanged(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                if (btRunStop.Checked)
                {
                    btRunStop.Text = Resources.MD_CaptionResources.MD_Custom_Stop;
                    btRunStop.ImageIndex = 2;
                }
                else
                {
                    btRunStop.Text = Resources.MD_CaptionResources.MD_Custom_Start;
                    btRunStop.ImageIndex = 0;
                }
                FormEventArgs fe = new FormEventArgs(6, 0xFA3, 0, btRunStop.Checked ? 1 : 0);
                ChangeNotification(this, fe);

            }
        }

        /// <summary>
        /// Same pattern as run/stop: checked shows the fasten text and image 3, unchecked the
        /// loosen text and image 4, then sends 1 or 0 with 0xFA5.
        /// </summary>
        private void btLoosening_CheckedChanged(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                if (btLoosening.Checked)
                {
                    btLoosening.Text = Resources.MD_CaptionResources.DriverControl_Fasten;
                    btLoosening.ImageIndex = 3;
                }
                else
                {
                    btLoosening.Text = Resources.MD_CaptionResources.DriverControl_Loosen;
                    btLoosening.ImageIndex = 4;
                }
                FormEventArgs fe = new FormEventArgs(6, 0xFA5, 0, btLoosening.Checked ? 1 : 0);
                ChangeNotification(this, fe);

            }
        }

        /// <summary>
        /// Sends the selected index: 0..3 for the four items, or -1 when nothing is selected.
        /// </summary>
        private void cbLockControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                FormEventArgs fe = new FormEventArgs(6, 0xFA1, 0, cbLockControl.SelectedIndex);
                ChangeNotification(this, fe);
            }
        }

        /// <summary>
        /// The value is limited to 1..15 by the designer's MinValue and MaxValue and truncated to
        /// int.
        /// </summary>
        private void sePresetNo_EditValueChanged(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                FormEventArgs fe = new FormEventArgs(6, 0xFa4, 0, (int)sePresetNo.Value);
                ChangeNotification(this, fe);
            }
        }

        /// <summary>
        /// Turning on sends 0xFA7 with 1, then 0xFA6 with 0. It clears the displayed outputs at
        /// indexes 0..7 and unlocks the change edits at 8..15. Turning off sends 0xFA7 with 0 and
        /// relocks the change edits. Unchecking each change edit that was checked fires
        /// ceOutputState_CheckedChanged, which sends its own 0xFA6 command.
        /// </summary>
        private void btManualOutMode_CheckedChanged(object sender, EventArgs e)
        {
            if (btManualOutMode.Checked)
            {
                FormEventArgs fe1 = new FormEventArgs(6, 0xFA7, 0, 0x0001);
                ChangeNotification(this, fe1);

                FormEventArgs fe2 = new FormEventArgs(6, 0xFA6, 0, 0x00);
                ChangeNotification(this, fe2);
                for (int i = 0; i < 8; i++)
                {
                    CheckEdit ce = gcOutputState.Controls[i] as CheckEdit;
                    if (ce != null)
                    {
                        ce.Checked = false;
                    }
                    CheckEdit ce1 = gcOutputState.Controls[i + 8] as CheckEdit;
                    if (ce1 != null)
                    {
                        ce1.Properties.ReadOnly = false;
                    }
                }

            }
            else
            {
                FormEventArgs fe1 = new FormEventArgs(6, 0xFA7, 0, 0x0000);
                ChangeNotification(this, fe1);
                for (int i = 0; i < 8; i++)
                {
                    CheckEdit ce1 = gcOutputState.Controls[i + 8] as CheckEdit;
                    if (ce1 != null)
                    {
                        ce1.Properties.ReadOnly = true;
                        ce1.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a mask with bit i set for each checked ce_out_change_(i+1). The value starts at
        /// 0xFF, XOR clears the bit of each checked edit, and the final invert restores set bits.
        /// For example, with the 1st and 3rd checked: 0xFF ^ 0x01 ^ 0x04 = 0xFA, and ~0xFA &amp;
        /// 0xFF = 0x05.
        /// </summary>
        private void ceOutputState_CheckedChanged(object sender, EventArgs e)
        {
            int status = 0xFF;
            for (int i = 0; i < 8; i++)
            {
                CheckEdit ce = gcOutputState.Controls[i + 8] as CheckEdit;
                if (ce != null)
                {
                    if (ce.Checked)
                    {
                        status = status ^ (1 << i);
                    }
                }
            }
            if (ChangeNotification != null)
            {
                status = ~status & 0xFF;
                FormEventArgs fe = new FormEventArgs(6, 0xFA6, 0, status);
                ChangeNotification(this, fe);
            }
        }

        #endregion



    }
}
