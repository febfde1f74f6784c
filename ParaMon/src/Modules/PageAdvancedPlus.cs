/*
 * Shows a table of presets and, beside it, a vertical grid of the parameters of the focused
 * preset, and keeps both in step with device registers. UpdateXml(IEnumerable) must run first. It
 * stores one module per mode, builds the register block addresses, the preset rows and the mode
 * lookup, then lets UpdateInterface build the value rows. UpdateValue takes register reads and
 * updates preset modes and the current, minimum and maximum of the selected preset's items, then
 * refreshes both grids through Invoke/BeginInvoke. Edits from the mode lookup, a value cell or the
 * track bar popup leave through ChangedValue as an address and value pair. Value rows are unbound;
 * for every row after the first, the row's Tag equals its row index and the module item index.
 */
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
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;
using CommandDataType = System.UInt16;
using ElementDataType = System.Int32;
using Message = ParaMon.Localization.Message.Message;
// ReSharper disable AssignmentInConditionalExpression

namespace ParaMon.Modules
{
    public class PageAdvancedPlus : XtraUserControl, IModule, IMonitor
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl pnAdvanced;
        private DevExpress.XtraGrid.GridControl gcAdvanced;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdvanced;
        private DevExpress.XtraGrid.Columns.GridColumn gcAdvPreset;
        private DevExpress.XtraGrid.Columns.GridColumn gcAdvMode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAdvMode;
        private DevExpress.XtraVerticalGrid.VGridControl gcAdvancedValue;

        /// <summary>
        /// One module per mode. The list index is the mode value, because the mode lookup stores
        /// each entry's index. The first module also supplies the register layout and the preset
        /// list.
        /// </summary>
        private List<XmlCommon> AdvancedPlus { get; } = new List<XmlCommon>();
        /// <summary>
        /// Holds the single record bound to the value grid. Its Items list is indexed like the
        /// current mode's Items, that is, by row Tag.
        /// </summary>
        private List<AdvancedPlusItems> AdvancedItems { get; } = new List<AdvancedPlusItems>();
        
        /// <summary>
        /// One row of the preset table. Address is the register holding this preset's mode, taken
        /// from item 0 of the first module.
        /// </summary>
        protected class AdvancedPlusPreset
        {
            public int Preset { get; set; }
            public int Mode { get; set; }
            public int Address { get; set; }
        }

        private List<AdvancedPlusPreset> AdvancedPresets { get; } = new List<AdvancedPlusPreset>();

        public PageAdvancedPlus()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Row handle of the focused preset. It picks which entry of each item's Address list
        /// UpdateInterface uses, and which preset UpdateValue caches values for.
        /// </summary>
        private int SelectedPreset { get; set; }
        /// <summary>
        /// Outgoing channel for edits. Every call in this class passes one address, one value and
        /// false.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }
        
        public AvailablePage.PageTypes Type => AvailablePage.PageTypes.AdvancedPlus;
        
        public bool Activate { get; set; }

        public void UpdateXml(XmlCommon xml)
        {
        }

