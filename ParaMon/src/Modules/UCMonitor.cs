using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using ParaMon.Interface;

namespace ParaMon.Modules
{
    /// <summary>
    /// 주 화면(ParaMon)의 모니터/이력 화면 공통: 요청은 ChangeNotification 으로 보내고 (주 화면이 큐에 넣는다),
    /// 받은 값은 표에 한 행씩 쌓는다. 시작 버튼을 누르면 요청을 바로, 그 뒤 interval(ms) 마다 보낸다.
    /// </summary>
    public class UCMonitorBase : XtraUserControl
    {
        public delegate void EventDataNotification(object sender, FormEventArgs e);

        public event EventDataNotification ChangeNotification;

        private readonly Timer timer = new Timer();

        protected readonly DataTable Table = new DataTable();
        protected readonly CheckButton btStart = new CheckButton { Text = "Start", Dock = DockStyle.Top, Height = 30 };
        protected readonly Panel pnTop = new Panel { Dock = DockStyle.Top, Height = 30 };

        /// <param name="request">시작 중 보낼 요청 (null 이면 시작 버튼 없음).</param>
        /// <param name="interval">요청 간격 (ms).</param>
        /// <param name="columns">표의 열 이름.</param>
        protected UCMonitorBase(FormEventArgs request, int interval, params string[] columns)
        {
            // The Windows Forms Timer rejects an interval below 1, and the error history passes 0.
            timer.Interval = Math.Max(1, interval);
            foreach (var column in columns) Table.Columns.Add(column);
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = Table, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill });
            // The panel is added after the grid so that it docks to the top before the Fill grid
            // takes the rest.
            Controls.Add(pnTop);
            if (request != null)
            {
                pnTop.Controls.Add(btStart);
                // The handler sends the pause notification first, then starts the timer, then
                // sends the first request at once instead of waiting a full interval.
                btStart.CheckedChanged += (s, e) =>
                {
                    // 모니터 중에는 주 화면의 연결 확인 (0x11) 을 멈춘다.
                    Notify(new FormEventArgs(6, 0xFFFF, 0, btStart.Checked ? 1 : 0));
                    btStart.Text = btStart.Checked ? "Stop" : "Start";
                    timer.Enabled = btStart.Checked;
                    if (btStart.Checked) Notify(request);
                };
                timer.Tick += (s, e) => Notify(request);
            }
        }

        public void StopMonitoring()
        {
            // Unchecking raises CheckedChanged, which stops the timer and sends the resume
            // notification. Stop also covers pages without a start button.
            if (btStart.Checked) btStart.Checked = false;
            timer.Stop();
        }

        protected void Notify(FormEventArgs e) => ChangeNotification?.Invoke(this, e);

        /// <summary>
        /// 받는 스레드에서 불려도 화면 스레드에서 행을 추가한다.
        /// </summary>
        protected void AddRow(params object[] values)
        {
            void Add()
            {
                Table.Rows.Add(values);
                while (Table.Rows.Count > 1000) Table.Rows.RemoveAt(0);
            }

            if (InvokeRequired) BeginInvoke((MethodInvoker)Add);
            else Add();
        }

        /// <summary>
        /// A row is the time followed by each value in order.
        /// </summary>
        protected static object[] Row(int[] values) => new object[] { DateTime.Now.ToString("HH:mm:ss") }.Concat(values.Cast<object>()).ToArray();

        /// <summary>
        /// Columns(3200, 46) gives "Time", "3200" … "3245".
        /// </summary>
        protected static string[] Columns(int first, int count) => new[] { "Time" }.Concat(Enumerable.Range(first, count).Select(x => $"{x}")).ToArray();
    }

    /// <summary>
    /// 실시간 모니터: 체결 결과 (3200 ~, 입력 레지스터) 가 바뀔 때마다 한 행.
    /// </summary>
    public class UCMonitorRealTimeBase : UCMonitorBase
    {
        private const int Address = 3200, Count = 46;
        private int[] last = new int[0];

        protected UCMonitorRealTimeBase() : base(new FormEventArgs(4, Address, Count, 0), 500, Columns(Address, Count))
        {
        }

        public void AddResult(int[] values)
        {
            // Only a full 46-value result is accepted. A repeat of the previous result is dropped,
            // so 500 ms polling adds one row per new result.
            if (values.Length != Count || values.SequenceEqual(last)) return;
            last = values;
            AddRow(Row(values));
        }
    }

    /// <summary>
    /// 공정 능력 분석: 체결 결과의 토크 (3203, 1/100) 를 모아 개수, 평균, 표준편차, Cp, Cpk (상/하한 입력) 를 보인다.
    /// </summary>
    public class UCMonitorProcessCapabilityBase : UCMonitorBase
    {
        private const int Address = 3200, Count = 46, TorqueIndex = 3;
        private readonly System.Collections.Generic.List<double> torques = new System.Collections.Generic.List<double>();
        private readonly SpinEdit seLower = new SpinEdit { Dock = DockStyle.Left, Width = 100 };
        private readonly SpinEdit seUpper = new SpinEdit { Dock = DockStyle.Left, Width = 100 };
        private readonly Label lbResult = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private int[] last = new int[0];

        protected UCMonitorProcessCapabilityBase() : base(new FormEventArgs(4, Address, Count, 0), 500, "Time", "Torque")
        {
            btStart.Dock = DockStyle.Left;
            btStart.Width = 80;
            pnTop.Controls.Add(lbResult);
            pnTop.Controls.Add(seUpper);
            pnTop.Controls.Add(new Label { Text = "USL", Dock = DockStyle.Left, Width = 40, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            pnTop.Controls.Add(seLower);
            pnTop.Controls.Add(new Label { Text = "LSL", Dock = DockStyle.Left, Width = 40, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            // Moving the start button to the end of the collection makes it dock first, at the far
            // left.
            pnTop.Controls.SetChildIndex(btStart, pnTop.Controls.Count - 1);
            seLower.EditValueChanged += (s, e) => UpdateResult();
            seUpper.EditValueChanged += (s, e) => UpdateResult();
        }

        public void AddResult(int[] values)
        {
            if (values.Length != Count || values.SequenceEqual(last)) return;
            last = values;
            // Index 3 is address 3203, in hundredths, so 1234 becomes 12.34.
            var torque = values[TorqueIndex] / 100.0;
            // The lock is needed because AddResult can run on the receive thread while
            // UpdateResult copies the list on the UI thread.
            lock (torques) torques.Add(torque);
            AddRow(DateTime.Now.ToString("HH:mm:ss"), torque);
            BeginInvoke((MethodInvoker)UpdateResult);
        }

        private void UpdateResult()
        {
            double[] data;
            lock (torques) data = torques.ToArray();
            // The sample standard deviation divides by n−1, so it needs at least two values.
            if (data.Length < 2) return;
            var mean = data.Average();
            // Example: torques 10 and 12 give mean 11 and sigma 1.414. With LSL 8 and USL 14, Cp =
            // 6/8.485 = 0.71 and Cpk = 3/4.243 = 0.71.
            var sigma = Math.Sqrt(data.Sum(x => (x - mean) * (x - mean)) / (data.Length - 1));
            double lower = (double)seLower.Value, upper = (double)seUpper.Value;
            // When all values are equal, sigma is 0, and Cp and Cpk show 0 instead of dividing by
            // zero.
            var cp = sigma > 0 ? (upper - lower) / (6 * sigma) : 0;
            var cpk = sigma > 0 ? Math.Min(upper - mean, mean - lower) / (3 * sigma) : 0;
            lbResult.Text = $"  n = {data.Length}   mean = {mean:F2}   sigma = {sigma:F3}   Cp = {cp:F2}   Cpk = {cpk:F2}";
        }
    }

    /// <summary>
    /// 그래프 모니터: 시작 중 그래프 요청 (4100 = 1) 을 5초마다 쓰고, 받은 그래프 (앞 11개 값은 머리, 나머지는 곡선) 를 그린다.
    /// </summary>
    public class UCMonitorGraphBase : UCMonitorBase
    {
        protected const int Header = 11;
        protected readonly ChartControl chart = new ChartControl { Dock = DockStyle.Fill };

        protected UCMonitorGraphBase() : base(new FormEventArgs(6, 4100, 0, 1), 5000, "Time", "Points")
        {
            Controls.Add(chart);
            // The chart shares the Fill area with the grid, and BringToFront keeps it on top.
            chart.BringToFront();
            chart.Series.Add(new Series { Name = "Graph" });
            btStart.CheckedChanged += (s, e) =>
            {
                if (btStart.Checked) chart.Series[0].Points.Clear();
            };
        }

        /// <summary>
        /// 곡선 값을 이어 그린다.
        /// </summary>
        protected void AddPoints(int[] values, int start)
        {
            void Add()
            {
                var points = chart.Series[0].Points;
                // X is the running point count, so each later batch continues the same curve.
                foreach (var value in values.Skip(start)) points.Add(new SeriesPoint(points.Count, (double)value));
                chart.Invalidate();
            }

            // The row records how many curve values arrived. It is 0 when the reply is no longer
            // than the skipped head.
            AddRow(DateTime.Now.ToString("HH:mm:ss"), Math.Max(0, values.Length - start));
            if (InvokeRequired) BeginInvoke((MethodInvoker)Add);
            else Add();
        }
    }

    /// <summary>
    /// 에러 이력: 341 ~ 348 의 에러 코드 8개.
    /// </summary>
    public class UCErrorHistoryBase : UCMonitorBase
    {
        protected UCErrorHistoryBase() : base(null, 0, "No", "Code")
        {
        }

        public bool InitDataGridview(int[] values)
        {
            // Exactly 8 codes are required. Any other length returns false and leaves the table
            // unchanged.
            if (values.Length != 8) return false;
            void Fill()
            {
                Table.Rows.Clear();
                for (var i = 0; i < values.Length; i++) Table.Rows.Add(i + 1, values[i]);
            }

            if (InvokeRequired) BeginInvoke((MethodInvoker)Fill);
            else Fill();
            return true;
        }
    }
}

namespace ParaMon.Modules.MD
{
    public class UCMonitorRealTime : UCMonitorRealTimeBase
    {
    }

    public class UCMonitorProcessCapability : UCMonitorProcessCapabilityBase
    {
    }

    public class UCMonitorGraph : UCMonitorGraphBase
    {
        /// <summary>
        /// MD graphs always skip the 11-value head.
        /// </summary>
        public void AddResult(int[] values) => AddPoints(values, Header);
    }

    public class UCErrorHistory : UCErrorHistoryBase
    {
    }
}

namespace ParaMon.Modules.AD
{
    public class UCMonitorRealTime : UCMonitorRealTimeBase
    {
    }

    public class UCMonitorProcessCapability : UCMonitorProcessCapabilityBase
    {
    }

    /// <summary>
    /// AD 그래프: 0x64 로 받은 그래프 (block 0), 또는 0xC8 블록 (번호, 다음 블록 있음 = 1).
    /// </summary>
    public class UCMonitorGraph : UCMonitorGraphBase
    {
        /// <summary>
        /// The head is skipped only when block and more are both 0. Otherwise every value is
        /// plotted.
        /// </summary>
        public void AddResult(int[] values, int block, int more) => AddPoints(values, block == 0 && more == 0 ? Header : 0);

        /// <summary>
        /// 다음 그래프 블록을 요청한다 (0xC8, 블록 번호).
        /// </summary>
        public void GetGraphData(byte block) => Notify(new FormEventArgs(0xC8, block + 1, 1, 0));
    }

    public class UCErrorHistory : UCErrorHistoryBase
    {
    }

    /// <summary>
    /// AD 멀티 시퀀스: MD 판과 같은 화면 (321 ~ 340).
    /// </summary>
    public class UCSettingMS : MD.UCSettingMS
    {
    }
}
