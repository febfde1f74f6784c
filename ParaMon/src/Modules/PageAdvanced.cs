/*
 * Shows a device's advanced parameters in a vertical grid, built from an XML description, with one
 * record column per preset, and keeps the grid in step with polled register values. UpdateXml must
 * run first: it builds the rows, the per-preset AdvancedItems records and the Address/AddressCount
 * read blocks, then sets RequestState. Polled registers come back through UpdateValue, which files
 * each one as a current value, minimum or maximum according to its thousands offset. Grid events
 * supply cell values and editors and validate numeric input, and edits made in the grid or the
 * trackbar popup go out through ChangedValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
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
using ParaMon.Utils;
using static ParaMon.Manager.ModelManager;
using static ParaMon.Manager.XmlManager;

namespace ParaMon.Modules
{
    /// <summary>
    /// Grid control page that also takes part in register polling through the monitor members.
    /// </summary>
    public class PageAdvanced : XtraUserControl, IModule, IMonitor
    {
        /// <summary>
        /// Designer container, released in Dispose when not null.
        /// </summary>
        private IContainer components;

        private VGridControl gcAdvanced;

        /// <summary>
        /// One record per preset, each holding one Item per XML element in the same order; this
        /// list is the grid's data source, so a record index is a preset index.
        /// </summary>
        private List<AdvancedItems> AdvancedItems { get; } = new List<AdvancedItems>();

        public PageAdvanced()
        {
            InitializeComponent();
        }

        /// <summary>
        /// XML description set by UpdateXml; every handler indexes its Items with a grid row index
        /// minus one.
        /// </summary>
        private XmlManager.XmlAdvanced Advanced { get; set; }

        /// <summary>
        /// Called with parallel address and value arrays whenever the user commits a new value.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }

        public AvailablePage.PageTypes Type => AvailablePage.PageTypes.Advanced;

        public bool Activate { get; set; }
        /// <summary>
        /// Builds the read address blocks, the grid rows and the preset records from the XML, in
        /// that order, and then flags the page as ready to be polled.
        /// </summary>
        public void UpdateXml(XmlCommon xml)
        {
            // Throws InvalidCastException if a different XmlCommon subtype is passed.
            Advanced = (XmlManager.XmlAdvanced)xml;

            var list = new List<int>();
            // Items without addresses, or whose first address is zero, add nothing to the polling
            // list.
            foreach (var item in Advanced.Items.Where(item => item.Address.Count > 0 && item.Address[0] != 0))
            {
                list.AddRange(item.Address);
            }
            // Sorting lets consecutive addresses be merged into runs. It expects at least one
            // qualifying address, since the run search begins at list[0].
            list.Sort();
            var rep = 1;
            var start = list[0];
            var addressList = new List<int>();
            var countList = new List<int>();
            // A run continues while the next address equals start + rep. Example with 10, 11, 12,
            // 20: rep grows to 3, then 20 - 3 != 10 ends the run as (10, 3), and the last element
            // closes (20, 1). A duplicate address also ends a run.
            for (var i = 0; i < list.Count; i++)
            {
                if (i == list.Count - 1 || list[i + 1] - rep != start)
                {
                    addressList.Add(start);
                    countList.Add(rep);
                    rep = 1;
                    start = i < list.Count - 1 ? list[i + 1] : 0;
                }
                else if (list[i + 1] - rep == start)
                {
                    rep++;
                }
            }
            // Each run is requested three times: at its base, at base + 1000 and at base + 2000.
            // UpdateValue maps these blocks to Values[0], Values[1] and Values[2], the current
            // value, minimum and maximum used by the popup.
            Address = new ushort[addressList.Count * 3];
            AddressCount = new ushort[countList.Count * 3];
            for (var i = 0; i < addressList.Count; i++)
            {
                Address[i] = (ushort)addressList[i];
                AddressCount[i] = (ushort)countList[i];

                Address[i + addressList.Count] = (ushort)(addressList[i]+1000);
                AddressCount[i + addressList.Count] = (ushort)countList[i];

                Address[i + addressList.Count + addressList.Count] = (ushort)(addressList[i]+2000);
                AddressCount[i + addressList.Count + addressList.Count] = (ushort)countList[i];
            }

            //Preset 명령
            gcAdvanced.Rows.Add(new EditorRow());
            // The Preset row is row 0, so every item row sits one index below its position in
            // Advanced.Items; the grid handlers subtract one and skip this row.
            gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].Properties.Caption = Caption.Preset;

            gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].Properties.FieldName = "Preset";
            gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].Height = 30;
            gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].Appearance.FontStyleDelta = FontStyle.Bold;
            gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].OptionsRow.AllowMove = false;
            gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].OptionsRow.AllowSize = false;
            gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].Properties.AllowEdit = false;

            foreach (var xmlElement in Advanced.Items)
            {
                // Header elements become non-focusable, non-editable category rows; all others
                // become editor rows.
                var isCategory = xmlElement.FormType == XmlManager.XmlElement.XmlFormTypes.Header;

                gcAdvanced.Rows.Add(isCategory ? new CategoryRow() : (BaseRow)new EditorRow());
                gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].Height = isCategory ? 25 : 30;
                gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].OptionsRow.AllowMove = false;
                gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].OptionsRow.AllowSize = false;
                gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].OptionsRow.AllowFocus = !isCategory;
                gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].Properties.AllowEdit = !isCategory;
                gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].Properties.Caption = xmlElement.Caption;
                // Rows are unbound, so their values come from gcAdvanced_CustomUnboundData rather
                // than from fields.
                gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].Properties.UnboundType = UnboundColumnType.Integer;
                gcAdvanced.Rows[gcAdvanced.Rows.Count - 1].AppearanceCell.TextOptions.HAlignment =
                    isCategory ? HorzAlignment.Near : HorzAlignment.Center;
            }

            // Each element's Address list holds one address per preset, so Address[i] is the
            // register for preset i + 1 and the list must be at least NoOfPreset long when it is
            // not empty.
            for (var i = 0; i < Advanced.NoOfPreset; i++)
            {
                AdvancedItems.Add(new AdvancedItems());
                AdvancedItems[i].Preset = i + 1;

                for (var j = 0; j < Advanced.Items.Count; j++)
                {
                    AdvancedItems[i].Items.Add(new Item());

                    // An optional "decimal" sub item gives the number of decimal places used to
                    // scale the raw integer in the popup.
                    if (Advanced.Items[j].SubItems.TryGetValue("decimal", out var value))
                    {
                        AdvancedItems[i].Items[j].DecimalPlace = Convert.ToInt32(value);
                    }

                    if (Advanced.Items[j].Address.Count > 0)
                    {
                        AdvancedItems[i].Items[j].Address = Advanced.Items[j].Address[i];
                    }
                }
            }

            gcAdvanced.DataSource = AdvancedItems;

            gcAdvanced.RefreshDataSource();

            // Tells the poller that Address and AddressCount are now filled.
            RequestState = true;
        }

        /// <summary>
        /// Stores a block of polled registers. It ignores the call when values is null or its
        /// length differs from count.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            if (values == null || values.Length != count)
                return;

            for (var i = 0; i < count; i++)
            {
                var address = addr + i;
                // The thousands digit picks the slot. Example: address 1005 gives offset 1 and
                // base address 5, so each preset item at address 5 gets its Values[1] set. Base
                // addresses are assumed to be below 1000.
                var offset = address / 1000;

                foreach (var item in (from itemList in AdvancedItems let item = itemList.Items.Find(x => x.Address ==
                                      address - offset * 1000) where item != null select item))
                {
                    item.Values[offset] = values[i];
                }
            }

            // The refresh is posted to the UI thread only when this runs off that thread.
            if (gcAdvanced.InvokeRequired)
            {
                gcAdvanced.BeginInvoke(new EventHandler((c, e) =>
                {
                    gcAdvanced.RefreshDataSource();

                }));
            }
        }

        /// <summary>
        /// Narrows each preset column to 250 pixels for the Ad tool model; other models keep the
        /// default width.
        /// </summary>
        public void UpdateParentForm(FormMain form)
        {
            if (StateManager.SelectedToolType == ToolModelCodes.Ad)
                gcAdvanced.RecordWidth = 250;
        }

        public bool MonitorState { get; set; }

        public bool RequestState { get; set; }

        /// <summary>
        /// No additional read blocks are requested for this page.
        /// </summary>
        public ushort[] MorAddress => null;

        public ushort[] MorCount => null;

        public ushort[] Address { get; private set; }

        public ushort[] AddressCount { get; private set; }

        public DateTime RequestIntervalTime { get; set; }

        /// <summary>
        /// Supplies and stores the values of the unbound rows. The row index picks the XML element
        /// and the list source row picks the preset record.
        /// </summary>
        private void gcAdvanced_CustomUnboundData(object sender, CustomDataEventArgs e)
        {
            var recordIndex = e.ListSourceRowIndex;
            var index = e.Row.Index - 1;

            if (index < 0)
                return;

            // Only Switch, Numeric and CheckList rows supply a value; the other form types leave
            // e.Value unset.
            if (e.IsGetData)
            {
                switch (Advanced.Items[index].FormType)
                {
                    case XmlManager.XmlElement.XmlFormTypes.None:
                        break;
                    case XmlManager.XmlElement.XmlFormTypes.Select:
                        break;
                    case XmlManager.XmlElement.XmlFormTypes.Text:
                        break;
                    case XmlManager.XmlElement.XmlFormTypes.Ipv4:
                        break;
                    case XmlManager.XmlElement.XmlFormTypes.Header:
                        break;
                    case XmlManager.XmlElement.XmlFormTypes.Dummy:
                        break;
                    case XmlManager.XmlElement.XmlFormTypes.Switch:
                        var value_sw = Convert.ToInt32(AdvancedItems[recordIndex].Items[index].Value);
                        // A switch index outside the sub item list shows as 0. For example, value
                        // 5 with 3 sub items displays entry 0.
                        e.Value = value_sw < Advanced.Items[index].SubItems.Count ? value_sw : 0;
                        break;
                    case XmlManager.XmlElement.XmlFormTypes.Numeric:
                        e.Value = AdvancedItems[recordIndex].Items[index].Value;
                        break;
                    case XmlManager.XmlElement.XmlFormTypes.CheckList:
                        e.Value = (EnumManager.EventTypes)(int)AdvancedItems[recordIndex].Items[index].Value;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            if (e.IsSetData)
            {
                // Edited values are stored as double whatever the row's form type.
                AdvancedItems[recordIndex].Items[index].Value = Convert.ToDouble(e.Value);
            }
        }

        /// <summary>
        /// Creates the editor for a row the first time any of its cells asks for one and caches it
        /// in the row's RowEdit. Later calls for other presets reuse that editor, including the
        /// decimal places of the first record that asked.
        /// </summary>
        private void gcAdvanced_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            var recordIndex = e.RecordIndex;
            var index = e.Row.Index - 1;

            if (index < 0)
                return;

            if (gcAdvanced.Rows[e.Row.Index].Properties.RowEdit != null)
                return;

            switch (Advanced.Items[index].FormType)
            {
                case XmlManager.XmlElement.XmlFormTypes.Switch:
                    e.RepositoryItem = new ListItemLookUpEdit(Advanced.Items[index].SubItems.Values, "Description");
                    // Every branch ends in the shared None case, which caches the chosen
                    // repository item on the row.
                    goto case XmlManager.XmlElement.XmlFormTypes.None;
                case XmlManager.XmlElement.XmlFormTypes.Numeric:
                    var f = new ListItemPopupContainerEdit(AdvancedItems[recordIndex].Items[index].DecimalPlace);
                    // The popup handlers read the focused record and row, so one cached editor
                    // serves every preset column.
                    f.QueryPopUp += PopOnQueryPopUp;
                    f.QueryResultValue += PopOnQueryResultValue;
                    e.RepositoryItem = f;
                    goto case XmlManager.XmlElement.XmlFormTypes.None;
                case XmlManager.XmlElement.XmlFormTypes.CheckList:
                    var p = new RepositoryItemCheckedComboBoxEdit();
                    // Lists the PresetTypesWithOutMs flags as check items, with a fixed item
                    // height of 25.
                    p.SetFlags(typeof(EnumManager.PresetTypesWithOutMs));
                    p.MeasureListBoxItem += (o, args) => { args.ItemHeight = 25; };
                    p.ShowButtons = false;
                    e.RepositoryItem = p;
                    goto case XmlManager.XmlElement.XmlFormTypes.None;
                default:
                    throw new ArgumentOutOfRangeException();

                case XmlManager.XmlElement.XmlFormTypes.None:
                case XmlManager.XmlElement.XmlFormTypes.Select:
                case XmlManager.XmlElement.XmlFormTypes.Text:
                case XmlManager.XmlElement.XmlFormTypes.Ipv4:
                case XmlManager.XmlElement.XmlFormTypes.Header:
                case XmlManager.XmlElement.XmlFormTypes.Dummy:
                    gcAdvanced.Rows[e.Row.Index].Properties.RowEdit = e.RepositoryItem;
                    break; 
            }
        }
        /// <summary>
        /// Sends the item's address with Values[0] truncated to ushort after any grid cell edit.
        /// </summary>
        private void gcAdvanced_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Item item = AdvancedItems[e.RecordIndex].Items[e.Row.Index - 1];

            ChangedValue?.Invoke(
                addr: new[] { (ushort)item.Address },
                value: new[] { (ushort)item.Values[0] },
                slow: false);
        }

        /// <summary>
        /// Validates only the numeric popup editor, matched by its exact type; every other editor
        /// passes unchecked.
        /// </summary>
        private void gcAdvanced_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var repository = gcAdvanced.ActiveEditorViewInfo.Item;

            if (repository == null ||
                repository.GetType() != typeof(ListItemPopupContainerEdit))
                return;

            var recordIndex = gcAdvanced.FocusedRecord;
            var index = gcAdvanced.FocusedRow.Index - 1;

            Item item = AdvancedItems[recordIndex].Items[index];

            // Checks run in order: empty, then not a number, then outside Min to Max. For example,
            // with Min 0 and Max 100, an entry of 150 shows the range message "(0 ~ 100)".
            if (string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                e.ErrorText = Message.EmptyValue;
            }
            else if (!double.TryParse($"{e.Value}", out double value))
            {
                e.ErrorText = Message.InvalidValue;
            }
            else if (value < item.Min || value > item.Max)
            {
                e.ErrorText = $"{Message.OutOfRangeValue} ({item.Min} ~ {item.Max})";
            }
            else
                return;

            // Reached only when one of the checks above set an error text.
            e.Valid = false;
        }

        /// <summary>
        /// Before the numeric popup opens, sets up its trackbar from the focused item's polled
        /// minimum, maximum and current value.
        /// </summary>
        private void PopOnQueryPopUp(object sender, CancelEventArgs e)
        {
            var recordIndex = gcAdvanced.FocusedRecord;
            var index = gcAdvanced.FocusedRow.Index - 1;

            if (!(sender is PopupContainerEdit edit))
                return;

            var tpc = edit.Properties.PopupControl;

            FormLimitValue lc;
            if (tpc != null &&
                (lc = tpc.Controls.OfType<FormLimitValue>().FirstOrDefault()) != null)
            {
                if (lc.Controls.OfType<TrackBarControl>().ToList()[0] is TrackBarControl tb)
                {
                    edit.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;
                    // The popup is at least 300 pixels wide and 55 high.
                    tpc.Size = new Size(edit.Size.Width < 300 ? 300 : edit.Size.Width, 55);

                    // Raw register values are integers scaled by 10^DecimalPlace. Example: 1
                    // decimal place gives an offset of 10, so a range of 0 to 500 is labelled "0"
                    // and "50".
                    lc.Offset = Math.Pow(10, AdvancedItems[recordIndex].Items[index].DecimalPlace);

                    var tr = tb.Properties;
                    tr.Maximum = AdvancedItems[recordIndex].Items[index].Values[2];
                    tr.Minimum = AdvancedItems[recordIndex].Items[index].Values[1];
                    tr.Labels.Clear();
                    tr.Labels.Add(new TrackBarLabel($"{tr.Minimum / lc.Offset}", tr.Minimum));
                    tr.Labels.Add(new TrackBarLabel($"{tr.Maximum / lc.Offset}", tr.Maximum));
                    // Ticks and small steps are a tenth of the range and large steps are half of
                    // it; with 0 to 500 they are 50, 50 and 250.
                    tr.TickFrequency = (tr.Maximum - tr.Minimum) / 10;
                    tr.SmallChange = (tr.Maximum - tr.Minimum) / 10;
                    tr.LargeChange = (tr.Maximum - tr.Minimum) / 2;
                    tb.Value = AdvancedItems[recordIndex].Items[index].Values[0];
                }
            }
        }

        /// <summary>
        /// When the popup closes, takes the trackbar position as the item's new raw value and sends
        /// it only if it differs from the stored Values[0].
        /// </summary>
        private void PopOnQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            var recordIndex = gcAdvanced.FocusedRecord;
            var index = gcAdvanced.FocusedRow.Index - 1;

            if (!(sender is PopupContainerEdit edit))
                return;

            var tpc = edit.Properties.PopupControl;

            FormLimitValue lc;
            if (tpc != null &&
                (lc = tpc.Controls.OfType<FormLimitValue>().FirstOrDefault()) != null)
            {
                if (lc.Controls.OfType<TrackBarControl>().ToList()[0] is TrackBarControl tb)
                {
                    Item item = AdvancedItems[recordIndex].Items[index];

                    if (item.Values[0] == tb.Value)
                        return;

                    item.Values[0] = tb.Value;

                    ChangedValue?.Invoke(
                        addr: new[] { (ushort)item.Address },
                        value: new[] { (ushort)item.Values[0] },
                        slow: false);
                }
            }
        }

        /// <summary>
        /// Releases the designer components before the base control's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the grid and wires its four events; the popup events are attached per editor in
        /// gcAdvanced_CustomRecordCellEdit.
        /// </summary>
        private void InitializeComponent()
        {
            gcAdvanced = new VGridControl();
            ((ISupportInitialize)gcAdvanced).BeginInit();
            SuspendLayout();
            // 
            // gcAdvanced
            // 
            gcAdvanced.Cursor = System.Windows.Forms.Cursors.Default;
            gcAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            gcAdvanced.Location = new Point(0, 0);
            gcAdvanced.Name = "gcAdvanced";
            gcAdvanced.OptionsFilter.AllowFilter = false;
            gcAdvanced.OptionsMenu.EnableContextMenu = false;
            gcAdvanced.RowHeaderWidth = 300;
            gcAdvanced.Size = new Size(800, 448);
            gcAdvanced.TabIndex = 7;
            gcAdvanced.CustomUnboundData += gcAdvanced_CustomUnboundData;
            gcAdvanced.CustomRecordCellEdit += gcAdvanced_CustomRecordCellEdit;
            gcAdvanced.CellValueChanged += gcAdvanced_CellValueChanged;
            gcAdvanced.ValidatingEditor += gcAdvanced_ValidatingEditor;
            // 
            // PageAdvanced
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gcAdvanced);
            Name = "PageAdvanced";
            Size = new Size(800, 448);
            ((ISupportInitialize)gcAdvanced).EndInit();
            ResumeLayout(false);
        }
    }
}
