/*
 * Shows a grid of barcode entries, fills it from parameter value items, and lets the user edit or
 * clear entries, sending each change out through ChangedValue as parallel address and value
 * arrays. UpdateBarcode builds the BarcodeItem rows the grid binds to. Editing opens FormBarcode
 * modally and stores it in Barcode, so that UpdateValue can pass live readings, parsed by
 * RealTimeSimpleItem, to the open dialog. MonitorState is true only while that dialog is showing.
 * PageBarcode_Load must run before rows are loaded, because it empties the list and sets the
 * monitored word count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ParaMon.Forms;
using static ParaMon.Forms.FormBarcode;

namespace ParaMon.Modules {
    public partial class PageBarcode : DevExpress.XtraEditors.XtraUserControl, IModule, IMonitor {
        public PageBarcode() {
            InitializeComponent();
        }
        public static int BarcodeCount => 30;
        List<BarcodeItem> BarcodeItems { get; } = new List<BarcodeItem>();
        FormBarcode Barcode { get; set; }
        public bool AdvPlusMode { get; set; }
        public bool Updating { get; set; }
        public ChangedValueDelegate ChangedValue { get; set; }
        public Manager.PageManager.AvailablePage.PageTypes Type => Manager.PageManager.AvailablePage.PageTypes.Barcode;
        public bool Activate { get; set; }
        public ushort[] MorAddress { get; } = { 0x0C80 };
        /// <summary>
        /// A one-element array, so PageBarcode_Load can change its only entry in place: 46 words,
        /// or 50 in AdvPlusMode.
        /// </summary>
        public ushort[] MorCount { get; } = { RealTimeSimpleItem.Count };
        public void UpdateXml(Manager.XmlManager.XmlCommon xml) { }
        /// <summary>
        /// Drops a block whose length differs from count and a reading whose first word is 0.
        /// Barcode is non-null only while the edit dialog is open, so readings are forwarded only
        /// then.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values) {
            if (values == null || values.Length != count) return;

            var valueItem = new RealTimeSimpleItem(values, AdvPlusMode);
            if (valueItem.Index == 0) return;
            Barcode?.UpdateBarcode(valueItem);
        }
        public void UpdateParentForm(FormMain form) { }

        #region IMonitor
        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }
        public ushort[] Address => null;
        public ushort[] AddressCount => null;
        public DateTime RequestIntervalTime { get; set; }

        /// <summary>
        /// Each item at address 5000 starts a new row, and every item sets the offset Address -
        /// 5000 in the newest row. For addresses 5000, 5001, 5000, 5002 this gives two rows with
        /// offsets 0, 1 and 0, 2. The first item must be at 5000, or Last() has no row to return.
        /// Rows accumulate until PageBarcode_Load clears the list.
        /// </summary>
        public void UpdateBarcode(IEnumerable<Manager.ParamManager.Item.ValueItem> items) {
            foreach (var item in items) {
                if (item.Address == 5000) BarcodeItems.Add(new BarcodeItem());
                BarcodeItems.Last().SetValue(item.Address - 5000, item.Value);
            }
            gcBarcode.DataSource = BarcodeItems;
            gcBarcode.RefreshDataSource();
        }

        /// <summary>
        /// Passing false disables every control and shows the loading panel; passing true reverses
        /// both.
        /// </summary>
        public void UpdateState(bool state) {
            btClear.Enabled = state;
            btClearAll.Enabled = state;
            btEdit.Enabled = state;
            pgLoading.Visible = !state;
            gcBarcode.Enabled = state;
        }
        #endregion

        private void PageBarcode_Load(object sender, EventArgs e) {
            if (AdvPlusMode) MorCount[0] = (ushort)(RealTimeSimpleItem.Count + 4);
            BarcodeItems.Clear();
        }
        /// <summary>
        /// One handler serves all three buttons and chooses its action by comparing sender.
        /// </summary>
        private void btBarcodeAction_Click(object sender, EventArgs e) {
            if (sender == btEdit) {
                if (Updating) return;
                // Only the first BarcodeCount rows, 30, can be edited.
                if (gvBarcode.FocusedRowHandle < 0 || gvBarcode.FocusedRowHandle >= BarcodeCount) return;
                var items = gvBarcode.GetFocusedRow() as BarcodeItem;
                if (items == null) return;

                using (var form = new FormBarcode(items)) {
                    Barcode = form;

                    // Sends the zero-based row number (Index - 1) to 0x1388 and 1 to 0x138C before
                    // the dialog opens. After the dialog closes, 0x138C is set back to 0 whatever
                    // the result.
                    ChangedValue?.Invoke(new ushort[] { 0x1388, 0x138C }, new ushort[] { (ushort)(items.Index - 1), 1 }, false);
                    MonitorState = true;
                    if (form.ShowDialog() == DialogResult.OK) {
                        Updating = true;
                        items.Barcode = form.Barcode.Barcode;
                        items.Preset = form.Barcode.Preset;
                        items.Start = form.Barcode.Start;
                        items.End = form.Barcode.End;
                        ChangedValue?.Invoke(new ushort[] { 0x1389, 0x138A, 0x138B }, new ushort[] { (ushort)items.Preset, (ushort)items.Start, (ushort)items.End }, false);

                        // Sends the 32 barcode words, taken from items.Values starting at index 7,
                        // to 0x138F through 0x13AE.
                        var addr = new ushort[32]; var value = new ushort[32];
                        for (int i = 0; i < 32; i++) {
                            addr[i] = (ushort)(0x138F + i); value[i] = (ushort)items.Values[7 + i];
                        }
                        ChangedValue?.Invoke(addr, value, false);
                        // Comes after all field writes and is passed true, as is the closing write
                        // to 0x138C; the other writes are passed false.
                        ChangedValue?.Invoke(new ushort[] { 0x138E }, new ushort[] { 1 }, true);
                        gcBarcode.DataSource = BarcodeItems;
                        gcBarcode.RefreshDataSource();
                    }
                    MonitorState = false;
                    ChangedValue?.Invoke(new ushort[] { 0x138C }, new ushort[1], true);

                    // Cleared so that UpdateValue stops forwarding readings to the disposed
                    // dialog.
                    Barcode = null;
                }
            }
            else if (sender == btClear) {
                if (gvBarcode.FocusedRowHandle < 0 || gvBarcode.FocusedRowHandle >= BarcodeCount) return;
                if (!(gvBarcode.GetFocusedRow() is BarcodeItem items)) return;
                if (Utils.UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, Localization.Message.Message.Clear, Localization.Message.Message.DeleteItem, SystemIcons.Asterisk) != DialogResult.OK) return;

                // Sends the row number to 0x1388 and 1 to 0x138D, then blanks only the focused row
                // locally.
                ChangedValue?.Invoke(new ushort[] { 0x1388, 0x138D }, new ushort[] { (ushort)(items.Index - 1), 1 }, false);
                items.Barcode = string.Empty;
                items.Preset = 0;
                items.Start = 0;
                items.End = 0;
                gcBarcode.RefreshDataSource();
            }
            else if (sender == btClearAll) {
                if (Utils.UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, Localization.Message.Message.Clear, Localization.Message.Message.DeleteAll, SystemIcons.Asterisk) != DialogResult.OK) return;

                // Sends 2 to 0x138D, then blanks rows 0 through 29, so BarcodeItems must hold at
                // least 30 rows.
                ChangedValue?.Invoke(new ushort[] { 0x138D }, new ushort[] { 2 }, false);
                for (int i = 0; i < BarcodeCount; i++) {
                    BarcodeItems[i].Barcode = string.Empty;
                    BarcodeItems[i].Preset = 0;
                    BarcodeItems[i].Start = 0;
                    BarcodeItems[i].End = 0;
                    gcBarcode.RefreshDataSource();
                }
            }
        }

        private void gcBarcode_DoubleClick(object sender, EventArgs e) {
            // Double-clicking a row runs the same path as the Edit button.
            btEdit.PerformClick();
        }

        public class RealTimeSimpleItem {
            public const int BarcodeLen = 32;
            public const int AdvancedPlusLen = 4;

            List<int> Values { get; } = new List<int>();
            /// <summary>
            /// Pads the values with zeros up to the word count. In plus mode, 10 input values get
            /// 40 zeros appended to reach 50. Longer input is kept unchanged.
            /// </summary>
            public RealTimeSimpleItem(IEnumerable<int> values, bool plus = false) {
                PlusMode = plus;
                int len = Count + (plus ? 4 : 0);
                
                Values.AddRange(values);
                if (Values.Count < len) Values.AddRange(new int[len - Values.Count]);
            }
            bool PlusMode { get; }
            public static ushort Count => (46);
            public int Index {
                get => Values[0];
                private set => Values[0] = value + 1;
            }
            public Utils.EnumManager.StatusTypes Status {
                // Status is stored one below the enum value, so a raw 0 reads as enum value 1.
                get => (Utils.EnumManager.StatusTypes)Values[12 + 0] + 1;
                private set => Values[12 + 0] = (int)value - 1;
            }
            public string Barcode {
                // Reads the 32 words from index 14, or from 18 in plus mode, drops the zero words,
                // and decodes the low byte of each remaining word as ASCII.
                get => Encoding.ASCII.GetString(Values.Skip(14 + (PlusMode ? AdvancedPlusLen : 0)).Take(BarcodeLen).Where(c => c != 0).Select(c => (byte)c).ToArray());
                private set {
                    int plus = PlusMode ? AdvancedPlusLen : 0;
                    for (int i = 0; i < BarcodeLen; i++) Values[14 + plus + i] = 0;
                    // Zeroes the whole field before writing, so a shorter string leaves no old
                    // characters behind. The value must be at most 32 characters to stay inside
                    // the field.
                    for (int i = 0; i < value.Length; i++) Values[14 + plus + i] = value[i];
                }
            }

            public IEnumerable<int> GetValues() {
                return Values;
            }
        }
    }
}
