/*
 * Shows one preset's fastening parameters in a vertical grid, fills it from polled register
 * blocks, and sends edits and commands out through ChangedValue. UpdateXml must run first: it
 * stores the fastening XML, builds the polled Address/AddressCount blocks, adds the grid rows and
 * creates the single bound record. UpdateValue then routes each polled block either into that
 * record's item values or into the six read-only result spinners. The start/stop button toggles
 * MonitorState, which controls whether the grid can be edited and whether apply is enabled. The
 * grid and popup handlers translate grid rows to XML items by subtracting the two fixed header
 * rows.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;
using Message = ParaMon.Localization.Message.Message;

#endregion

namespace ParaMon.Modules
{
    public partial class PageAutoCustom : XtraUserControl, IModule, IMonitor
    {
        public PageAutoCustom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds exactly one record, built by UpdateXml; the preset and popup handlers index it
        /// directly, and record 0 is the one tbPreset remaps.
        /// </summary>
        private List<FasteningItems> FasteningItems { get; } = new();

        /// <summary>
        /// Start of the six-register result block; UpdateParentForm can replace the default with
        /// 3320, so it is read at poll time rather than cached.
        /// </summary>
        public ushort[] MorAddress { get; } = { 3400 };

        /// <summary>
        /// Must stay 6, because UpdateValue reads values[0] to values[5] from this block.
        /// </summary>
        public ushort[] MorCount { get; } = { 6 };

        /// <summary>
        /// Null until UpdateXml runs; every grid handler and the preset handler dereference it.
        /// </summary>
        private XmlFastening Fastening { get; set; }

        /// <summary>
        /// Kept in 1..15 by the tbPreset spin range; the grid's first row binds to this name
        /// through FieldName.
        /// </summary>
        private ushort Preset { get; set; }

        #region IModule

        /// <summary>
        /// Called with parallel address and value arrays; every write from this page passes false
        /// as the third argument.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }

        public AvailablePage.PageTypes Type => AvailablePage.PageTypes.AutoCustom;

        public bool Activate { get; set; }

        /// <summary>
        /// Only a non-empty address list helps, since the first sorted address seeds the run
        /// detection below.
        /// </summary>
        public void UpdateXml(XmlCommon xml)
        {
            Fastening = (XmlFastening)xml;

            var addressTempList = new List<int>();

            // Items with no address, or whose first address is 0, are left out of polling, but
            // they still get grid rows further down.
            foreach (XmlElement xmlItem in Fastening.Items.Where(item =>
                     {
                         return item.Address.Count > 0 && item.Address[0] != 0;
                     }))
            {
                addressTempList.AddRange(xmlItem.Address);
            }

            // Sorting lets consecutive registers merge into one block read.
            addressTempList.Sort();

            // Trace for sorted [10,11,12,20]: the run grows to 3 while next minus length equals
            // 10, then 20 breaks it and emits (10,3); the last index emits (20,1). A duplicate
            // such as [10,10] emits (10,1) twice.
            var offsetIndex = 1;
            var offsetValue = addressTempList[0];

            var readAddressList = new List<int>();
            var readAddressCountList = new List<int>();

            for (var i = 0; i < addressTempList.Count; i++)
            {
                if (i == addressTempList.Count - 1
                    || addressTempList[i + 1] - offsetIndex != offsetValue)
                {
                    readAddressList.Add(offsetValue);
                    readAddressCountList.Add(offsetIndex);

                    offsetIndex = 1;
                    offsetValue = i < addressTempList.Count - 1 ? addressTempList[i + 1] : 0;
                }
                else if (addressTempList[i + 1] - offsetIndex == offsetValue)
                {
                    offsetIndex++;
                }
            }

            // Three banks of equal size: the first third holds the base blocks, the second the
            // same blocks plus 1000 and the last plus 2000, each reusing the base count.
            Address = new ushort[readAddressList.Count * 3];
            AddressCount = new ushort[readAddressCountList.Count * 3];

            for (var i = 0; i < readAddressList.Count; i++)
            {
                Address[i] = (ushort)readAddressList[i];
                AddressCount[i] = (ushort)readAddressCountList[i];

                Address[i + readAddressList.Count] = (ushort)(readAddressList[i] + 1000);
                AddressCount[i + readAddressList.Count] = (ushort)readAddressCountList[i];

                Address[i + readAddressList.Count + readAddressList.Count] = (ushort)(readAddressList[i] + 2000);
                AddressCount[i + readAddressList.Count + readAddressList.Count] = (ushort)readAddressCountList[i];
            }

            // The Preset row and the category row below always take grid rows 0 and 1, so the
            // handlers use row index minus 2 as the index into Fastening.Items.
            gcFastening.Rows.Add(new EditorRow());
            gcFastening.Rows[^1].Properties.Caption = Caption.Preset;
            gcFastening.Rows[^1].Properties.FieldName = nameof(Preset);
            gcFastening.Rows[^1].Height = 30;
            gcFastening.Rows[^1].Appearance.FontStyleDelta = FontStyle.Bold;
            gcFastening.Rows[^1].Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            gcFastening.Rows[^1].OptionsRow.AllowMove = false;
            gcFastening.Rows[^1].OptionsRow.AllowSize = false;
            gcFastening.Rows[^1].Properties.AllowEdit = false;

            gcFastening.Rows.Add(new CategoryRow());
            gcFastening.Rows[^1].Properties.Caption = Caption.Fastening;
            gcFastening.Rows[^1].Height = 25;
            gcFastening.Rows[^1].OptionsRow.AllowMove = false;
            gcFastening.Rows[^1].OptionsRow.AllowSize = false;
            gcFastening.Rows[^1].OptionsRow.AllowFocus = false;

            // One unbound decimal row per XML item, in XML order, so row index minus 2 also
            // indexes the record's Items list.
            foreach (var element in Fastening.Items)
            {
                gcFastening.Rows.Add(new EditorRow());
                gcFastening.Rows[^1].Height = 30;
                gcFastening.Rows[^1].OptionsRow.AllowMove = false;
                gcFastening.Rows[^1].OptionsRow.AllowSize = false;
                gcFastening.Rows[^1].Properties.Caption = element.Caption;
                gcFastening.Rows[^1].Properties.UnboundType = UnboundColumnType.Decimal;
                gcFastening.Rows[^1].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }

            // Runs once, creating only record 0 for preset 1; Address[0] is each item's register
            // for that preset.
            for (var i = 0; i < 1; i++)
            {
                FasteningItems.Add(new FasteningItems());
                FasteningItems[i].Preset = i + 1;

                // Items are created only for the first NoOfPresetItem XML entries, and a "decimal"
                // sub-item sets how many decimal places the popup editor uses.
                for (var j = 0; j < Fastening.NoOfPresetItem; j++)
                {
                    FasteningItems[i].Items.Add(new Item());

                    if (Fastening.Items[j].SubItems.TryGetValue("decimal", out var decimalPlace))
                    {
                        FasteningItems[i].Items[j].DecimalPlace = Convert.ToInt32(decimalPlace);
                    }

                    FasteningItems[i].Items[j].Address = Fastening.Items[j].Address[i];
                }
            }

            gcFastening.DataSource = FasteningItems;

            gcFastening.RefreshDataSource();

            // Raised only after Address and the grid are ready.
            RequestState = true;
        }

        /// <summary>
        /// Base-bank values land in Values[0], the +1000 bank in Values[1] and the +2000 bank in
        /// Values[2]; the popup treats these as the current value, minimum and maximum.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            // A missing or short block is dropped whole.
            if (values == null || values.Length != count) return;

            // Matches only block start addresses, as built by UpdateXml.
            if (Address.Contains((ushort)addr))
            {
                for (var i = 0; i < count; i++)
                {
                    var address = addr + i;
                    // The bank comes from the thousands digit, so base registers must be below
                    // 1000: for example 1520 gives offset 1 and matches an item whose address is
                    // 520.
                    var offset = address / 1000;

                    // Items match by their current address, so after a preset change only the new
                    // preset's registers reach the record.
                    var items = FasteningItems.Select(itemList =>
                    {
                        return itemList.Items.Find(x => x.Address == address - offset * 1000);
                    }).Where(item => item != null);

                    foreach (Item item in items)
                    {
                        item.Values[offset] = values[i];
                    }
                }

                // The refresh is posted without waiting, so the polling thread is not held up by
                // the grid redraw.
                if (gcFastening.InvokeRequired)
                {
                    gcFastening.BeginInvoke((EventHandler)((_, _) => { gcFastening.RefreshDataSource(); }));
                }
            }
            else if (addr == MorAddress[0])
            {
                // Invoke would fail before the control has a window handle; once it does, it waits
                // for the UI thread to set all six spinners.
                if (!IsHandleCreated) return;
                Invoke((EventHandler)((_, _) =>
                {
                    tbAngle1.Value = values[0];
                    tbAngle2.Value = values[1];

                    tbSpeed.Value = values[2];
                    tbFreeSpeed.Value = values[3];

                    tbFreeAngle.Value = values[4];
                    tbSeatingPoint.Value = values[5];
                }));
            }
        }

        /// <summary>
        /// Switches the result block start for the Ad tool model only; other models keep the
        /// default.
        /// </summary>
        public void UpdateParentForm(FormMain form)
        {
            if (StateManager.SelectedToolType == ModelManager.ToolModelCodes.Ad)
            {
                MorAddress[0] = 3320;
            }
        }

        public bool MonitorState { get; set; }

        public bool RequestState { get; set; }

        public ushort[] Address { get; private set; }

        public ushort[] AddressCount { get; private set; }

        public DateTime RequestIntervalTime { get; set; }

        #endregion

        #region Controls

        private void PageAutoCustom_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by the edit check box and the preset spinner.
        /// </summary>
        private void PresetControl_ValueChanged(object sender, EventArgs e)
        {
            if (sender == cbEdit)
            {
                // Grid editing follows the check box only while monitoring is off; checking it
                // while monitoring turns the box red, unchecks it (re-entering here with nothing
                // to do), and shows a warning.
                if (!MonitorState)
                {
                    gcFastening.OptionsBehavior.Editable = cbEdit.Checked;
                }
                else if (cbEdit.Checked)
                {
                    cbEdit.Properties.Appearance.ForeColor = Color.Red;
                    cbEdit.Checked = false;

                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK },
                        Message.Warning,
                        Message.AutoCustomFail,
                        SystemIcons.Warning,
                        0);
                }
            }
            else if (sender == tbPreset)
            {
                // Writes the preset to register 4004, then points each item at that preset's
                // register column; presets start at 1, so the list index is Preset - 1.
                Preset = Convert.ToUInt16(tbPreset.Value);

                ChangedValue?.Invoke(new[] { (ushort)4004 }, new[] { Preset }, false);

                FasteningItems[0].Preset = Preset;

                for (var i = 0; i < Fastening.NoOfPresetItem; i++)
                {
                    FasteningItems[0].Items[i].Address = Fastening.Items[i].Address[Preset - 1];
                }
            }
        }

        /// <summary>
        /// Both the start/stop button and the apply button are wired to this handler.
        /// </summary>
        private void btAutoCustom_Click(object sender, EventArgs e)
        {
            if (sender == btAutoCustom)
            {
                MonitorState = !MonitorState;

                // XOR flips between image 0 and image 1 of the collection on each toggle.
                btAutoCustom.ImageIndex ^= 1;
                btAutoCustom.Text = MonitorState ? Caption.Stop : Caption.Start;

                cbEdit.Properties.Appearance.ForeColor = Color.Black;

                // The two joint buttons share a check group; the checked one writes 1 to 4009 or
                // 4010 on both start and stop, before 4011 gets 1 for start or 0 for stop.
                if (btSoftJoint.Checked)
                {
                    ChangedValue?.Invoke(new[] { (ushort)4009 }, new[] { (ushort)1 }, false);
                }

                if (btHardJoint.Checked)
                {
                    ChangedValue?.Invoke(new[] { (ushort)4010 }, new[] { (ushort)1 }, false);
                }

                ChangedValue?.Invoke(new[] { (ushort)4011 }, new[] { (ushort)(MonitorState ? 1 : 0) }, false);

                // Starting always clears edit mode; stopping keeps the box as it was, and the
                // grid's editability follows the box.
                cbEdit.Checked = !MonitorState && cbEdit.Checked;
                gcFastening.OptionsBehavior.Editable = cbEdit.Checked;

                btApply.Enabled = MonitorState;
            }
            else if (sender == btApply)
            {
                // Apply runs only while monitoring and only after OK is chosen in the confirmation
                // dialog.
                if (!MonitorState) return;

                var dialogResult =
                    (DialogResult)UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel },
                        Message.Warning,
                        Message.AutoCustomApply,
                        SystemIcons.Asterisk,
                        0);

                if (dialogResult != DialogResult.OK) return;

                ChangedValue?.Invoke(new[] { (ushort)4012 }, new[] { (ushort)1 }, false);

                // MonitorState is true here, so the simulated click stops monitoring and resends
                // the joint and stop commands.
                btAutoCustom.PerformClick();
            }
        }

        #endregion

        #region Control

        /// <summary>
        /// Supplies and stores the unbound cell values; rows 0 and 1 are headers and are skipped.
        /// </summary>
        private void gcFastening_CustomUnboundData(object sender, CustomDataEventArgs e)
        {
            var recordIndex = e.ListSourceRowIndex;
            var rowIndex = e.Row.Index - 2;

            if (rowIndex < 0) return;

            if (e.IsGetData)
            {
                switch (Fastening.Items[rowIndex].FormType)
                {
                    case XmlElement.XmlFormTypes.Switch:
                        // A switch value outside the sub-item list is shown as index 0; for
                        // example 5 with three sub-items displays the first entry.
                        var switchValueIndex = Convert.ToInt32(FasteningItems[recordIndex].Items[rowIndex].Value);
                        e.Value = switchValueIndex < Fastening.Items[rowIndex].SubItems.Count ? switchValueIndex : 0;
                        break;
                    case XmlElement.XmlFormTypes.Numeric:
                        e.Value = FasteningItems[recordIndex].Items[rowIndex].Value;
                        break;
                    // These form types show no value in this grid.
                    case XmlElement.XmlFormTypes.None:
                        break;
                    case XmlElement.XmlFormTypes.Select:
                        break;
                    case XmlElement.XmlFormTypes.CheckList:
                        break;
                    case XmlElement.XmlFormTypes.Text:
                        break;
                    case XmlElement.XmlFormTypes.Ipv4:
                        break;
                    case XmlElement.XmlFormTypes.Header:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            if (e.IsSetData)
            {
                // Any type of edit is stored as a double on the item's Value.
                FasteningItems[recordIndex].Items[rowIndex].Value = Convert.ToDouble(e.Value);
            }
        }

        /// <summary>
        /// Builds each row's editor on first request and caches it on the row, so later requests
        /// return early.
        /// </summary>
        private void gcFastening_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            var recordIndex = e.RecordIndex;
            var rowIndex = e.Row.Index - 2;

            if (rowIndex < 0) return;

            if (gcFastening.Rows[e.Row.Index].Properties.RowEdit != null) return;

            switch (Fastening.Items[rowIndex].FormType)
            {
                case XmlElement.XmlFormTypes.Switch:
                    // The lookup lists the item's sub-items and displays their Description member.
                    e.RepositoryItem = new ListItemLookUpEdit(Fastening.Items[rowIndex].SubItems.Values, "Description");
                    gcFastening.Rows[e.Row.Index].Properties.RowEdit = e.RepositoryItem;
                    break;
                case XmlElement.XmlFormTypes.Numeric:
                    // The popup editor gets the item's decimal places, and its two events drive
                    // the track bar below.
                    var listItemPopupContainerEdit =
                        new ListItemPopupContainerEdit(FasteningItems[recordIndex].Items[rowIndex].DecimalPlace);
                    listItemPopupContainerEdit.QueryPopUp += PopOnQueryPopUp;
                    listItemPopupContainerEdit.QueryResultValue += PopOnQueryResultValue;
                    e.RepositoryItem = listItemPopupContainerEdit;
                    gcFastening.Rows[e.Row.Index].Properties.RowEdit = e.RepositoryItem;
                    break;
                case XmlElement.XmlFormTypes.None:
                case XmlElement.XmlFormTypes.Select:
                case XmlElement.XmlFormTypes.CheckList:
                case XmlElement.XmlFormTypes.Text:
                case XmlElement.XmlFormTypes.Ipv4:
                case XmlElement.XmlFormTypes.Header:
                    // Caches whatever editor the grid offered, so these rows also keep it after
                    // the first request.
                    gcFastening.Rows[e.Row.Index].Properties.RowEdit = e.RepositoryItem;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Sends the item's Values[0] to its current address; the ushort casts keep only the low 16
        /// bits.
        /// </summary>
        private void gcFastening_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var item = FasteningItems[e.RecordIndex].Items[e.Row.Index - 2];

            ChangedValue?.Invoke(new[] { (ushort)item.Address }, new[] { (ushort)item.Values[0] }, false);
        }

        /// <summary>
        /// Checks only rows edited through the popup editor; the other editor types pass unchecked.
        /// </summary>
        private void gcFastening_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var listItemPopupContainerEdit = gcFastening.ActiveEditorViewInfo.Item;

            if (listItemPopupContainerEdit == null ||
                listItemPopupContainerEdit.GetType() != typeof(ListItemPopupContainerEdit)) return;

            var focusedRecordIndex = gcFastening.FocusedRecord;
            var focusedRowIndex = gcFastening.FocusedRow.Index - 2;

            var item = FasteningItems[focusedRecordIndex].Items[focusedRowIndex];

            // Empty, non-numeric and out-of-range entries each set their own message; only a value
            // within Min..Max returns early and leaves the edit valid.
            if (string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                e.ErrorText = $"{Message.EmptyValue}";
            }
            else if (!double.TryParse($"{e.Value}", out var value))
            {
                e.ErrorText = $"{Message.InvalidValue}";
            }
            else if (value < item.Min || value > item.Max)
            {
                e.ErrorText = $"{Message.OutOfRangeValue} ({item.Min} ~ {item.Max})";
            }
            else
            {
                return;
            }

            e.Valid = false;
        }

        /// <summary>
        /// Sets up the track bar each time the popup opens, using the focused cell's item.
        /// </summary>
        private void PopOnQueryPopUp(object sender, CancelEventArgs e)
        {
            var focusedRecordIndex = gcFastening.FocusedRecord;
            var focusedRowIndex = gcFastening.FocusedRow.Index - 2;

            if (sender is not PopupContainerEdit popupContainerEdit) return;

            PopupContainerControl popupContainerControl = popupContainerEdit.Properties.PopupControl;

            if (popupContainerControl == null) return;

            var formLimitValue = popupContainerControl.Controls.OfType<FormLimitValue>().FirstOrDefault();

            if (formLimitValue == null) return;

            var trackBarControl = formLimitValue.Controls.OfType<TrackBarControl>().ToList()[0];

            if (trackBarControl == null) return;

            popupContainerEdit.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;

            // The popup is at least 300 wide and always 55 high.
            popupContainerControl.Size = new Size(
                popupContainerEdit.Size.Width < 300 ? 300 : popupContainerEdit.Size.Width,
                55);

            // Track bar positions are raw integers; for example 2 decimal places gives an offset
            // of 100, so Values[1]=0 and Values[2]=500 are labelled 0 and 5.
            formLimitValue.Offset =
                Math.Pow(10, FasteningItems[focusedRecordIndex].Items[focusedRowIndex].DecimalPlace);

            var repositoryItemTrackBar = trackBarControl.Properties;

            repositoryItemTrackBar.Maximum = FasteningItems[focusedRecordIndex].Items[focusedRowIndex].Values[2];
            repositoryItemTrackBar.Minimum = FasteningItems[focusedRecordIndex].Items[focusedRowIndex].Values[1];

            repositoryItemTrackBar.Labels.Clear();
            repositoryItemTrackBar.Labels.Add(new TrackBarLabel(
                $"{repositoryItemTrackBar.Minimum / formLimitValue.Offset}",
                repositoryItemTrackBar.Minimum));
            repositoryItemTrackBar.Labels.Add(new TrackBarLabel(
                $"{repositoryItemTrackBar.Maximum / formLimitValue.Offset}",
                repositoryItemTrackBar.Maximum));

            // With that 0..500 range the tick and small step are 50 and the large step 250; the
            // division is integer.
            repositoryItemTrackBar.TickFrequency = (repositoryItemTrackBar.Maximum - repositoryItemTrackBar.Minimum) / 10;
            repositoryItemTrackBar.SmallChange = (repositoryItemTrackBar.Maximum - repositoryItemTrackBar.Minimum) / 10;
            repositoryItemTrackBar.LargeChange = (repositoryItemTrackBar.Maximum - repositoryItemTrackBar.Minimum) / 2;

            // Opens the popup at the current value, Values[0].
            trackBarControl.Value = FasteningItems[focusedRecordIndex].Items[focusedRowIndex].Values[0];
        }

        /// <summary>
        /// Reads the track bar when the popup closes and writes only when the position has changed.
        /// </summary>
        private void PopOnQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            var focusedRecordIndex = gcFastening.FocusedRecord;
            var focusedRowIndex = gcFastening.FocusedRow.Index - 2;

            if (sender is not PopupContainerEdit popupContainerEdit) return;

            PopupContainerControl popupContainerControl = popupContainerEdit.Properties.PopupControl;

            if (popupContainerControl == null) return;

            var formLimitValue = popupContainerControl.Controls.OfType<FormLimitValue>().FirstOrDefault();

            if (formLimitValue == null) return;

            var trackBarControl = formLimitValue.Controls.OfType<TrackBarControl>().ToList()[0];

            if (trackBarControl == null) return;

            var item = FasteningItems[focusedRecordIndex].Items[focusedRowIndex];

            if (item.Values[0] == trackBarControl.Value) return;
            // Updating Values[0] first keeps the stored record equal to the value just sent to the
            // item's current address.
            item.Values[0] = trackBarControl.Value;

            ChangedValue?.Invoke(new[] { (ushort)item.Address }, new[] { (ushort)item.Values[0] }, false);
        }

        #endregion
    }
}
