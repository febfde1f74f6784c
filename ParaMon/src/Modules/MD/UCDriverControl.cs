/*
 * Turns operator input into ChangeNotification events and turns polled driver data into status
 * lamps, I/O checkboxes and a scrolling three-line chart. Most handlers build a FormEventArgs
 * whose first argument is 6, with an address from 4000 upward and a value, and leave the transfer
 * to whoever subscribes. StartManaging arms a thread-pool timer that raises a request for 14
 * values and sets IsNextRequest. No further request goes out until RefreashData, marshalled onto
 * the UI thread with Invoke, has consumed the reply and cleared the flag. StopManaging disarms the
 * timer and clears the flag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using ParaMon.Interface;
using ParaMon.Resources;

namespace ParaMon.Modules.MD
{
    public partial class UCDriverControl : DevExpress.XtraEditors.XtraUserControl
    {
        public UCDriverControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only lamp: true shows image 0 with the ready caption, false shows image 3 (key
        /// icon_red.jpg) with the working caption.
        /// </summary>
        private bool ReadyStatus
        {
            set
            {
                if (value)
                {
                    cbReadyStatus.ImageIndex = 0;
                    cbReadyStatus.Text = MD_CaptionResources.DriverControl_Ready;
                }
                else
                {
                    cbReadyStatus.ImageIndex = 3;
                    cbReadyStatus.Text = MD_CaptionResources.DriverControl_Working;
                }
            }
        }

        /// <summary>
        /// Inverse colouring to ReadyStatus: running shows image 3, stopped shows image 1 (key
        /// icon_gray.jpg).
        /// </summary>
        private bool RunStatus
        {
            set
            {
                if (value)
                {
                    cbRunStatus.ImageIndex = 3;
                    cbRunStatus.Text = MD_CaptionResources.DriverControl_Running;
                }
                else
                {
                    cbRunStatus.ImageIndex = 1;
                    cbRunStatus.Text = MD_CaptionResources.MD_Custom_Stop;
                }
            }
        }

        private bool TorqueUpStatus
        {
            set { cbTorqueStatus.ImageIndex = value ? 3 : 1; }
        }

        private bool FastenOkStatus
        {
            set { cbFastenOkStatus.ImageIndex = value ? 3 : 1; }
        }

        private bool AlarmStatus
        {
            set { cbAlarmStatus.ImageIndex = value ? 3 : 1; }
        }

        private bool FLStatus
        {
            set
            {
                if (value)
                {
                    cbFLStatus.ImageIndex = 3;
                    cbFLStatus.Text = MD_CaptionResources.DriverControl_Loosen;
                }
                else
                {
                    cbFLStatus.ImageIndex = 0;
                    cbFLStatus.Text = MD_CaptionResources.DriverControl_Fasten;
                }
            }
        }

        /// <summary>
        /// Caption is the label, a line break, then ": " and the raw count.
        /// </summary>
        private int RemainScrews
        {
            set { cbRemainScrews.Text = string.Format("{0}\n: {1}", MD_CaptionResources.DriverControl_Remain, value); }
        }

        /// <summary>
        /// The raw value is in tenths, so 253 is shown as 25.3.
        /// </summary>
        private int Temperature
        {
            set { cbTemp.Text = string.Format("{0}\n: {1}", MD_CaptionResources.DriverControl_Temp, value/10.0); }
        }

        private int _InputStatus;

        /// <summary>
        /// Bit i drives gcInputState.Controls[i], which the designer fills with ce_in_1 to ce_in_8
        /// in that order. For example, 0x05 checks ce_in_1 and ce_in_3. Only the low 8 bits are
        /// looked at.
        /// </summary>
        private int InputStatus
        {
            get { return _InputStatus; }
            set
            {
                _InputStatus = value;
                CheckEdit edit;
                for (int i = 0; i < 8; i++)
                {
                    edit = gcInputState.Controls[i] as CheckEdit;
                    if (edit != null)
                        edit.Checked = ((_InputStatus >> i) & 0x01) == 0x01;
                }
            }
        }

        private int _OutputStatus;

        /// <summary>
        /// A box here is checked when its bit is 0, the reverse of InputStatus. For example, 0xFE
        /// checks only ce_out_1. Indices 0 to 7 are the ce_out boxes because they are added before
        /// the ce_out_change boxes.
        /// </summary>
        private int OutputStatus
        {
            get { return _OutputStatus; }
            set
            {
                _OutputStatus = value;
                CheckEdit edit;
                for (int i = 0; i < 8; i++)
                {
                    edit = gcOutputState.Controls[i] as CheckEdit;
                    if (edit != null)
                        edit.Checked = ((_OutputStatus >> i) & 0x01) == 0x00;
                }
            }
        }

        public event EventDataNotification ChangeNotification;
        public delegate void EventDataNotification(object sender, FormEventArgs e);

        /// <summary>
        /// After OK in the dialog, writes 0x4D to address 0x011B.
        /// </summary>
        private void btParamReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(MD_MsgResources.DriverControl_Reset, 
                MD_MsgResources.MD_ReaTimeMor_ResetCaption, 
                System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                FormEventArgs arg = new FormEventArgs(6, 0x0100 + 0x1B, 0x00, 0x4D);
                ChangeNotification(this, arg);
            }
        }

        private void btAlarmReset_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                FormEventArgs arg = new FormEventArgs(6, 4000, 0x00, 0x01);
                ChangeNotification(this, arg);
            }
        }

        /// <summary>
        /// The caption, the image and the write all happen only when a subscriber exists. Checked
        /// sends 1 to 4003 and shows the stop caption with image 2; unchecked sends 0.
        /// </summary>
        private void btRunStop_CheckedChanged(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                if (btRunStop.Checked)
                {
                    btRunStop.Text = MD_CaptionResources.MD_Custom_Stop;
                    btRunStop.ImageIndex = 2;
                }
                else
                {
                    btRunStop.Text = MD_CaptionResources.MD_Custom_Start;
                    btRunStop.ImageIndex = 0;
                }

                FormEventArgs arg = new FormEventArgs(6, 4000 + 3, 0x00, btRunStop.Checked ? 1 : 0);
                ChangeNotification(this, arg);
            }
        }

        /// <summary>
        /// Checked sends 1 to 4005, unchecked sends 0. The button caption names the action the next
        /// click would select.
        /// </summary>
        private void btLoosening_CheckedChanged(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                if (btLoosening.Checked)
                {
                    btLoosening.Text = MD_CaptionResources.DriverControl_Fasten;
                    btLoosening.ImageIndex = 3;
                }
                else
                {
                    btLoosening.Text = MD_CaptionResources.DriverControl_Loosen;
                    btLoosening.ImageIndex = 4;
                }

                FormEventArgs arg = new FormEventArgs(6, 4000 + 5, 0x00, btLoosening.Checked ? 1 : 0);
                ChangeNotification(this, arg);
            }
        }

        /// <summary>
        /// Entering manual mode writes 1 to 4007 and then 0xFF to 4006, which the inverted scheme
        /// reads as no output selected. It then clears the read-only display boxes and makes the
        /// eight change boxes editable.
        /// </summary>
        private void btManualOutMode_CheckedChanged(object sender, EventArgs e)
        {
            if (btManualOutMode.Checked)
            {
                FormEventArgs arg = new FormEventArgs(6, 4000 + 7, 0x00, 0x01);
                ChangeNotification(this, arg);
                arg = new FormEventArgs(6, 4000 + 6, 0x00, 0xFF);
                ChangeNotification(this, arg);

                CheckEdit edit;
                for (int i = 0; i < 8; i++)
                {
                    edit = gcOutputState.Controls[i] as CheckEdit;
                    if (edit != null)
                        edit.Checked = false;

                    edit = gcOutputState.Controls[i + 8] as CheckEdit;
                    if (edit != null)
                        edit.Properties.ReadOnly = false;
                }
            }
            else
            {
                // Leaving manual mode writes 0 to 4007 and locks the change boxes again.
                // Unchecking a box that was checked raises ceOutputState_CheckedChanged, which
                // sends a fresh 4006 write.
                FormEventArgs arg = new FormEventArgs(6, 4000 + 7, 0x00, 0x00);
                ChangeNotification(this, arg);

                for (int i = 0; i < 8; i++)
                {
                    CheckEdit edit = gcOutputState.Controls[i + 8] as CheckEdit;
                    if (edit != null)
                    {
                        edit.Properties.ReadOnly = true;
                        edit.Checked = false;
                    }
                }
            }
        }


        /// <summary>
        /// Sends the selected index of the four-item list, 0 to 3, to 4001.
        /// </summary>
        private void cbLockControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                FormEventArgs arg = new FormEventArgs(6, 4000 + 1, 0x00, cbLockControl.SelectedIndex);
                ChangeNotification(this, arg);
            }
        }

        /// <summary>
        /// The designer limits the spin edit to 1 through 15, so 4004 receives a value in that
        /// range.
        /// </summary>
        private void sePresetNo_EditValueChanged(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                FormEventArgs arg = new FormEventArgs(6, 4000 + 4, 0x00, (int)sePresetNo.Value);
                ChangeNotification(this, arg);
            }
        }

        /// <summary>
        /// Starts with all eight bits set and clears bit i for each checked change box, matching
        /// OutputStatus, where a 0 bit shows as checked. For example, boxes 1 and 3 checked give
        /// 0xFF ^ 0x01 ^ 0x04 = 0xFA.
        /// </summary>
        private void ceOutputState_CheckedChanged(object sender, EventArgs e)
        {
            int outputs = 0xFF;

            // 출력 상태 값 획득
            CheckEdit edit;
            for (int i = 0; i < 8; i++)
            {
                edit = gcOutputState.Controls[i + 8] as CheckEdit;
                if (edit != null)
                {
                    if (edit.Checked)
                        outputs ^= (1 << i);
                }
            }

            if (ChangeNotification != null)
            {
                FormEventArgs arg = new FormEventArgs(6, 4000 + 6, 0x00, outputs);
                ChangeNotification(this, arg);
            }
        }

        /// <summary>
        /// The timer is built once, disabled with due time -1, then every call restarts it with a
        /// 25 ms due time and period.
        /// </summary>
        public void StartManaging()
        {
            // 타이머 큐 생성
            if (_TimerQueueCallback == null)
            {
                _TimerQueueCallback = TimerQueueBackGrounder;
                _TimerQueue = new System.Threading.Timer(_TimerQueueCallback, this, -1, -1);
            }
            _TimerQueue.Change(Interval, Interval);

            cbEnableChart.Text = MD_CaptionResources.MD_Custom_Stop;
            cbEnableChart.ImageIndex = 2;
        }

        /// <summary>
        /// Setting Checked to false while the toggle is checked raises
        /// cbEnableChart_CheckedChanged, which calls this method again and sends 0xFFFF with 0.
        /// Clearing IsNextRequest lets the next StartManaging poll at once.
        /// </summary>
        public void StopManaging()
        {
            if (_TimerQueueCallback != null)
            {
                _TimerQueue.Change(-1, -1);
            }

            cbEnableChart.Checked = false;
            IsNextRequest = false;
            cbEnableChart.Text = MD_CaptionResources.DriverControl_Mor;
            cbEnableChart.ImageIndex = 1;
        }

        /// <summary>
        /// Width in seconds of the visible chart window.
        /// </summary>
        private int TimeInterval
        {
            get { return Convert.ToInt32(5); }
        }

        private Series Series1
        {
            get { return chart.Series.Count > 0 ? chart.Series[0] : null; }
        }

        private Series Series2
        {
            get { return chart.Series.Count > 1 ? chart.Series[1] : null; }
        }

        private Series Series3
        {
            get { return chart.Series.Count > 1 ? chart.Series[2] : null; }
        }

        private RegressionLine Regression1
        {
            get { return GetRegressionLine(Series1); }
        }

        private RegressionLine Regression2
        {
            get { return GetRegressionLine(Series2); }
        }

        private RegressionLine Regression3
        {
            get { return GetRegressionLine(Series3); }
        }

        /// <summary>
        /// Returns the first RegressionLine indicator on a swift-plot view, or null for a missing
        /// series, another view type, or no such indicator.
        /// </summary>
        private static RegressionLine GetRegressionLine(Series series)
        {
            if (series?.View is SwiftPlotSeriesView view)
                foreach (var indicator in view.Indicators)
                    if (indicator is RegressionLine line) return line;
            return null;
        }

        private void AddPoints(Series series, SeriesPoint[] pointsToUpdate)
        {
            if (series.View is SwiftPlotSeriesViewBase)
                series.Points.AddRange(pointsToUpdate);
        }

        /// <summary>
        /// Any array whose length is not 14 is ignored. Indices 4 to 13 feed the lamps, the
        /// counters and the I/O boxes, and indices 0 to 2 feed the three series.
        /// </summary>
        public void RefreashData(int[] values)
        {
            if (values.Length != 14)
                return;

            Invoke(new EventHandler(delegate
            {
                ReadyStatus = values[06] == 0x01;
                RunStatus = values[07] == 0x01;
                TorqueUpStatus = values[04] == 0x01;
                FastenOkStatus = values[05] == 0x01;
                AlarmStatus = values[08] == 0x01;
                FLStatus = values[09] == 0x01;
                RemainScrews = values[10];
                InputStatus = values[11];
                OutputStatus = values[12];
                Temperature = values[13];

                if (Series1 == null || Series2 == null || Series3 == null)
                    return;

                DateTime currentTime = DateTime.Now;
                // Each refresh adds Interval (25) points per series, 1 ms apart from now, all
                // carrying the same value.
                SeriesPoint[] points = new SeriesPoint[Interval];
                SeriesPoint[] points2 = new SeriesPoint[Interval];
                SeriesPoint[] points3 = new SeriesPoint[Interval];
                for (int j = 0; j < Interval; j++)
                {
                    // The cast to short applies before the division, so the low 16 bits are read
                    // as signed: 65436 becomes -100, then -1.0.
                    points[j] = new SeriesPoint(currentTime, (short) values[00]/100.0);
                    points2[j] = new SeriesPoint(currentTime, (short) values[01]);
                    points3[j] = new SeriesPoint(currentTime, (short) values[02]);
                    currentTime = currentTime.AddMilliseconds(1);
                }

                // Points older than 5 seconds before the last new point are counted against
                // Series1 only; all three series share that count because they always grow
                // together.
                DateTime start = currentTime.AddSeconds(-TimeInterval);
                int numPointsToRemove = 0;
                foreach (SeriesPoint p in Series1.Points)
                    if (p.DateTimeArgument < start)
                        numPointsToRemove++;

                // When some points are still inside the window, one old point is kept so the line
                // reaches the left edge. For example, 30 points with 10 too old removes 9. A count
                // of 0 becomes -1 and removes nothing. If every point is too old, all of them go.
                if (numPointsToRemove < Series1.Points.Count) numPointsToRemove--;

                AddPoints(Series1, points);
                AddPoints(Series2, points2);
                AddPoints(Series3, points3);

                if (numPointsToRemove > 0)
                {
                    Series1.Points.RemoveRange(0, numPointsToRemove);
                    Series2.Points.RemoveRange(0, numPointsToRemove);
                    Series3.Points.RemoveRange(0, numPointsToRemove);
                }

                SwiftPlotDiagram diagram = chart.Diagram as SwiftPlotDiagram;
                if (diagram != null)
                {
                    // The axis range is pinned to the 5-second window only for millisecond units
                    // or a continuous scale.
                    if ((diagram.AxisX.DateTimeScaleOptions.MeasureUnit == DateTimeMeasureUnit.Millisecond) ||
                        (diagram.AxisX.DateTimeScaleOptions.ScaleMode == ScaleMode.Continuous))
                        diagram.AxisX.WholeRange.SetMinMaxValues(start, currentTime);
                }

                // Clearing the flag lets the next timer tick send a new request.
                IsNextRequest = false;
            }));
        }

        public bool IsNextRequest { get; set; }

        private const int Interval = 25;
        private System.Threading.TimerCallback _TimerQueueCallback;
        private System.Threading.Timer _TimerQueue;

        /// <summary>
        /// Runs on a thread-pool thread, so it raises the event without touching controls. The
        /// request uses first argument 4, address 3300 and count 14, which matches the length
        /// RefreashData accepts.
        /// </summary>
        private void TimerQueueBackGrounder(object queue)
        {
            if ((ChangeNotification != null) && !IsNextRequest)
            {
                FormEventArgs arg = new FormEventArgs(4, 3300, 14, 0x0000);
                ChangeNotification(this, arg);
                IsNextRequest = true;
            }
        }

        /// <summary>
        /// Starts or stops polling before telling the subscriber, by sending 1 or 0 to 0xFFFF.
        /// </summary>
        private void cbEnableChart_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEnableChart.Checked)
                StartManaging();
            else
                StopManaging();

            FormEventArgs arg = new FormEventArgs(6, 0xFFFF, 
                0x00, cbEnableChart.Checked ? 1 : 0);
            ChangeNotification(this, arg);
        }
    }
}
