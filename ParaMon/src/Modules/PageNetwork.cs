/*
 * Displays network settings as a single-record vertical grid built from an XML description and
 * exchanges register values with the rest of the program. UpdateXml must run first: it derives the
 * polling ranges exposed through Address and AddressCount, creates one MultipleItem per non-header
 * element with a grid row tagged by that element's first address, and binds the grid. Incoming
 * register blocks reach UpdateValue, which copies them into the matching items, while the grid
 * reads and writes those items through its unbound-data event. Edits leave through ChangedValue as
 * parallel address and value arrays. The row Tag, the first address as text, is the key that joins
 * each row to its XmlElement and its MultipleItem.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using ParaMon.Forms;
using ParaMon.Localization.Message;
using Message = ParaMon.Localization.Message.Message;
using ParaMon.Manager;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ParaMon.Modules
{
    public partial class PageNetwork : XtraUserControl, IModule, IMonitor
    {
        /// <summary>
        /// Parsed XML description, kept so that grid events can find the XmlElement behind a row by
        /// its first address.
        /// </summary>
        private XmlNetwork Network { get; set; }
        /// <summary>
        /// Holds exactly one record, index 0, so the vertical grid shows one value column whose
        /// rows are the items in Items.
        /// </summary>
        private List<NetworkItems> NetworkItems { get; } = new List<NetworkItems>();

        public PageNetwork()
        {
            InitializeComponent();
        }

        #region Interface

        /// <summary>
        /// Invoked with parallel address and value arrays whenever the user changes a value; a null
        /// delegate makes edits local only.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }
        public AvailablePage.PageTypes Type => AvailablePage.PageTypes.Network;
        public bool Activate { get; set; }
        #endregion

        /// <summary>
        /// Builds the polling ranges and grid rows from the XML and binds the grid, then flags that
        /// a request may start.
        /// </summary>
        public void UpdateXml(XmlCommon xml)
        {
            Network = (XmlNetwork)xml;

            // Collects every address of each element whose first address is nonzero, so the
            // polling ranges cover all registers of multi-address items.
            var addinfo = new List<int>();
            foreach (var ht in Network.Items.Where(item => item.Address.Count > 0 && item.Address[0] != 0))
            {
                addinfo.AddRange(ht.Address);
            }

            // Sorting lets the scan below find runs of consecutive addresses; duplicates stay in
            // the list and each one closes a run, so [5, 5] yields two runs of (5, 1).
            addinfo.Sort();

            // value_start is the first address of the current run and value_end its length. The
            // list must hold at least one entry here because the scan starts from its smallest
            // address.
            int value_end = 1;
            int value_start = addinfo[0];

            List<int> result_value_start = new List<int>();
            List<int> result_value_end = new List<int>();

            // A run continues while the next address equals start plus current length. Example:
            // [10, 11, 12, 20] gives 11-1=10 and 12-2=10, then 20-3=17 breaks, recording (10, 3);
            // the last element records (20, 1).
            for (int i = 0; i < addinfo.Count; i++)
            {
                if (i == addinfo.Count - 1 || addinfo[i + 1] - value_end != value_start)
                {
                    result_value_start.Add(value_start);
                    result_value_end.Add(value_end);
                    value_end = 1;
                    value_start = i < addinfo.Count - 1 ? addinfo[i + 1] : 0;
                    continue;
                }

                if (addinfo[i + 1] - value_end == value_start)
                {
                    value_end++;
                }
            }


            // Each run is emitted three times: at its own start, at start+1000 and at start+2000,
            // all with the same length. For runs (10,3) and (20,1), Address becomes [10, 20, 1010,
            // 1020, 2010, 2020] and AddressCount becomes [3, 1, 3, 1, 3, 1].
            Address = new ushort[result_value_start.Count * 3];
            AddressCount = new ushort[result_value_end.Count * 3];

            for (int i = 0; i < result_value_start.Count; ++i)
            {
                Address[i] = (ushort)result_value_start[i];
                AddressCount[i] = (ushort)result_value_end[i];
                Address[i + result_value_start.Count] = (ushort)(result_value_start[i] + 1000);
                AddressCount[i + result_value_start.Count] = (ushort)result_value_end[i];
                Address[i + result_value_start.Count + result_value_start.Count] = (ushort)(result_value_start[i] + 2000);
                AddressCount[i + result_value_start.Count + result_value_start.Count] = (ushort)result_value_end[i];
            }

            // Each call adds one more record, but the rest of the class reads only record 0.
            NetworkItems.Add(new NetworkItems());

            foreach (var item in Network.Items)
            {
                // Header elements become unfocusable category rows and get no MultipleItem, so
                // they take no values.
                if (item.FormType == XmlElement.XmlFormTypes.Header)
                {
                    gcNetwork.Rows.Add(new CategoryRow());
                    gcNetwork.Rows[gcNetwork.Rows.Count - 1].Properties.Caption = item.Caption;
                    gcNetwork.Rows[gcNetwork.Rows.Count - 1].Height = 25;
                    gcNetwork.Rows[gcNetwork.Rows.Count - 1].OptionsRow.AllowMove = false;
                    gcNetwork.Rows[gcNetwork.Rows.Count - 1].OptionsRow.AllowSize = false;
                    gcNetwork.Rows[gcNetwork.Rows.Count - 1].OptionsRow.AllowFocus = false;
                    continue;
                }

                List<int> addr = item.Address;
                // The item has one slot per address; its position in Items follows the order of
                // the non-header elements.
                NetworkItems[0].Items.Add(new MultipleItem(addr.Count));
                int cnt = NetworkItems[0].Items.Count - 1;

                for (int i = 0; i < addr.Count; ++i)
                {
                    NetworkItems[0].Items[cnt].Address[i] = addr[i];
                }

                // An optional value_size sub-item sets BlockSize and must parse as an integer,
                // otherwise Convert throws.
                if (item.SubItems.TryGetValue("value_size", out string value_bitsize))
                {
                    NetworkItems[0].Items[cnt].BlockSize = Convert.ToInt32(value_bitsize);
                }

                gcNetwork.Rows.Add(new EditorRow());
                gcNetwork.Rows[gcNetwork.Rows.Count - 1].Height = 30;
                gcNetwork.Rows[gcNetwork.Rows.Count - 1].OptionsRow.AllowMove = false;
                gcNetwork.Rows[gcNetwork.Rows.Count - 1].OptionsRow.AllowSize = false;
                gcNetwork.Rows[gcNetwork.Rows.Count - 1].Properties.Caption = item.Caption;
                // Elements spanning several addresses are shown as text; single-address elements
                // are shown as decimals.
                gcNetwork.Rows[gcNetwork.Rows.Count - 1].Properties.UnboundType = addr.Count > 1 ? DevExpress.Data.UnboundColumnType.String : DevExpress.Data.UnboundColumnType.Decimal;
                gcNetwork.Rows[gcNetwork.Rows.Count - 1].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // The first address as text is the lookup key used by every grid event and by
                // UpdateValue.
                gcNetwork.Rows[gcNetwork.Rows.Count - 1].Tag = string.Format("{0}", NetworkItems[0].Items[cnt].Address[0]);
            }

            gcNetwork.DataSource = NetworkItems;
            gcNetwork.RefreshDataSource();
            // Signals the monitor side that Address and AddressCount are ready to be polled.
            RequestState = true;
        }

        /// <summary>
        /// Stores a received block that starts at addr into the matching items. The whole call is
        /// ignored unless values holds exactly count entries.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            // 요청 수신 전에 쓰레드를 통해 타 클래스의 프로퍼티를 참조해 발생
            if (values == null || values.Length != count)
            {
                return;
            }
            // Each offset is tried as an item's first address. Example: addr 100, count 4 and an
            // item tagged 101 with two values: offset 0 finds nothing, offset 1 copies values[1]
            // and values[2], and the skip below moves on to offset 3.
            for (int i = 0; i < count; i++)
            {
                MultipleItem item = Utils.UtilManager.FindItemFromTag(NetworkItems[0].Items, string.Format("{0}", addr + i));

                if (item == null)
                {
                    continue;
                }

                for (int j = 0; j < item.Values.Length; j++)
                {
                    // An item running past the end of the block ends the whole call, so the
                    // refresh below is skipped as well.
                    if (j >= item.Values.Length || i + j >= count)
                    {
                        return;
                    }

                    item.Values[j] = values[i + j];
                }

                // Skips over the item's remaining addresses so they are not looked up as first
                // addresses.
                i += item.Values.Length - 1;
            }

            // 수신받고 비동기로 호출함. 이 처리가 이루어지기 전에 시스템이 폼을 종료함.
            // Task로 비동기처리해도 Dispose 이후 Begin으로 호출하는 방어가 불가해 빠름.
            if (gcNetwork.InvokeRequired)
            {
                // The refresh is posted only when called off the UI thread; a call already on the
                // UI thread updates the items without a repaint.
                gcNetwork.BeginInvoke(new EventHandler(delegate
                {
                    gcNetwork.RefreshDataSource();
                }));
            }
        }

        public void UpdateParentForm(FormMain form)
        {
        }

        #region Implementation of IMonitor

        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }
        /// <summary>
        /// No separate monitor-only ranges; polling uses Address and AddressCount alone.
        /// </summary>
        public ushort[] MorAddress => null;
        public ushort[] MorCount => null;
        public ushort[] Address { get; private set; }
        public ushort[] AddressCount { get; private set; }
        public DateTime RequestIntervalTime { get; set; }

        #endregion

        /// <summary>
        /// Supplies and stores the unbound cell value of a row, finding both its XmlElement and its
        /// MultipleItem through the row Tag; rows matching neither are ignored.
        /// </summary>
        private void gcNetwork_CustomUnboundData(object sender, CustomDataEventArgs e)
        {
            XmlElement item = Network.Items.Find(x => x.Address.Count > 0 && x.Address[0] == Convert.ToInt32($"{e.Row.Tag}"));
            MultipleItem itemValues = Utils.UtilManager.FindItemFromTag(NetworkItems[0].Items, e.Row.Tag);

            if (item == null || itemValues == null)
            {
                return;
            }

            if (e.IsGetData)
            {
                switch (item.FormType)
                {
                    case XmlElement.XmlFormTypes.None:
                        break;
                    case XmlElement.XmlFormTypes.CheckList:
                        break;
                    case XmlElement.XmlFormTypes.Header:
                        break;
                    case XmlElement.XmlFormTypes.Numeric:
                        e.Value = itemValues.Values[0];
                        break;
                    case XmlElement.XmlFormTypes.Switch:
                    case XmlElement.XmlFormTypes.Select:
                        // A stored index outside the sub-item list is shown as the first entry;
                        // with three sub-items, index 3 displays as 0. Negative indices pass
                        // through unchanged.
                        int index = Convert.ToInt32(itemValues.Values[0]);
                        e.Value = (index < item.SubItems.Count) ? index : 0;
                        break;
                    case XmlElement.XmlFormTypes.Text:
                        e.Value = itemValues.TextValue;
                        break;
                    case XmlElement.XmlFormTypes.Ipv4:
                        e.Value = itemValues.Ipv4Value;
                        break;
                    case XmlElement.XmlFormTypes.Dummy:
                    default:
                        // Dummy and unlisted form types throw on read, and on write as well below.
                        throw new ArgumentOutOfRangeException();
                }
            }

            if (e.IsSetData)
            {
                switch (item.FormType)
                {
                    case XmlElement.XmlFormTypes.Switch:
                    case XmlElement.XmlFormTypes.Numeric:
                    case XmlElement.XmlFormTypes.Select:
                        // Switch, Numeric and Select all keep a single integer in slot 0; Text and
                        // Ipv4 keep string fields instead.
                        itemValues.Values[0] = Convert.ToInt32(e.Value);
                        break;
                    case XmlElement.XmlFormTypes.Text:
                        itemValues.TextValue = $"{e.Value}";
                        break;
                    case XmlElement.XmlFormTypes.Ipv4:
                        itemValues.Ipv4Value = $"{e.Value}";
                        break;
                    case XmlElement.XmlFormTypes.Dummy:
                    default:
                        throw new ArgumentOutOfRangeException();
                    case XmlElement.XmlFormTypes.None:
                    case XmlElement.XmlFormTypes.CheckList:
                    case XmlElement.XmlFormTypes.Header:
                        break;
                }
            }
        }

        /// <summary>
        /// Creates the editor of a row on first request and caches it in RowEdit, so later calls
        /// return early and the handlers below are attached only once per row.
        /// </summary>
        private void gcNetwork_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            XmlElement item = Network.Items.Find(x => x.Address.Count > 0 && x.Address[0] == Convert.ToInt32($"{e.Row.Tag}"));
            MultipleItem dItem = Utils.UtilManager.FindItemFromTag(NetworkItems[0].Items, e.Row.Tag);

            if (item == null || dItem == null)
            {
                return;
            }

            if (e.Row.Properties.RowEdit != null)
            {
                return;
            }

            switch (item.FormType)
            {
                case XmlElement.XmlFormTypes.Numeric:
                    // Numeric rows use a popup whose track bar is prepared on opening and read
                    // back on closing by the two handlers below.
                    ListItemPopupContainerEdit value = new ListItemPopupContainerEdit(0);
                    value.QueryPopUp += PopOnQueryPopUp;
                    value.QueryResultValue += PopOnQueryResultValue;
                    e.RepositoryItem = value;
                    break;
                case XmlElement.XmlFormTypes.Switch:
                case XmlElement.XmlFormTypes.Select:
                    // Switch and Select rows pick from the element's sub-items, displaying their
                    // Description.
                    e.RepositoryItem = new ListItemLookUpEdit(item.SubItems.Values, "Description");
                    break;
                case XmlElement.XmlFormTypes.Text:
                    e.RepositoryItem = new ListItemTextEdit(32, false);
                    ((RepositoryItemButtonEdit)e.RepositoryItem).ButtonClick += (c, i) =>
                    {
                        // The editor button clears the text and sends the item's values
                        // immediately through the change handler, bypassing normal editing.
                        dItem.TextValue = string.Empty;
                        gcNetwork_CellValueChanged(sender, new CellValueChangedEventArgs(e.Row, 0, 0, null));
                        gcNetwork.CloseEditor();
                    };
                    break;
                case XmlElement.XmlFormTypes.Ipv4:
                    e.RepositoryItem = new ListItemTextEdit(0, true);
                    ((RepositoryItemButtonEdit)e.RepositoryItem).ButtonClick += (c, i) =>
                    {
                        dItem.Ipv4Value = "0.0.0.0";
                        gcNetwork_CellValueChanged(sender, new CellValueChangedEventArgs(e.Row, 0, 0, null));
                        gcNetwork.CloseEditor();
                    };
                    break;
                case XmlElement.XmlFormTypes.Dummy:
                default:
                    throw new ArgumentOutOfRangeException();
                case XmlElement.XmlFormTypes.None:
                case XmlElement.XmlFormTypes.CheckList:
                case XmlElement.XmlFormTypes.Header:
                    break;
            }

            // Caching whatever editor was chosen stops this handler from building a new one on
            // each request.
            e.Row.Properties.RowEdit = e.RepositoryItem;
        }

        /// <summary>
        /// Sends every address of the edited item with its current value as one change
        /// notification.
        /// </summary>
        private void gcNetwork_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            MultipleItem itemValues = Utils.UtilManager.FindItemFromTag(NetworkItems[0].Items, e.Row.Tag);

            if (itemValues == null)
            {
                return;
            }

            // Both arrays follow the item's address order, so value[i] belongs to address[i].
            ushort[] address = new ushort[itemValues.Address.Length];
            ushort[] value = new ushort[itemValues.Address.Length];

            for (int i = 0; i < itemValues.Address.Length; i++)
            {
                address[i] = (ushort)itemValues.Address[i];
                // Values are narrowed to 16 bits; in an unchecked context -1 becomes 65535.
                value[i] = (ushort)itemValues.Values[i];
            }

            ChangedValue?.Invoke(address, value, false);
        }

        /// <summary>
        /// Checks the typed text of numeric popup editors only; other editors and rows without an
        /// item are accepted unchecked.
        /// </summary>
        private void gcNetwork_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // The editor is identified by its exact repository type, so derived types are not
            // checked.
            RepositoryItem item = gcNetwork.ActiveEditorViewInfo.Item;

            if (item == null || item.GetType() != typeof(ListItemPopupContainerEdit))
            {
                return;
            }

            // 데이터 리스트에 등록된 항목인지 검사
            if (Utils.UtilManager.FindItemFromTag(NetworkItems[0].Items, gcNetwork.FocusedRow.Tag) == null)
            {
                return;
            }

            // The first failing rule sets the message: blank text, then text that does not parse
            // as a number, then a number outside 0 to 9999 inclusive. For example 9999 passes
            // while 10000 and -1 fail; fractions such as 12.5 pass.
            if (string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                e.ErrorText = Message.EmptyValue;
            }
            else if (!double.TryParse($"{e.Value}", out double number))
            {
                e.ErrorText = Message.InvalidValue;
            }
            else if (number < 0 || number > 9999)
            {
                e.ErrorText = Message.OutOfRangeValue + " (0 ~ 9999)";
            }
            else
            {
                return;
            }

            // Reached only after an error text was set, so the editor refuses the value.
            e.Valid = false;
        }

        /// <summary>
        /// Prepares the first track bar inside the popup before it opens and shows the focused
        /// item's current value; any missing piece cancels the setup silently.
        /// </summary>
        private void PopOnQueryPopUp(object sender, CancelEventArgs e)
        {
            MultipleItem dItem = Utils.UtilManager.FindItemFromTag(NetworkItems[0].Items, gcNetwork.FocusedRow.Tag);

            if (dItem == null)
            {
                return;
            }

            PopupContainerEdit editor = sender as PopupContainerEdit;
            if (editor == null)
            {
                return;
            }

            PopupContainerControl popupControl = editor.Properties.PopupControl;
            if (popupControl == null)
            {
                return;
            }

            FormLimitValue form = popupControl.Controls.OfType<FormLimitValue>().FirstOrDefault();
            if (form == null)
            {
                return;
            }

            List<TrackBarControl> type = form.Controls.OfType<TrackBarControl>().ToList();
            if (type[0] == null)
            {
                return;
            }

            editor.Properties.PopupWidthMode = PopupWidthMode.UseEditorWidth;
            // The popup is at least 300 pixels wide and always 55 high.
            popupControl.Size = new Size(editor.Size.Width < 300 ? 300 : editor.Size.Width, 55);

            RepositoryItemTrackBar track = type[0].Properties;
            track.Minimum = 0;
            track.Maximum = 9999;
            track.Labels.Clear();
            track.Labels.Add(new TrackBarLabel($"{track.Minimum / form.Offset}", track.Minimum));
            track.Labels.Add(new TrackBarLabel($"{track.Maximum / form.Offset}", track.Maximum));
            // With a range of 0 to 9999, integer division gives ticks and small steps of 999 and
            // large steps of 4999.
            track.TickFrequency = (track.Maximum - track.Minimum) / 10;
            track.SmallChange = (track.Maximum - track.Minimum) / 10;
            track.LargeChange = (track.Maximum - track.Minimum) / 2;
            // Loads slot 0, the only value numeric items use.
            type[0].Value = dItem.Values[0];
        }

        /// <summary>
        /// Reads the track bar back when the popup closes and sends slot 0 as a single-register
        /// change.
        /// </summary>
        private void PopOnQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            MultipleItem dItem = Utils.UtilManager.FindItemFromTag(NetworkItems[0].Items, gcNetwork.FocusedRow.Tag);

            if (dItem == null)
            {
                return;
            }

            PopupContainerEdit editor = sender as PopupContainerEdit;
            if (editor == null)
            {
                return;
            }

            PopupContainerControl popupControl = editor.Properties.PopupControl;
            if (popupControl == null)
            {
                return;
            }

            FormLimitValue form = popupControl.Controls.OfType<FormLimitValue>().FirstOrDefault();
            if (form == null)
            {
                return;
            }

            List<TrackBarControl> track = form.Controls.OfType<TrackBarControl>().ToList();
            if (track[0] == null)
            {
                return;
            }

            // An unchanged position sends nothing, so closing the popup without moving the bar
            // produces no notification.
            if (dItem.Values[0] == track[0].Value)
            {
                return;
            }

            dItem.Values[0] = track[0].Value;
            ChangedValue?.Invoke(new[] { (ushort)dItem.Address[0] }, new[] { (ushort)dItem.Values[0] }, false);
        }
    }
}