        /// <summary>
        /// Dispatches a block read by its start address. Block 0 holds current values and preset
        /// modes, block 1 minimums, block 2 maximums. Each block is tested only against its end
        /// address, in that order.
        /// </summary>
        public void UpdateValue(ElementDataType addr, ElementDataType count, ElementDataType[] values)
        {
            if (values == null || values.Length != count)
                return;

            // Number of registers per preset in each block.
            var noOfPreset = ((XmlAdvancedPlus)AdvancedPlus.First()).NoOfPresetItem;

            var startAddr = addr;

            if (startAddr < Address[0] + AddressCount[0])
            {
                for (int i = 0; i < count; i++)
                {
                    // Preset index of this register. With Address[0] = 1000 and 20 registers per
                    // preset, address 1041 gives offset 41 and preset 2.
                    var items = (startAddr + i - Address[0]) / noOfPreset;

                    // The first register of each preset's slice is its mode. It is stored only
                    // when it differs, so repeated reads don't rebuild rows.
                    if ((startAddr + i - Address[0]) % noOfPreset == 0 && AdvancedPresets[items].Mode != values[i])
                    {
                        AdvancedPresets[items].Mode = values[i];

                        if (gvAdvanced.FocusedRowHandle == items)
                        {
                            // Rebuilding rows touches controls, so it runs synchronously on the UI
                            // thread and only for the focused preset.
                            Invoke(new EventHandler((c, e) =>
                            {
                                UpdateInterface(AdvancedPresets[gvAdvanced.FocusedRowHandle].Mode);
                            }));
                        }
                    }

                    if (items == SelectedPreset)
                    {
                        // Items store value-block addresses for SelectedPreset, so the absolute
                        // address matches directly. Reads for other presets are ignored.
                        var item = AdvancedItems[0].Items.Find(x => x.Address == addr + i);

                        if (item != null)
                        {
                            item.Values[0] = values[i];
                        }
                    }
                }
            }
            else
            {
                var minAddr = startAddr;

                if (minAddr < Address[1] + AddressCount[1])
                {
                    for (int i = 0; i < count; i++)
                    {
                        var items = (minAddr + i - Address[1]) / noOfPreset;

                        if (items == SelectedPreset)
                        {
                            // Maps the minimum register back to its value-block address, since
                            // items only store those. With Address[1] = 2000, Address[0] = 1000,
                            // register 2005 matches item address 1005.
                            var item = AdvancedItems[0].Items.Find(x => x.Address == minAddr + i - Address[1] + Address[0]);

                            if (item != null)
                            {
                                item.Values[1] = values[i];
                            }
                        }
                    }
                }
                else
                {
                    var maxAddr = startAddr;

                    if (maxAddr < Address[2] + AddressCount[2])
                    {
                        for (int i = 0; i < count; i++)
                        {
                            var items = (maxAddr + i - Address[2]) / noOfPreset;

                            if (items == SelectedPreset)
                            {
                                var item = AdvancedItems[0].Items.Find(x => x.Address == maxAddr + i - Address[2] + Address[0]);

                                if (item != null)
                                {
                                    item.Values[2] = values[i];
                                }
                            }
                        }
                    }
                }
            }

            // Queued, not awaited, so the caller isn't blocked while both grids repaint.
            BeginInvoke(new EventHandler((c, e) =>
            {
                gcAdvanced.RefreshDataSource();
                gcAdvancedValue.RefreshDataSource();
            }));
        }

