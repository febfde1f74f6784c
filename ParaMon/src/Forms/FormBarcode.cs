using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ParaMon.Modules;

namespace ParaMon.Forms
{
    /// <summary>
    /// 바코드 등록 창: 스캔한 바코드와 프리셋, 비교 범위를 편집한다.
    /// </summary>
    public class FormBarcode : XtraForm
    {
        /// <summary>
        /// 바코드 항목 (레지스터 5000~5038: 번호, 프리셋, 시작, 끝, 명령 3개, 바코드 문자 32개).
        /// </summary>
        public class BarcodeItem
        {
            public const int BarcodeLen = 32;

            /// <summary>
            /// 항목의 레지스터 수.
            /// </summary>
            public static ushort Count => 7 + BarcodeLen;

            public int[] Values { get; } = new int[Count];

            /// <summary>
            /// Register 0 is zero-based, so 0 shows as "Barcode 1".
            /// </summary>
            public int Index => Values[0] + 1;
            public int Preset { get => Values[1]; set => Values[1] = value; }
            public int Start { get => Values[2]; set => Values[2] = value; }
            public int End { get => Values[3]; set => Values[3] = value; }

            public string Barcode
            {
                // Zeros are dropped wherever they appear, not only at the end. Each register keeps
                // only its low byte.
                get => Encoding.ASCII.GetString(Values.Skip(7).Take(BarcodeLen).Where(c => c != 0).Select(c => (byte)c).ToArray());
                set
                {
                    // Text past 32 characters is cut off, and shorter text is zero-padded. Null
                    // clears all 32 registers. Each char is stored as its code, so 'A' becomes 65.
                    for (var i = 0; i < BarcodeLen; i++) Values[7 + i] = i < (value ?? string.Empty).Length ? value[i] : 0;
                }
            }

            public void SetValue(int offset, int value)
            {
                // Out-of-range offsets are ignored.
                if (offset >= 0 && offset < Values.Length) Values[offset] = value;
            }
        }

        private readonly TextBox tbBarcode = new TextBox { Width = 260, MaxLength = BarcodeItem.BarcodeLen };
        private readonly NumericUpDown tbPreset = new NumericUpDown { Maximum = 31 };
        private readonly NumericUpDown tbStart = new NumericUpDown { Maximum = BarcodeItem.BarcodeLen };
        private readonly NumericUpDown tbEnd = new NumericUpDown { Maximum = BarcodeItem.BarcodeLen };
        private int lastIndex; // index of the last scan shown

        public FormBarcode(BarcodeItem item)
        {
            // Copy every register so the index and the three command registers pass through
            // unchanged. Only the barcode, preset, start and end are rewritten on close.
            Array.Copy(item.Values, Barcode.Values, BarcodeItem.Count);

            Text = $"Barcode {item.Index}";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tbBarcode.Text = item.Barcode;
            // Setting Value above Maximum throws, so register values are clamped first.
            tbPreset.Value = Math.Min(item.Preset, 31);
            tbStart.Value = Math.Min(item.Start, BarcodeItem.BarcodeLen);
            tbEnd.Value = Math.Min(item.End, BarcodeItem.BarcodeLen);

            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(10) };
            table.Controls.Add(new Label { Text = "Barcode", AutoSize = true }, 0, 0);
            table.Controls.Add(tbBarcode, 1, 0);
            table.Controls.Add(new Label { Text = "Preset", AutoSize = true }, 0, 1);
            table.Controls.Add(tbPreset, 1, 1);
            table.Controls.Add(new Label { Text = "Start", AutoSize = true }, 0, 2);
            table.Controls.Add(tbStart, 1, 2);
            table.Controls.Add(new Label { Text = "End", AutoSize = true }, 0, 3);
            table.Controls.Add(tbEnd, 1, 3);
            var buttons = new FlowLayoutPanel { AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btOk, btCancel });
            table.Controls.Add(buttons, 1, 4);
            Controls.Add(table);
            AcceptButton = btOk;
            CancelButton = btCancel;

            // This runs on every close, Cancel included, so callers must check DialogResult before
            // using Barcode.
            FormClosing += (s, e) =>
            {
                Barcode.Barcode = tbBarcode.Text;
                Barcode.Preset = (int)tbPreset.Value;
                Barcode.Start = (int)tbStart.Value;
                Barcode.End = (int)tbEnd.Value;
            };
        }

        /// <summary>
        /// 편집한 바코드 항목.
        /// </summary>
        public BarcodeItem Barcode { get; } = new BarcodeItem();

        /// <summary>
        /// 스캐너로 읽은 바코드를 표시한다.
        /// </summary>
        public void UpdateBarcode(PageBarcode.RealTimeSimpleItem item)
        {
            // a real-time record with the status Barcode is a scan: shown once, then the box is the user's again
            if (item.Status != Utils.EnumManager.StatusTypes.Barcode || item.Index == lastIndex || !IsHandleCreated) return;
            // Recorded first, so repeated records with the same index leave user edits alone.
            lastIndex = item.Index;
            // BeginInvoke needs the window handle, which is why IsHandleCreated is checked above.
            BeginInvoke(new Action(() => tbBarcode.Text = item.Barcode));
        }
    }
}
