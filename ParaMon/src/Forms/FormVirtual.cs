using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HComm.Common;
using HCommPro.Info;
using ParaMon.Manager;

namespace ParaMon.Forms
{
    /// <summary>
    /// 체결 단계의 가상 프리셋: 한 프리셋의 체결/고급 파라미터 값을 단계에 담는다.
    /// VPresetInfo: 사용 여부 4 바이트, 이어서 아래 목록 순서의 값 (UInt16, little-endian).
    /// 가상 프리셋을 아직 쓰지 않은 단계는 툴의 프리셋 1 값에서 시작한다.
    /// (written for this build from its caller: PageJobManager)
    /// </summary>
    public class FormVirtual : XtraForm
    {
        private readonly DataGridView gvValues = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        private readonly List<int> addresses = new List<int>();
        private readonly HCommPro.HCommPro comm;

        public FormVirtual(HCommPro.HCommPro comm, int tool, XmlManager.XmlCommon fastening, List<XmlManager.XmlCommon> advanced, VPresetInfo info)
        {
            Text = "Virtual preset";
            Size = new System.Drawing.Size(420, 520);
            this.comm = comm;
            // Edits go to this new Info object. The caller reads the result from Info, not from
            // the object it passed in.
            Info = new VPresetInfo(info.GetValues());

            gvValues.Columns.Add("Name", "Name");
            gvValues.Columns.Add("Value", "Value");
            gvValues.Columns[0].ReadOnly = true;
            gvValues.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // 한 프리셋의 레지스터 (프리셋 1 주소), 같은 주소는 한 번
            var values = Info.GetValues();
            // Fastening items come first, then advanced, and nulls are skipped. This order fixes
            // the byte layout: the i-th distinct address is stored at offset 4 + 2*i.
            foreach (var item in new[] { fastening }.Concat(advanced).Where(x => x != null).SelectMany(x => x.Items))
            {
                // Items with no positive address are skipped. Once the next value would pass
                // VPresetInfo.Size, all further items are dropped. For example, the 10th address
                // needs bytes 22–23.
                if (item.Address.Count == 0 || item.Address[0] <= 0 || (4 + 2 * addresses.Count + 2) > VPresetInfo.Size)
                    continue;

                // A repeated address keeps its first row and byte slot. A later caption is used
                // only if the first one was empty.
                var index = addresses.IndexOf(item.Address[0]);
                if (index >= 0)
                {
                    if (string.IsNullOrEmpty($"{gvValues.Rows[index].Cells[0].Value}"))
                        gvValues.Rows[index].Cells[0].Value = item.Caption;
                    continue;
                }

                var offset = 4 + 2 * addresses.Count;
                addresses.Add(item.Address[0]);
                // An unused preset shows 0 until the read from the tool below fills the row in.
                gvValues.Rows.Add(item.Caption, Info.Use ? BitConverter.ToUInt16(values, offset) : 0);
            }

            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom };
            buttons.Controls.AddRange(new Control[] { btCancel, btOk });
            Controls.Add(gvValues);
            Controls.Add(buttons);
            AcceptButton = btOk;
            CancelButton = btCancel;

            FormClosing += FormVirtual_FormClosing;

            // Tool values are read only for a preset not yet in use, one register per address.
            if (!Info.Use && comm != null && comm.IsConnected)
            {
                comm.ReceivedModbusValues += OnReceivedModbusValues;
                foreach (var addr in addresses)
                    comm.GetParam((ushort)addr, 1, tool);
            }
        }

        /// <summary>
        /// 편집한 가상 프리셋 (확인으로 닫았을 때 사용으로 표시된다).
        /// </summary>
        public VPresetInfo Info { get; }

        /// <summary>
        /// Replies for other addresses and non-read commands are ignored. Only the first value is
        /// used.
        /// </summary>
        private void OnReceivedModbusValues(Command cmd, int addr, int[] values)
        {
            var index = addresses.IndexOf(addr);
            if (cmd != Command.Read || index < 0 || values == null || values.Length == 0 || !IsHandleCreated)
                return;

            // The grid is updated through BeginInvoke, which needs a created handle. That is why
            // replies before the handle exists are dropped.
            BeginInvoke(new Action(() => gvValues.Rows[index].Cells[1].Value = values[0]));
        }

        private void FormVirtual_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler is unsubscribed on every close, including Cancel, so replies never reach
            // a closed form.
            if (comm != null)
                comm.ReceivedModbusValues -= OnReceivedModbusValues;

            if (DialogResult != DialogResult.OK)
                return;

            var values = Info.GetValues();
            for (var i = 0; i < addresses.Count; i++)
            {
                // Text that is empty, not a number, or outside 0–65535 is stored as 0.
                ushort.TryParse($"{gvValues.Rows[i].Cells[1].Value}", out var value);
                BitConverter.GetBytes(value).CopyTo(values, 4 + 2 * i);
            }

            Info.SetValues(values);
            // Use is set only on OK, after all values are written.
            Info.Use = true;
        }
    }
}