        public void UpdateParentForm(FormMain form)
        {
        }

        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }
        public CommandDataType[] MorAddress => null;
        public CommandDataType[] MorCount => null;
        public CommandDataType[] Address { get; private set; }
        public CommandDataType[] AddressCount { get; private set; }
        public DateTime RequestIntervalTime { get; set; }

        /// <summary>
        /// Sets up the page from the module list. It must run before any UpdateValue call, since
        /// that call reads Address, AddressCount and AdvancedPresets.
        /// </summary>
        public void UpdateXml(IEnumerable<XmlCommon> xml)
        {
            AdvancedPlus.AddRange(xml);

            var mod = (XmlAdvancedPlus)AdvancedPlus.First();
            
            var count = mod.StartAndCount.Count;
            Address = new CommandDataType[count];
            AddressCount = new CommandDataType[count];
            
            // Blocks are numbered in the dictionary's enumeration order, which UpdateValue relies
            // on as value, minimum, maximum.
            var keys = mod.StartAndCount.Keys.ToList();
            var values = mod.StartAndCount.Values.ToList();
            
            for (int i = 0; i < count; i++)
            {
                Address[i] = (CommandDataType) keys[i];
                AddressCount[i] = (CommandDataType) values[i];
            }

            for (int i = 0; i < mod.NoOfPreset; i++)
            {
                AdvancedPresets.Add(new AdvancedPlusPreset
                {
                    Preset = i + 1,
                    Address = mod.Items[0].Address[i]
                });
            }
            
            // Each lookup entry's value is its index, so a chosen mode n later selects
            // AdvancedPlus[n].
            repAdvMode.DataSource = mod.Items[0].SubItems.Values.Select((mode, index) => new ListItem(mode, index)).ToList();

            if (OptionManager.Language == XmlElement.XmlLanguageTypes.Spanish)
            {
                gcAdvancedValue.RowHeaderWidth = 350;
            }
            
            // Builds rows for mode 0 before the data sources are bound. SelectedPreset is still 0
            // here.
            UpdateInterface(0);

            gcAdvanced.DataSource = AdvancedPresets;
            gcAdvancedValue.DataSource = AdvancedItems;
            
            // Set only after Address, AddressCount and the presets are ready.
            RequestState = true;
        }

        /// <summary>
        /// Rebuilds the value grid's rows for one mode and points AdvancedItems at the selected
        /// preset's registers. A mode outside the module list, such as an unknown value read back,
        /// leaves the current rows untouched.
        /// </summary>
        private void UpdateInterface(int mode)
        {
            if (mode < 0 || mode >= AdvancedPlus.Count)
            {
                return;
            }

            var module = (XmlAdvancedPlus)AdvancedPlus[mode];

            var seq = 1;

            gcAdvancedValue.Rows.Clear();

            // Row 0 shows the preset number. Tag -1 marks it as belonging to no item.
            gcAdvancedValue.Rows.Add(new DevExpress.XtraVerticalGrid.Rows.EditorRow());
            gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Properties.Caption = Caption.Preset;
            gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Properties.FieldName = "Preset";
            gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Properties.UnboundType = UnboundColumnType.Decimal;
            gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Height = 30;
            gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Appearance.FontStyleDelta = FontStyle.Bold;
            gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].OptionsRow.AllowMove = false;
            gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].OptionsRow.AllowSize = false;
            gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Properties.AllowEdit = false;
            gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Tag = -1;
            
            // Item 0 is the mode register, already edited in the preset table, so rows start at
            // item 1 and seq keeps Tag equal to the item index.
            for (int i = 1; i < module.Items.Count; i++)
            {
                var xml = module.Items[i];

                var header = xml.FormType == XmlElement.XmlFormTypes.Header;
                var visible = xml.FormType != XmlElement.XmlFormTypes.Dummy;

                // Header items become non-focusable, read-only category rows. Dummy items get a
                // row but stay hidden, so indexes stay aligned.
                gcAdvancedValue.Rows.Add(!header ? new DevExpress.XtraVerticalGrid.Rows.EditorRow() : new DevExpress.XtraVerticalGrid.Rows.CategoryRow());
                gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Height = header ? 25 : 30;
                gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].OptionsRow.AllowMove = false;
                gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].OptionsRow.AllowSize = false;
                gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].OptionsRow.AllowFocus = !header;
                gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Properties.AllowEdit = !header;
                gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Properties.Caption = xml.Caption;
                gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Properties.UnboundType = UnboundColumnType.Decimal;
                gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].AppearanceCell.TextOptions.HAlignment = !header ? HorzAlignment.Center : HorzAlignment.Default;
                gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Tag = seq++;
                gcAdvancedValue.Rows[gcAdvancedValue.Rows.Count - 1].Visible = visible;                
            }

            if (AdvancedItems.Count == 0)
            {
                AdvancedItems.Add(new AdvancedPlusItems());
            }

            // The Items list only grows. Entries past this module's count keep whatever they held
            // for an earlier mode.
            for (int i = 0; i < module.Items.Count; i++)
            {
                if (i >= AdvancedItems[0].Items.Count)
                {
                    AdvancedItems[0].Items.Add(new Item());
                }

                AdvancedItems[0].Items[i].DecimalPlace = module.Items[i].SubItems.TryGetValue("decimal", out var item) ? Convert.ToInt32(item) : 0;
                // An item with no addresses gets address 0.
                AdvancedItems[0].Items[i].Address = module.Items[i].Address.Count > 0 ? module.Items[i].Address[SelectedPreset] : 0;
            }
            
            gcAdvancedValue.Refresh();
        }

        private void gvAdvanced_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Sorting, filtering and grouping are off in the designer, so the row handle is the
            // index into AdvancedPresets.
            SelectedPreset = e.FocusedRowHandle;
            UpdateInterface(AdvancedPresets[SelectedPreset].Mode);
        }

        private void gvAdvanced_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is LookUpEdit edit))
            {
                return;
            }

            var preset = AdvancedPresets[gvAdvanced.FocusedRowHandle];
            
            // Sends the chosen mode to the preset's mode register. The stored Mode changes when
            // UpdateValue reads that register back, and that read rebuilds the rows if this preset
            // is focused.
            ChangedValue?.Invoke(new [] {(CommandDataType)preset.Address},
                new [] {Convert.ToUInt16(edit.EditValue)}, false);
            
            UpdateInterface(preset.Mode);
        }

        /// <summary>
        /// Supplies and stores cell values for the unbound rows. Row 0 returns the 1-based preset
        /// number; other rows read by row index and write by Tag, which are equal.
        /// </summary>
        private void gcAdvancedValue_CustomUnboundData(object sender, CustomDataEventArgs e)
        {
            if (gvAdvanced.FocusedRowHandle < 0)
            {
                return;
            }

            var preset = gvAdvanced.FocusedRowHandle;
            var mode = AdvancedPresets[preset].Mode;
            
            if (e.Row.Index == 0 && e.IsGetData)
            {
                e.Value = preset + 1;
            }

            var row = e.Row.Index;
            if (row < 1) return;

            var item = Convert.ToInt32(e.Row.Tag);
            
            // Guards against a row Tag beyond the current mode's item count.
            if (e.IsGetData && item < AdvancedPlus[mode].Items.Count)
            {
                switch (AdvancedPlus[mode].Items[item].FormType)
                {
                    case XmlElement.XmlFormTypes.None:
                        break;
                    case XmlElement.XmlFormTypes.Select:
                        break;
                    case XmlElement.XmlFormTypes.Switch:
                        var value = Convert.ToInt32(AdvancedItems[0].Items[row].Value);
                        // A switch value outside its option list shows as option 0. With 3
                        // options, a value of 5 displays as 0.
                        e.Value = value < AdvancedPlus[mode].Items[item].SubItems.Count ? value : 0;
                        break;
                    case XmlElement.XmlFormTypes.CheckList:
                        break;
                    case XmlElement.XmlFormTypes.Numeric:
                        e.Value = AdvancedItems[0].Items[row].Value;
                        break;
                    case XmlElement.XmlFormTypes.Text:
                        break;
                    case XmlElement.XmlFormTypes.Ipv4:
                        break;
                    case XmlElement.XmlFormTypes.Header:
                        break;
                    case XmlElement.XmlFormTypes.Dummy:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            if (e.IsSetData && item < AdvancedPlus[mode].Items.Count)
            {
                AdvancedItems[0].Items[item].Value = Convert.ToDouble(e.Value);
            }
        }

        /// <summary>
        /// Picks the editor for each value cell from the item's form type, unless the row already
        /// has a fixed editor.
        /// </summary>
        private void gcAdvancedValue_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            if (gvAdvanced.FocusedRowHandle < 0)
            {
                return;
            }
            
            var preset = gvAdvanced.FocusedRowHandle;
            var item = e.Row.Index;
            var mode = AdvancedPresets[preset].Mode;

            if (item < 1)
            {
                return;
            }

            if (e.Row.Properties.RowEdit != null)
            {
                return;
            }

            var index = Convert.ToInt32(e.Row.Tag);
            
            switch (AdvancedPlus[mode].Items[index].FormType)
            {
                case XmlElement.XmlFormTypes.Switch:
                case XmlElement.XmlFormTypes.Select:
                    // Both switch and select items edit through a lookup over the item's options,
                    // shown by Description.
                    e.RepositoryItem = new ListItemLookUpEdit(
                        AdvancedPlus[mode].Items[index].SubItems.Values, "Description");
                    break;
                case XmlElement.XmlFormTypes.Numeric:
                    // The numeric popup carries the item's decimal places. Its handlers fill the
                    // track bar on opening and send the result on closing.
                    var repPop = new ListItemPopupContainerEdit(AdvancedItems[0].Items[index].DecimalPlace);
                    repPop.QueryPopUp += PopOnQueryPopUp;
                    repPop.QueryResultValue += PopOnQueryResultValue;
                    e.RepositoryItem = repPop;
                    break;
                case XmlElement.XmlFormTypes.None:
                    break;
                case XmlElement.XmlFormTypes.CheckList:
                    break;
                case XmlElement.XmlFormTypes.Text:
                    break;
                case XmlElement.XmlFormTypes.Ipv4:
                    break;
                case XmlElement.XmlFormTypes.Header:
                    break;
                case XmlElement.XmlFormTypes.Dummy:
                    // Dummy rows are also hidden by UpdateInterface.
                    e.Row.Properties.AllowEdit = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Sends the item's raw current value, Values[0], to the item's register.
        /// </summary>
        private void gcAdvancedValue_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var item = Convert.ToInt32(e.Row.Tag);
            var adv = AdvancedItems[0].Items[item];

            ChangedValue?.Invoke(new[] {(CommandDataType)adv.Address},
                new[] {(CommandDataType)adv.Values[0]}, false);
        }

        /// <summary>
        /// Checks only text typed into the numeric popup editor: it must not be empty, must parse
        /// as a number and must lie within the item's Min and Max. Any failure shows the matching
        /// message.
        /// </summary>
        private void gcAdvancedValue_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var editor = gcAdvancedValue.ActiveEditorViewInfo.Item;
            
            if (editor?.GetType() != typeof(ListItemPopupContainerEdit))
            {
                return;
            }

            var item = Convert.ToInt32(gcAdvancedValue.FocusedRow.Tag);

            if (item < 1)
            {
                return;
            }

            var adv = AdvancedItems[0].Items[item];

            if (string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                e.ErrorText = Message.EmptyValue;
            }
            else if (!Double.TryParse($"{e.Value}", out double value))
            {
                e.ErrorText = Message.InvalidValue;
            }
            else if (value < adv.Min || value > adv.Max)
            {
                e.ErrorText = $"{Message.OutOfRangeValue} ({adv.Min} ~ {adv.Max})";
            }
            else
            {
                return;
            }

            e.Valid = false;
        }
        
        /// <summary>
        /// Fills the popup's track bar just before it opens. AdvancedItems is indexed by
        /// FocusedRecord, and the grid's only record is AdvancedItems' single entry.
        /// </summary>
        private void PopOnQueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var preset = gcAdvancedValue.FocusedRecord;
            var item = Convert.ToInt32(gcAdvancedValue.FocusedRow.Tag);
            
            if (!(sender is PopupContainerEdit edit))
            {
                return;
            }
            
            var pop = edit.Properties;
            var container = pop.PopupControl;

            FormLimitValue form;
            TrackBarControl bar;
            
            // Does nothing unless the popup hosts a FormLimitValue with a track bar.
            if (container == null
                || (form = container.Controls.OfType<FormLimitValue>().FirstOrDefault()) == null
                || (bar = form.Controls.OfType<TrackBarControl>().ToList()[0]) == null)
            {
                return;
            }

            pop.PopupWidthMode = PopupWidthMode.UseEditorWidth;
            // The popup is as wide as the editor, but at least 300 pixels.
            container.Size = new Size(edit.Size.Width < 300 ? 300 : edit.Size.Width, 55);
            // Scale between raw register values and shown values. With 1 decimal place the offset
            // is 10, so a raw range 0 to 1000 is labelled 0 and 100.
            form.Offset = Math.Pow(10, AdvancedItems[preset].Items[item].DecimalPlace);
            
            var repBar = bar.Properties;
            // The bar works in raw units, from the read minimum (Values[1]) to the read maximum
            // (Values[2]).
            repBar.Maximum = AdvancedItems[preset].Items[item].Values[2];
            repBar.Minimum = AdvancedItems[preset].Items[item].Values[1];
            
            repBar.Labels.Clear();
            repBar.Labels.Add(new TrackBarLabel($"{repBar.Minimum / form.Offset}", repBar.Minimum));
            repBar.Labels.Add(new TrackBarLabel($"{repBar.Maximum / form.Offset}", repBar.Maximum));

            // Integer division. A raw range of 1000 gives ticks and small steps of 100 and large
            // steps of 500; a range under 10 gives 0.
            repBar.TickFrequency = (repBar.Maximum - repBar.Minimum) / 10;
            repBar.SmallChange = (repBar.Maximum - repBar.Minimum) / 10;
            repBar.LargeChange = (repBar.Maximum - repBar.Minimum) / 2;

            bar.Value = AdvancedItems[preset].Items[item].Values[0];
        }

        /// <summary>
        /// When the popup closes, takes the track bar position as the new raw value, stores it and
        /// sends it to the item's register.
        /// </summary>
        private void PopOnQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            var preset = gcAdvancedValue.FocusedRecord;
            var item = Convert.ToInt32(gcAdvancedValue.FocusedRow.Tag);

            if (!(sender is PopupContainerEdit edit))
            {
                return;
            }
            
            var pop = edit.Properties;
            var container = pop.PopupControl;

            FormLimitValue form;
            TrackBarControl bar;
            
            if (container == null
                || (form = container.Controls.OfType<FormLimitValue>().FirstOrDefault()) == null
                || (bar = form.Controls.OfType<TrackBarControl>().ToList()[0]) == null)
            {
                return;
            }

            var adv = AdvancedItems[preset].Items[item];

            // An unchanged position sends nothing.
            if (adv.Values[0] == bar.Value)
            {
                return;
            }
            
            adv.Values[0] = bar.Value;
            ChangedValue?.Invoke(new[] {(CommandDataType)adv.Address},
                new[] {(CommandDataType)adv.Values[0]}, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the preset table on the left (320 pixels) and the value grid on the right of a
        /// split panel, and wires the grid and lookup events. The mode lookup stores Value and
        /// shows Desc, as the entries built in UpdateXml do.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnAdvanced = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcAdvanced = new DevExpress.XtraGrid.GridControl();
            this.gvAdvanced = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAdvPreset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAdvMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAdvMode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcAdvancedValue = new DevExpress.XtraVerticalGrid.VGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnAdvanced)).BeginInit();
            this.pnAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAdvMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvancedValue)).BeginInit();
            this.SuspendLayout();
            // 
            // pnAdvanced
            // 
            this.pnAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAdvanced.Location = new System.Drawing.Point(0, 0);
            this.pnAdvanced.Name = "pnAdvanced";
            this.pnAdvanced.Panel1.Controls.Add(this.gcAdvanced);
            this.pnAdvanced.Panel1.Text = "Panel1";
            this.pnAdvanced.Panel2.Controls.Add(this.gcAdvancedValue);
            this.pnAdvanced.Panel2.Text = "Panel2";
            this.pnAdvanced.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.pnAdvanced.Size = new System.Drawing.Size(800, 448);
            this.pnAdvanced.SplitterPosition = 320;
            this.pnAdvanced.TabIndex = 3;
            // 
            // gcAdvanced
            // 
            this.gcAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAdvanced.Location = new System.Drawing.Point(0, 0);
            this.gcAdvanced.MainView = this.gvAdvanced;
            this.gcAdvanced.Name = "gcAdvanced";
            this.gcAdvanced.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repAdvMode});
            this.gcAdvanced.Size = new System.Drawing.Size(320, 448);
            this.gcAdvanced.TabIndex = 1;
            this.gcAdvanced.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdvanced});
            // 
            // gvAdvanced
            // 
            this.gvAdvanced.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAdvPreset,
            this.gcAdvMode});
            this.gvAdvanced.GridControl = this.gcAdvanced;
            this.gvAdvanced.Name = "gvAdvanced";
            this.gvAdvanced.OptionsCustomization.AllowFilter = false;
            this.gvAdvanced.OptionsCustomization.AllowGroup = false;
            this.gvAdvanced.OptionsCustomization.AllowSort = false;
            this.gvAdvanced.OptionsDetail.EnableMasterViewMode = false;
            this.gvAdvanced.OptionsMenu.EnableColumnMenu = false;
            this.gvAdvanced.OptionsView.ShowGroupPanel = false;
            this.gvAdvanced.RowHeight = 30;
            this.gvAdvanced.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAdvanced_FocusedRowChanged);
            // 
            // gcAdvPreset
            // 
            this.gcAdvPreset.AppearanceCell.Options.UseTextOptions = true;
            this.gcAdvPreset.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAdvPreset.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAdvPreset.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAdvPreset.Caption = "Preset";
            this.gcAdvPreset.FieldName = "Preset";
            this.gcAdvPreset.Name = "gcAdvPreset";
            this.gcAdvPreset.OptionsColumn.AllowEdit = false;
            this.gcAdvPreset.OptionsColumn.AllowMove = false;
            this.gcAdvPreset.OptionsColumn.ReadOnly = true;
            this.gcAdvPreset.Visible = true;
            this.gcAdvPreset.VisibleIndex = 0;
            // 
            // gcAdvMode
            // 
            this.gcAdvMode.AppearanceCell.Options.UseTextOptions = true;
            this.gcAdvMode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAdvMode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAdvMode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAdvMode.Caption = "Mode";
            this.gcAdvMode.ColumnEdit = this.repAdvMode;
            this.gcAdvMode.FieldName = "Mode";
            this.gcAdvMode.Name = "gcAdvMode";
            this.gcAdvMode.OptionsColumn.AllowMove = false;
            this.gcAdvMode.Visible = true;
            this.gcAdvMode.VisibleIndex = 1;
            this.gcAdvMode.Width = 200;
            // 
            // repAdvMode
            // 
            this.repAdvMode.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.repAdvMode.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repAdvMode.AutoHeight = false;
            this.repAdvMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repAdvMode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Desc", "Mode", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repAdvMode.DisplayMember = "Desc";
            this.repAdvMode.DropDownItemHeight = 25;
            this.repAdvMode.Name = "repAdvMode";
            this.repAdvMode.NullText = "";
            this.repAdvMode.ValueMember = "Value";
            this.repAdvMode.EditValueChanged += new System.EventHandler(this.gvAdvanced_EditValueChanged);
            // 
            // gcAdvancedValue
            // 
            this.gcAdvancedValue.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcAdvancedValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAdvancedValue.Location = new System.Drawing.Point(0, 0);
            this.gcAdvancedValue.Name = "gcAdvancedValue";
            this.gcAdvancedValue.OptionsBehavior.ResizeRowHeaders = false;
            this.gcAdvancedValue.OptionsBehavior.ResizeRowValues = false;
            this.gcAdvancedValue.OptionsFilter.AllowFilter = false;
            this.gcAdvancedValue.OptionsMenu.EnableContextMenu = false;
            this.gcAdvancedValue.RecordWidth = 150;
            this.gcAdvancedValue.RowHeaderWidth = 300;
            this.gcAdvancedValue.Size = new System.Drawing.Size(470, 448);
            this.gcAdvancedValue.TabIndex = 0;
            this.gcAdvancedValue.CustomUnboundData += new DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler(this.gcAdvancedValue_CustomUnboundData);
            this.gcAdvancedValue.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.gcAdvancedValue_CustomRecordCellEdit);
            this.gcAdvancedValue.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcAdvancedValue_CellValueChanged);
            this.gcAdvancedValue.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gcAdvancedValue_ValidatingEditor);
            // 
            // PageAdvancedPlus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnAdvanced);
            this.Name = "PageAdvancedPlus";
            this.Size = new System.Drawing.Size(800, 448);
            ((System.ComponentModel.ISupportInitialize)(this.pnAdvanced)).EndInit();
            this.pnAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAdvMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvancedValue)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
