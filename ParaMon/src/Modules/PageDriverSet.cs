/*
 * Shows a device's driver settings as a one-record vertical grid built from an XML page
 * description, keeps the cells in step with register values read from the device, and sends edits
 * back as register writes. UpdateXml runs first: it fills the register ranges the monitor polls,
 * creates one MultipleItem and one grid row per XML element, and marks each row with its first
 * address as a string Tag. UpdateValue copies polled words into the matching items. The grid
 * events map between items and cells, choose editors and check input. Writes go out through
 * ChangedValue only after the password row has set IsLogin.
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
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using ParaMon.Forms;
using ParaMon.Manager;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon.Modules
{
    /// <summary>
    /// Acts both as a page (IModule) and as a source of polling ranges (IMonitor); the ranges come
    /// from the XML in UpdateXml.
    /// </summary>
    public class PageDriverSet : XtraUserControl, IModule, IMonitor
    {
        public PageDriverSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// XML page description kept from UpdateXml; every event handler searches its Items again
        /// to find the element behind a row.
        /// </summary>
        private XmlDrvSet DrvSet { get; set; }
        /// <summary>
        /// Holds one DrvSetItems, the grid's single record; all handlers reach the items through
        /// index 0, so it must be filled by UpdateXml before the grid raises events.
        /// </summary>
        private List<DrvSetItems> DriverItems { get; } = new List<DrvSetItems>();

        /// <summary>
        /// Set only by the password row in gcDrvSet_CellValueChanged; it gates writes, the numeric
        /// popup and clearing text rows.
        /// </summary>
        private bool IsLogin { get; set; }

        #region IModule Members

        /// <summary>
        /// Callback that receives (addresses, values, false) for every register write this page
        /// makes.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }
        public AvailablePage.PageTypes Type => AvailablePage.PageTypes.DriverSet;
        public bool Activate { get; set; }

        /// <summary>
        /// Must run once before any grid event or UpdateValue, since it creates DriverItems[0]; a
        /// second call would add another record and more rows.
        /// </summary>
        public void UpdateXml(XmlCommon xml)
        {
            DrvSet = (XmlDrvSet)xml;
            // Only StartAndCount keys up to 1000 become polling ranges; index counts how many have
            // been copied so far.
            var index = 0;
            var count = DrvSet.StartAndCount.Count;
            // Both arrays are sized to a third of the entries in StartAndCount.
            Address = new ushort[count / 3];
            AddressCount = new ushort[count / 3];

            var keys = DrvSet.StartAndCount.Keys.ToList();
            var vals = DrvSet.StartAndCount.Values.ToList();
            for (var i = 0; i < count; i++)
            {
                if (keys[i] > 1000)
                {
                    continue;
                }

                Address[index] = (ushort)keys[i];
                AddressCount[index] = (ushort)vals[i];
                index++;
            }

            // Every row below reads and writes this one record, so each new item is reached
            // through Items.Last().
            DriverItems.Add(new DrvSetItems());
            var mElements = DrvSet.Items;
            foreach (var element in mElements)
            {
                var address = element.Address;
                // The item gets one value slot per register address listed for the element.
                DriverItems[0].Items.Add(new MultipleItem(address.Count));
                for (var i = 0; i < address.Count; i++)
                {
                    DriverItems[0].Items.Last().Address[i] = address[i];
                }

                // value_size and decimal are optional sub-items; when missing, the item keeps its
                // own default BlockSize and DecimalPlace.
                if (element.SubItems.TryGetValue("value_size", out var blockSize))
                {
                    DriverItems[0].Items.Last().BlockSize = Convert.ToInt32(blockSize);
                }

                if (element.SubItems.TryGetValue("decimal", out var decimals))
                {
                    DriverItems[0].Items.Last().DecimalPlace = Convert.ToInt32(decimals);
                }

                // Header elements become category rows that cannot take focus or edits; all other
                // elements become editor rows.
                var isHeader = element.FormType == XmlElement.XmlFormTypes.Header;
                BaseRow row;
                if (isHeader)
                {
                    row = new CategoryRow();
                }
                else
                {
                    row = new EditorRow();
                }

                gcDriverSet.Rows.Add(row);
                // Every row setting below goes through the last row, which is the one just added.
                gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].Height = isHeader ? 25 : 30;
                gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].OptionsRow.AllowMove = false;
                gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].OptionsRow.AllowSize = false;
                gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].OptionsRow.AllowFocus = !isHeader;
                gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].Properties.AllowEdit = !isHeader;
                gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].Properties.Caption = element.Caption;
                // Rows spanning several addresses, and text rows, hold string cells;
                // single-address rows of other types hold decimals.
                gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].Properties.UnboundType = address.Count > 1 || element.FormType == XmlElement.XmlFormTypes.Text ? UnboundColumnType.String : UnboundColumnType.Decimal;
                gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].AppearanceCell.TextOptions.HAlignment = isHeader ? HorzAlignment.Default : HorzAlignment.Center;

                // Read-only elements are kept as rows but hidden and locked, so they still hold
                // values without being shown.
                if (element.Option == "readonly")
                {
                    gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].Properties.ReadOnly = true;
                    gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].Properties.AllowEdit = false;
                    gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].Visible = false;
                }

                // For example, decimal = 1 shows a value through the "#.0" numeric format.
                if (DriverItems[0].Items.Last().DecimalPlace > 0)
                {
                    gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].Properties.Format.FormatType = FormatType.Numeric;
                    gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].Properties.Format.FormatString = "#.0";
                }

                // The Tag is the only link from a row to its item and XML element; rows with no
                // address get no Tag, and every handler skips them.
                if (address.Count > 0)
                {
                    gcDriverSet.Rows[gcDriverSet.Rows.Count - 1].Tag = $"{DriverItems[0].Items.Last().Address[0]}";
                }
            }

            // The grid reads cell values through CustomUnboundData, with DriverItems as its one
            // record.
            gcDriverSet.DataSource = DriverItems;
            gcDriverSet.RefreshDataSource();

            // Tells the monitor that the polling ranges are ready to be requested.
            RequestState = true;
        }

        /// <summary>
        /// Ignores the call when values is null or its length differs from count.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            if (values == null || values.Length != count)
            {
                return;
            }

            // Each word is matched to an item by the address string addr + i. A multi-address item
            // takes values[i], values[i+1] and so on, and i then jumps past them. For example,
            // with addr 100 and a two-address item tagged "100", values[0] and values[1] fill it
            // and the loop goes on at 102.
            for (var i = 0; i < count; i++)
            {
                var item = UtilManager.FindItemFromTag(DriverItems[0].Items, $"{addr + i}");
                if (item == null)
                {
                    continue;
                }

                for (var j = 0; j < item.Values.Length; j++)
                {
                    item.Values[j] = values[i + j];
                }

                if (item.Values.Length > 1)
                {
                    i += item.Values.Length - 1;
                }
            }

            // The grid refresh is posted to the UI thread only when this runs on another thread;
            // on the UI thread nothing is refreshed here.
            if (!gcDriverSet.InvokeRequired)
            {
                return;
            }

            gcDriverSet.BeginInvoke(new EventHandler((o, args) => gcDriverSet.RefreshDataSource()));
        }

        public void UpdateParentForm(FormMain form)
        {
        }

        #endregion

        #region IMonitor Interface

        /// <summary>
        /// MonitorState, RequestState and RequestIntervalTime are stored for the monitor; inside
        /// this class only RequestState is set, at the end of UpdateXml.
        /// </summary>
        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }

        /// <summary>
        /// MorAddress and MorCount always return null; the polling ranges are given only through
        /// Address and AddressCount.
        /// </summary>
        public ushort[] MorAddress => null;

        public ushort[] MorCount => null;

        /// <summary>
        /// Start addresses and their counts, in pairs at the same index, filled by UpdateXml.
        /// </summary>
        public ushort[] Address { get; private set; }
        public ushort[] AddressCount { get; private set; }
        public DateTime RequestIntervalTime { get; set; }

        #endregion

        /// <summary>
        /// Designer container released in Dispose; gcDriverSet is the only grid on this page.
        /// </summary>
        private IContainer components;
        private VGridControl gcDriverSet;


        #region Driver Event

        /// <summary>
        /// Serves both reading and writing of each unbound cell. The row Tag is matched against the
        /// first address of XML elements that have addresses, and against the items. For Header,
        /// Switch, CheckList, Ipv4 and None nothing is moved, while Dummy or an unknown type
        /// throws.
        /// </summary>
        private void gcDrvSet_CustomUnboundData(object sender, CustomDataEventArgs e)
        {
            if (e.Row.Tag == null)
            {
                return;
            }
            var xmlItem = DrvSet.Items
                .Where(x => x.Address.Count > 0)
                .ToList().Find(x => x.Address[0] == Convert.ToInt32($"{e.Row.Tag}"));
            var dItem = UtilManager.FindItemFromTag(DriverItems[0].Items, e.Row.Tag);
            if (xmlItem == null || dItem == null)
            {
                return;
            }

            if (e.IsGetData)
            {
                switch (xmlItem.FormType)
                {
                    case XmlElement.XmlFormTypes.None:
                    case XmlElement.XmlFormTypes.Switch:
                    case XmlElement.XmlFormTypes.CheckList:
                    case XmlElement.XmlFormTypes.Ipv4:
                    case XmlElement.XmlFormTypes.Header:
                        break;
                    case XmlElement.XmlFormTypes.Numeric:
                        e.Value = dItem.IntValue;
                        break;
                    case XmlElement.XmlFormTypes.Select:
                        // A Select value is shown as an index into the element's sub-items, and
                        // falls back to 0 when it is out of range; with three sub-items a stored 5
                        // is shown as 0.
                        var value = Convert.ToInt32(dItem.Values[0]);
                        e.Value = value < xmlItem.SubItems.Count ? value : 0;
                        break;
                    case XmlElement.XmlFormTypes.Text:
                        // Text with one address is read through TextValue, and text spread over
                        // several addresses through IntTextValue.
                        if (xmlItem.Address.Count == 1)
                        {
                            e.Value = dItem.TextValue;
                        }
                        else if (xmlItem.Address.Count > 1)
                        {
                            e.Value = dItem.IntTextValue;
                        }
                        break;
                    case XmlElement.XmlFormTypes.Mac:
                        e.Value = dItem.MacValue;
                        break;
                    case XmlElement.XmlFormTypes.Dummy:
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }


            // A get request returns here; only set requests go on to store the edited value into
            // the item.
            if (!e.IsSetData)
            {
                return;
            }

            switch (xmlItem.FormType)
            {
                case XmlElement.XmlFormTypes.None:
                case XmlElement.XmlFormTypes.Switch:
                case XmlElement.XmlFormTypes.CheckList:
                case XmlElement.XmlFormTypes.Ipv4:
                case XmlElement.XmlFormTypes.Header:
                    break;
                case XmlElement.XmlFormTypes.Numeric:
                case XmlElement.XmlFormTypes.Select:
                    // Numeric and Select cells store one integer, always in the first value slot.
                    dItem.Values[0] = Convert.ToInt32(e.Value);
                    break;
                case XmlElement.XmlFormTypes.Text:
                    if (xmlItem.Address.Count == 1)
                    {
                        dItem.TextValue = $"{e.Value}";
                    }
                    else if (xmlItem.Address.Count > 1)
                    {
                        dItem.IntTextValue = $"{e.Value}";
                    }
                    break;
                case XmlElement.XmlFormTypes.Mac:
                    dItem.MacValue = $"{e.Value}";
                    break;
                case XmlElement.XmlFormTypes.Dummy:
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        // Value 반영
        private void gcDrvSet_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The row at address 0 serves as the password field. Any other row is written only
            // after a correct password has been entered; otherwise a warning box is shown and no
            // write is made.
            if (e.Row.Tag == null)
            {
                return;
            }
            var dItem = UtilManager.FindItemFromTag(DriverItems[0].Items, e.Row.Tag);
            if (dItem.Address[0] != 0)
            {
                if (!IsLogin)
                {
                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK },
                        Message.Warning, Message.Password, SystemIcons.Error, DialogManager.CloseTime);
                    return;
                }

                // Each register is written on its own call, as one address and one value, in
                // address order.
                for (var i = 0; i < dItem.Address.Length; i++)
                {
                    ChangedValue?.Invoke(new ushort[] { (ushort)dItem.Address[i] },
                        new ushort[] { (ushort)dItem.Values[i] }, false);
                }
            }
            else
            {
                var xmlItem = DrvSet.Items
                    .Where(x => x.Address.Count > 0)
                    .ToList().Find(x => x.Address[0] == Convert.ToInt32($"{e.Row.Tag}"));
                // The entry counts as a login only when the element has a "pass" sub-item; a wrong
                // entry sets IsLogin back to false.
                if (!xmlItem.SubItems.ContainsKey("pass"))
                {
                    return;
                }

                IsLogin = $"{e.Value}" == xmlItem.SubItems["pass"];
            }
        }

        /// <summary>
        /// Editors are created once per row and stored in RowEdit, so later calls return at the
        /// RowEdit check and the same handlers are not added again.
        /// </summary>
        private void gcDrvSet_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            if (e.Row.Tag == null)
            {
                return;
            }
            var xmlItem = DrvSet.Items
                .Where(x => x.Address.Count > 0)
                .ToList().Find(x => x.Address[0] == Convert.ToInt32($"{e.Row.Tag}"));
            var dItem = UtilManager.FindItemFromTag(DriverItems[0].Items, e.Row.Tag);
            if (xmlItem == null || dItem == null)
            {
                return;
            }

            if (e.Row.Properties.RowEdit != null)
            {
                return;
            }

            switch (xmlItem.FormType)
            {
                case XmlElement.XmlFormTypes.Numeric:
                    // Numeric rows use a popup with a track bar; opening and closing it are
                    // handled by PopOnQueryPopUp and PopOnQueryResultValue.
                    var editPop = new ListItemPopupContainerEdit(0);
                    editPop.QueryPopUp += PopOnQueryPopUp;
                    editPop.QueryResultValue += PopOnQueryResultValue;
                    e.RepositoryItem = editPop;
                    break;
                case XmlElement.XmlFormTypes.Select:
                    // The lookup lists the element's sub-items by their Description.
                    e.RepositoryItem = new ListItemLookUpEdit(xmlItem.SubItems.Values, "Description");
                    break;
                case XmlElement.XmlFormTypes.Text:
                    // The edit button calls the value-changed handler with a null value. The text
                    // is cleared first only when logged in, so the button then writes the cleared
                    // text or, when not logged in, raises the password warning.
                    e.RepositoryItem = new ListItemTextEdit(32, false);
                    ((RepositoryItemButtonEdit)e.RepositoryItem).ButtonClick += (o, args) =>
                    {
                        if (IsLogin)
                        {
                            dItem.TextValue = string.Empty;
                        }
                        gcDrvSet_CellValueChanged(sender, new CellValueChangedEventArgs(e.Row, 0, 0, null));
                        gcDriverSet.CloseEditor();
                    };
                    break;
                case XmlElement.XmlFormTypes.Mac:
                    e.RepositoryItem = new ListItemTextEdit(32, false);
                    ((RepositoryItemButtonEdit)e.RepositoryItem).ButtonClick += (o, args) =>
                    {
                        // The button sets the address to all zeros and pushes it to the device
                        // through the same value-changed path.
                        dItem.MacValue = "00:00:00:00:00:00";
                        gcDrvSet_CellValueChanged(sender, new CellValueChangedEventArgs(e.Row, 0, 0, null));
                        gcDriverSet.CloseEditor();
                    };
                    ((RepositoryItemButtonEdit)e.RepositoryItem).ParseEditValue += (o, args) =>
                    {
                        try
                        {
                            // 숫자입력인한 예외처리한다.
                            // 숫자가 아닐시는 문자열 MacAddress 문자열을 인식한다.
                            if (args.Value == null)
                            {
                                // Input without colons is read as a number. Numbers above 1048575
                                // are left for the editor's own parsing, while smaller ones are
                                // stored through MacIntValue and the parse is marked handled. A
                                // conversion failure is only logged.
                                return;
                            }
                            if ($"{args.Value}".Split(':').Length == 1)
                            {
                                if (Convert.ToInt32(args.Value) > 1048575)
                                {
                                    return;
                                }
                                dItem.MacIntValue = Convert.ToInt32(args.Value);
                                args.Handled = true;
                            }
                            args.Value = dItem.MacIntValue;
                        }
                        catch (Exception exp)
                        {
                            LogManager.WriteLog(exp.Message);
                        }
                    };
                    break;
                case XmlElement.XmlFormTypes.None:
                case XmlElement.XmlFormTypes.Switch:
                case XmlElement.XmlFormTypes.CheckList:
                case XmlElement.XmlFormTypes.Ipv4:
                case XmlElement.XmlFormTypes.Header:
                    break;
                case XmlElement.XmlFormTypes.Dummy:
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Caches the editor chosen above, or null for types with no custom editor, on the row.
            gcDriverSet.Rows[e.Row.Index].Properties.RowEdit = e.RepositoryItem;
        }

        /// <summary>
        /// Runs against the focused row. Blank input is always rejected, and text that is not a
        /// number is rejected only on Numeric rows. A range check is made only when the element has
        /// both min and max; for example, with min 0 and max 100, an entry of 150 fails with "(0 ~
        /// 100)".
        /// </summary>
        private void gcDrvSet_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (gcDriverSet.ActiveEditorViewInfo.Item == null)
            {
                return;
            }
            var xmlItem = DrvSet.Items
                .Where(x => x.Address.Count > 0)
                .ToList().Find(x => x.Address[0] == Convert.ToInt32($"{gcDriverSet.FocusedRow.Tag}"));
            var dItem = UtilManager.FindItemFromTag(DriverItems[0].Items, gcDriverSet.FocusedRow.Tag);
            if (xmlItem == null || dItem == null)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                e.ErrorText = Message.EmptyValue;
                e.Valid = false;
                return;
            }

            if (!double.TryParse($"{e.Value}", out var val))
            {
                if (xmlItem.FormType != XmlElement.XmlFormTypes.Numeric)
                {
                    return;
                }
                e.ErrorText = Message.InvalidValue;
                e.Valid = false;
                return;
            }

            if (!xmlItem.SubItems.ContainsKey("min") || !xmlItem.SubItems.ContainsKey("max"))
            {
                return;
            }

            var min = Convert.ToInt32(xmlItem.SubItems["min"]);
            var max = Convert.ToInt32(xmlItem.SubItems["max"]);
            if (val >= min && val <= max)
            {
                return;
            }

            e.ErrorText = $"{Message.OutOfRangeValue} ({min} ~ {max})";
            e.Valid = false;
        }

        /// <summary>
        /// Refuses to open the popup until logged in. Otherwise it sets the track bar from the
        /// element's min and max and places it at the current value.
        /// </summary>
        private void PopOnQueryPopUp(object sender, CancelEventArgs e)
        {
            if (!IsLogin)
            {
                e.Cancel = true;
                return;
            }

            var xmlItem = DrvSet.Items
                .Where(x => x.Address.Count > 0)
                .ToList().Find(x => x.Address[0] == Convert.ToInt32($"{gcDriverSet.FocusedRow.Tag}"));
            var dItem = UtilManager.FindItemFromTag(DriverItems[0].Items, gcDriverSet.FocusedRow.Tag);
            if (xmlItem == null || dItem == null)
            {
                return;
            }
            var popEdit = sender as PopupContainerEdit;

            var form = popEdit?.Properties.PopupControl?.Controls.OfType<FormLimitValue>().FirstOrDefault();
            var trkMulti = form?.Controls.OfType<TrackBarControl>().ToList()[0];
            if (popEdit == null || trkMulti == null)
            {
                return;
            }

            popEdit.Properties.PopupWidthMode = PopupWidthMode.UseEditorWidth;
            // The popup is at least 300 pixels wide and grows to the editor's width.
            popEdit.Properties.PopupControl.Size =
                new Size(popEdit.Size.Width < 300 ? 300 : popEdit.Size.Width, 55);
            var ypopRep = trkMulti.Properties;
            ypopRep.Maximum = Convert.ToInt32(xmlItem.SubItems["max"]);
            ypopRep.Minimum = Convert.ToInt32(xmlItem.SubItems["min"]);
            ypopRep.Labels.Clear();
            ypopRep.Labels.Add(new TrackBarLabel($"{ypopRep.Minimum}", ypopRep.Minimum));
            ypopRep.Labels.Add(new TrackBarLabel($"{ypopRep.Maximum}", ypopRep.Maximum));
            // Tick and small steps are a tenth of the range and the large step half of it, using
            // integer division; a range of 0 to 100 gives 10, 10 and 50.
            ypopRep.TickFrequency = (ypopRep.Maximum - ypopRep.Minimum) / 10;
            ypopRep.SmallChange = (ypopRep.Maximum - ypopRep.Minimum) / 10;
            ypopRep.LargeChange = (ypopRep.Maximum - ypopRep.Minimum) / 2;
            trkMulti.Value = dItem.Values[0];
        }

        /// <summary>
        /// On closing, a new track-bar position is written to the item's first value and sent as
        /// one register write; an unchanged position sends nothing.
        /// </summary>
        private void PopOnQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            var gItem = UtilManager.FindItemFromTag(DriverItems[0].Items, gcDriverSet.FocusedRow.Tag);
            if (gItem == null)
            {
                return;
            }
            var popEdit = sender as PopupContainerEdit;

            var form = popEdit?.Properties.PopupControl?.Controls.OfType<FormLimitValue>().FirstOrDefault();
            var trkMulti = form?.Controls.OfType<TrackBarControl>().ToList()[0];
            if (popEdit == null || trkMulti == null)
            {
                return;
            }
            if (gItem.Values[0] == trkMulti.Value)
            {
                return;
            }
            gItem.Values[0] = trkMulti.Value;
            ChangedValue?.Invoke(new ushort[] { (ushort)gItem.Address[0] },
                new ushort[] { (ushort)gItem.Values[0] }, false);
        }

        #endregion

        /// <summary>
        /// Disposes the designer container when disposing, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid that fills the page and attaches the four grid handlers that drive
        /// loading, editing, validation and writes.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcDriverSet = new DevExpress.XtraVerticalGrid.VGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcDriverSet)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDriverSet
            // 
            this.gcDriverSet.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcDriverSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDriverSet.Location = new System.Drawing.Point(0, 0);
            this.gcDriverSet.Name = "gcDriverSet";
            this.gcDriverSet.OptionsBehavior.ResizeHeaderPanel = false;
            this.gcDriverSet.OptionsBehavior.ResizeRowHeaders = false;
            this.gcDriverSet.OptionsBehavior.ResizeRowValues = false;
            this.gcDriverSet.OptionsFilter.AllowFilter = false;
            this.gcDriverSet.OptionsMenu.EnableContextMenu = false;
            this.gcDriverSet.RecordWidth = 250;
            this.gcDriverSet.RowHeaderWidth = 200;
            this.gcDriverSet.Size = new System.Drawing.Size(800, 448);
            this.gcDriverSet.TabIndex = 7;
            this.gcDriverSet.CustomUnboundData += new DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler(this.gcDrvSet_CustomUnboundData);
            this.gcDriverSet.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.gcDrvSet_CustomRecordCellEdit);
            this.gcDriverSet.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.gcDrvSet_CellValueChanged);
            this.gcDriverSet.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gcDrvSet_ValidatingEditor);
            // 
            // PageDriverSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcDriverSet);
            this.Name = "PageDriverSet";
            this.Size = new System.Drawing.Size(800, 448);
            ((System.ComponentModel.ISupportInitialize)(this.gcDriverSet)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
