/*
 * A vertical grid page that shows fastening presets as records, one column per preset, and one row
 * for each configured item, and keeps their values in step with a device address map. UpdateXml
 * must run first: it reads the fastening XML, builds grouped read ranges in Address and
 * AddressCount, adds the grid rows and fills FasteningItems. The handlers below index
 * FasteningItems by record and by row index minus two. UpdateValue writes polled values into those
 * items by address, while the grid events read and store cell values, build editors, validate
 * input and tint the preset row. Edits made in a cell or in the trackbar popup are reported
 * through ChangedValue as one address and one value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.ComponentModel;
using static ParaMon.Manager.PageManager.AvailablePage;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using ParaMon.Forms;
using System.Linq;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Collections.Generic;
using static ParaMon.Manager.XmlManager;

namespace ParaMon.Modules
{
    public class PageFastening : XtraUserControl, IModule, IMonitor
    {
        private IContainer components;
        private VGridControl gcFastening;

        public PageFastening()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One record per preset and the grid's data source; every handler indexes it by the grid
        /// record index.
        /// </summary>
        private List<FasteningItems> FasteningItems { get; } = new List<FasteningItems>();

        private Manager.XmlManager.XmlFastening Fastening { get; set; }
        /// <summary>
        /// Receives the addresses and values to write; every call in this class passes one address,
        /// one value and false.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }
        public PageTypes Type => PageTypes.Fastening;
        public bool Activate { get; set; }

        /// <summary>
        /// Must run after construction and before UpdateValue or any grid event, since those read
        /// Fastening and FasteningItems; rows and records are only added here, never cleared.
        /// </summary>
        public void UpdateXml(XmlCommon xml)
        {
            Fastening = (XmlFastening) xml;

            var addresses = new List<int>();
            var addressGroupStart = new List<int>();
            var addressGroupCount = new List<int>();

            // Only items with at least one address and a nonzero first address feed the read
            // ranges; every item still gets a grid row further down.
            foreach (var item in Fastening.Items.Where(item => item.Address.Count > 0 && item.Address[0] != 0))
            {
                addresses.AddRange(item.Address);
            }

            // Sorting puts consecutive addresses next to each other, so that each run can be found
            // in one pass.
            addresses.Sort();

            var count = 0; // number of consecutive addresses

            var address = addresses[0]; // start address
            // Example: sorted addresses 10, 11, 12, 20 give the groups (10, 3) and (20, 1). A
            // repeated address differs by zero, so it closes the current run and then forms its
            // own group of one.
            for (var i = 0; i < addresses.Count; i++)
            {
                count++;

                // the next address follows: the group goes on (the last item closes it)
                if (i + 1 < addresses.Count && addresses[i+1] - addresses[i] == 1)
                {
                    continue;
                }
                

                addressGroupStart.Add(address);
                addressGroupCount.Add(count);

                // The next group starts at the following address; on the last pass the value is
                // kept but not used again.
                address = i + 1 < addresses.Count ? addresses[i + 1] : address;
                count = 0;
            }

            // Each group is requested three times: as is, shifted by 1000 and shifted by 2000.
            // With the groups above, Address is 10, 20, 1010, 1020, 2010, 2020 and AddressCount is
            // 3, 1, 3, 1, 3, 1. UpdateValue maps the shifted blocks to Values[1] and Values[2].
            Address = new ushort[addressGroupStart.Count * 3];
            AddressCount = new ushort[addressGroupCount.Count * 3];

            for (var i = 0; i < addressGroupStart.Count; i++)
            {
                Address[i] = (ushort)addressGroupStart[i];
                AddressCount[i] = (ushort)addressGroupCount[i];

                Address[i + addressGroupStart.Count] = (ushort)(addressGroupStart[i] + 1000);
                AddressCount[i + addressGroupStart.Count] = (ushort)addressGroupCount[i];

                Address[i + addressGroupStart.Count + addressGroupStart.Count] = (ushort)(addressGroupStart[i] + 2000);
                AddressCount[i + addressGroupStart.Count + addressGroupStart.Count] = (ushort)addressGroupCount[i];
            }

            // Row 0 holds the preset number, bound to the Preset property and read-only. The
            // handlers rely on this row and the category row at index 1 coming before all item
            // rows.
            gcFastening.Rows.Add(new EditorRow());
            gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.Caption = Localization.Caption.Caption.Preset;
            gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.FieldName = "Preset";
            gcFastening.Rows[gcFastening.Rows.Count - 1].Height = 30;
            gcFastening.Rows[gcFastening.Rows.Count - 1].Appearance.FontStyleDelta = FontStyle.Bold;
            gcFastening.Rows[gcFastening.Rows.Count - 1].Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowMove = false;
            gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowSize = false;
            gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.AllowEdit = false;

            gcFastening.Rows.Add(new CategoryRow());
            gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.Caption = Localization.Caption.Caption.Fastening;
            gcFastening.Rows[gcFastening.Rows.Count - 1].Height = 25;
            gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowMove = false;
            gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowSize = false;
            gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowFocus = false;

            // Item rows start at index 2 in Fastening.Items order, so row index minus 2 is the
            // item index used below. They are unbound decimal rows filled through
            // CustomUnboundData.
            foreach (var item in Fastening.Items)
            {
                gcFastening.Rows.Add(new EditorRow());
                gcFastening.Rows[gcFastening.Rows.Count - 1].Height = 30;
                gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowMove = false;
                gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowSize = false;
                gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.Caption = item.Caption;
                gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.UnboundType = UnboundColumnType.Decimal;
                gcFastening.Rows[gcFastening.Rows.Count - 1].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // Preset numbers start at 1. Item j of preset i takes entry i of that item's address
            // list, so each list needs at least NoOfPreset entries. DecimalPlace depends only on
            // j, so it is the same in every preset.
            for (var i = 0; i < Fastening.NoOfPreset; i++)
            {
                FasteningItems.Add(new FasteningItems());
                FasteningItems[i].Preset = i + 1;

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


            RequestState = true;
        }

        /// <summary>
        /// Values arrive as one block starting at addr. A null array, or a length other than count,
        /// drops the whole block.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            if (values == null || values.Length != count)
                return;

            for (var i = 0; i < count; i++)
            {
                var address = addr + i;
                // The block offset picks the Values slot. For 1011 the offset is 1 and the base is
                // 11, so every item with address 11 gets Values[1].
                var offset = address / 1000;

                var itemList = FasteningItems.Select(x => x.Items.Find(p => p.Address == address - (offset * 1000))).Where(item => item != null);

                foreach (var item in itemList)
                    item.Values[offset] = values[i];
            }

            // The refresh is posted to the UI thread only when the call comes from another thread;
            // a call on the UI thread changes values without a refresh here.
            if (gcFastening.InvokeRequired)
                gcFastening.BeginInvoke(new EventHandler(delegate
                {
                    gcFastening.RefreshDataSource();

                }));
        }

        public void UpdateParentForm(FormMain form)
        {

        }

        public bool MonitorState { get; set; }

        public bool RequestState { get; set; }
        public ushort[] MorAddress => null;
        public ushort[] MorCount => null;

        public ushort[] Address { get; private set; }

        public ushort[] AddressCount { get; private set; }

        public DateTime RequestIntervalTime { get; set; }

        /// <summary>
        /// ListSourceRowIndex is the preset record and row index minus 2 is the item; the two
        /// header rows return early.
        /// </summary>
        private void gcFastening_CustomUnboundData(object sender, CustomDataEventArgs e)
        {
            var index = e.ListSourceRowIndex;
            var rowIndex = e.Row.Index - 2;

            if (rowIndex < 0)
                return;

            if (e.IsGetData)
            {
                switch (Fastening.Items[rowIndex].FormType)
                {
                    case XmlElement.XmlFormTypes.None:
                        break;
                    case XmlElement.XmlFormTypes.Select:
                        break;
                    case XmlElement.XmlFormTypes.CheckList:
                        break;
                    case XmlElement.XmlFormTypes.Text:
                        break;
                    case XmlElement.XmlFormTypes.Header:
                        break;
                    case XmlElement.XmlFormTypes.Switch:
                        // The switch value is used as an index into the sub-items: with three
                        // sub-items, 2 is shown as is and 5 falls back to 0.
                        var value = Convert.ToInt32(FasteningItems[index].Items[rowIndex].Value);
                        e.Value = value < Fastening.Items[rowIndex].SubItems.Count ? value : 0;
                        break;
                    case XmlElement.XmlFormTypes.Numeric:
                        e.Value = FasteningItems[index].Items[rowIndex].Value;
                        break;
                    // Dummy and every type not named above, Ipv4 included, throw here.
                    case XmlElement.XmlFormTypes.Dummy:
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Edits are stored in Value as a double; sending them on happens in CellValueChanged.
            if (e.IsSetData)
            {
               FasteningItems[index].Items[rowIndex].Value = Convert.ToDouble(e.Value);
            }
        }

        /// <summary>
        /// The editor is built once per row and stored in RowEdit, so every record reuses it and
        /// later calls stop at the RowEdit check. Sharing the numeric editor works because
        /// DecimalPlace is equal for an item across presets.
        /// </summary>
        private void gcFastening_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            var index = e.RecordIndex;
            var rowIndex = e.Row.Index - 2;
            if (rowIndex < 0)
                return;

            if (gcFastening.Rows[e.Row.Index].Properties.RowEdit != null)
                return;

            switch (Fastening.Items[rowIndex].FormType)
            {
                case XmlElement.XmlFormTypes.None:
                    break;
                case XmlElement.XmlFormTypes.Select:
                    break;
                case XmlElement.XmlFormTypes.CheckList:
                    break;
                case XmlElement.XmlFormTypes.Text:
                    break;
                case XmlElement.XmlFormTypes.Switch:
                    // The lookup lists the item's sub-items by their Description.
                    e.RepositoryItem = new ListItemLookUpEdit(Fastening.Items[rowIndex].SubItems.Values, "Description");
                    break;
                case XmlElement.XmlFormTypes.Header:
                    break;
                case XmlElement.XmlFormTypes.Numeric:
                    var numericEdit = new ListItemPopupContainerEdit(FasteningItems[index].Items[rowIndex].DecimalPlace);
                    // These handlers set up the trackbar before the popup opens and read its
                    // position when it closes.
                    numericEdit.QueryPopUp += PopOnQueryPopUp;
                    numericEdit.QueryResultValue += PopOnQueryResultValue;

                    e.RepositoryItem = numericEdit;
                    break;
                case XmlElement.XmlFormTypes.Ipv4:
                    break;
                case XmlElement.XmlFormTypes.Dummy:
                default:
                    throw new ArgumentOutOfRangeException();
            }

            gcFastening.Rows[e.Row.Index].Properties.RowEdit = e.RepositoryItem;
        }

        /// <summary>
        /// Reports the edited item's address with Values[0], both cast to ushort; the row index
        /// again skips the two header rows.
        /// </summary>
        private void gcFastening_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var item = FasteningItems[e.RecordIndex].Items[e.Row.Index - 2];

            ChangedValue?.Invoke(new ushort[] { (ushort)item.Address }, new ushort[] { (ushort)item.Values[0] }, false);
        }

        /// <summary>
        /// Only the preset row (index 0) is styled. A record whose first item has a nonzero
        /// Values[0] gets a translucent green background with alpha 80; the others stay
        /// transparent. Record indexes outside the preset range are ignored.
        /// </summary>
        private void gcFastening_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e)
        {
            var index = e.RecordIndex;
            if (index < 0 || index >= Fastening.NoOfPreset)
                return;

            if (e.Row.Index != 0)
                return;

            var preset = FasteningItems[index].Items[0].Values[0];
            e.Appearance.BackColor = preset == 0 ? Color.Transparent : Color.FromArgb(80, 60, 179, 113);
        }

        /// <summary>
        /// Only numeric popup input is checked; the exact type comparison lets every other editor
        /// pass, derived types included. Empty text, text that is not a double, and numbers outside
        /// the item's Min..Max each set their own message and then reach e.Valid = false; the final
        /// else leaves the value valid.
        /// </summary>
        private void gcFastening_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var editor = gcFastening.ActiveEditorViewInfo.Item;

            if (editor == null || editor.GetType() != typeof(ListItemPopupContainerEdit))
                return;


            var index = gcFastening.FocusedRecord;
            var rowIndex = gcFastening.FocusedRow.Index - 2;
            var item = FasteningItems[index].Items[rowIndex];

            if (string.IsNullOrWhiteSpace(string.Format("{0}", e.Value)))
            {
                e.ErrorText = Localization.Message.Message.EmptyValue;
            }
            else if (!double.TryParse(string.Format("{0}", e.Value), out var inputValue))
            {
                e.ErrorText = Localization.Message.Message.InvalidValue;
            }
            else if (inputValue < item.Min || inputValue > item.Max)
            {
                e.ErrorText = $"{Localization.Message.Message.OutOfRangeValue} ({item.Min} ~ {item.Max})";
            }
            else
            {
                return;
            }

            e.Valid = false;
        }

        /// <summary>
        /// Sets up the popup for the focused cell: width at least 300 pixels, height 55, range from
        /// Values[1] to Values[2], and current value Values[0].
        /// </summary>
        private void PopOnQueryPopUp(object sender, CancelEventArgs e)
        {
            var index = gcFastening.FocusedRecord;
            var rowIndex = gcFastening.FocusedRow.Index - 2;

            if (!(sender is PopupContainerEdit edit))
                return;

            var popupControl = edit.Properties.PopupControl;
            if (popupControl == null)
                return;

            if (!(popupControl.Controls.OfType<FormLimitValue>().FirstOrDefault() is {} limitValue))
                return;

            var trackBarControl = limitValue.Controls.OfType<TrackBarControl>().ToList()[0];
            if (trackBarControl == null)
                return;

            edit.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;
            popupControl.Size = new Size(edit.Size.Width < 300 ? 300 : edit.Size.Width, 55);

            // Offset scales raw values for display: with DecimalPlace 2 it is 100, so a raw range
            // of 0..500 is labelled 0 and 5.
            limitValue.Offset = Math.Pow(10, FasteningItems[index].Items[rowIndex].DecimalPlace);

            var repositoryItemTrackBar = trackBarControl.Properties;
            repositoryItemTrackBar.Maximum = FasteningItems[index].Items[rowIndex].Values[2];
            repositoryItemTrackBar.Minimum = FasteningItems[index].Items[rowIndex].Values[1];


            repositoryItemTrackBar.Labels.Clear();
            repositoryItemTrackBar.Labels.Add(new TrackBarLabel(string.Format("{0}",
                repositoryItemTrackBar.Minimum / limitValue.Offset), repositoryItemTrackBar.Minimum));
            repositoryItemTrackBar.Labels.Add(new TrackBarLabel(string.Format("{0}",
                repositoryItemTrackBar.Maximum / limitValue.Offset), repositoryItemTrackBar.Maximum));

            // The steps use integer division of the raw range: for 0..500, ticks and small steps
            // are 50 and the large step is 250. A range below 10 gives a tick frequency of 0.
            repositoryItemTrackBar.TickFrequency = (repositoryItemTrackBar.Maximum - repositoryItemTrackBar.Minimum) / 10;
            repositoryItemTrackBar.SmallChange = (repositoryItemTrackBar.Maximum - repositoryItemTrackBar.Minimum) / 10;
            repositoryItemTrackBar.LargeChange = (repositoryItemTrackBar.Maximum - repositoryItemTrackBar.Minimum) / 2;
            trackBarControl.Value = FasteningItems[index].Items[rowIndex].Values[0];
        }

        /// <summary>
        /// Takes the trackbar position as the new Values[0] and reports it through ChangedValue; an
        /// unchanged position sends nothing.
        /// </summary>
        private void PopOnQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            var index = gcFastening.FocusedRecord;
            var rowIndex = gcFastening.FocusedRow.Index - 2;
            
            if (!(sender is PopupContainerEdit edit))
                return;

            var popupControl = edit.Properties.PopupControl;
            if (popupControl == null)
                return;

            if (!(popupControl.Controls.OfType<FormLimitValue>().FirstOrDefault() is {} limitValue))
                return;

            var trackBarControl = limitValue.Controls.OfType<TrackBarControl>().ToList()[0];
            if (trackBarControl == null )
                return;

            var item = FasteningItems[index].Items[rowIndex];
            if (item.Values[0] == trackBarControl.Value)
                return;

            item.Values[0] = trackBarControl.Value;
            ChangedValue?.Invoke(new ushort[] { (ushort)item.Address }, new ushort[] { (ushort)item.Values[0]}, false);
        }

        /// <summary>
        /// components is disposed only when it exists; the grid is a child control, so the base
        /// class disposes it.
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
        /// Creates the grid to fill the control and wires the five handlers. The constructor calls
        /// this, so the grid exists before UpdateXml adds rows.
        /// </summary>
        private void InitializeComponent()
        {
            gcFastening = new VGridControl();
            ((ISupportInitialize)gcFastening).BeginInit();
            SuspendLayout();
            // 
            // gcFastening
            // 
            gcFastening.Cursor = System.Windows.Forms.Cursors.Default;
            gcFastening.Dock = System.Windows.Forms.DockStyle.Fill;
            gcFastening.Location = new Point(0, 0);
            gcFastening.Name = "gcFastening";
            gcFastening.OptionsFilter.AllowFilter = false;
            gcFastening.OptionsMenu.EnableContextMenu = false;
            gcFastening.RowHeaderWidth = 289;
            gcFastening.Size = new Size(800, 448);
            gcFastening.TabIndex = 8;
            gcFastening.CustomUnboundData += gcFastening_CustomUnboundData;
            gcFastening.RecordCellStyle += gcFastening_RecordCellStyle;
            gcFastening.CustomRecordCellEdit += gcFastening_CustomRecordCellEdit;
            gcFastening.CellValueChanged += gcFastening_CellValueChanged;
            gcFastening.ValidatingEditor += gcFastening_ValidatingEditor;
            // 
            // PageFastening
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gcFastening);
            Name = "PageFastening";
            Size = new Size(800, 448);
            ((ISupportInitialize)gcFastening).EndInit();
            ResumeLayout(false);
        }
    }
}
