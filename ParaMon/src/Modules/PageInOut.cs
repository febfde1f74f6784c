/*
 * Shows input and output points in a vertical grid and keeps their values in step with polled
 * register data. UpdateXml takes the configuration, builds the grid rows and a single data record,
 * and works out which register blocks the monitor should read. UpdateValue later writes the polled
 * values into the matching items and queues a grid refresh. Each grid row is linked to its item by
 * the item address, stored as text in the row's Tag. UpdateXml must run before any grid event,
 * because every handler indexes InOutItems[0] and reads InOut.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;

namespace ParaMon.Modules
{
    public partial class PageInOut : XtraUserControl, IModule, IMonitor
    {
        private XmlInOut InOut { get; set; }
        /// <summary>
        /// Holds exactly one record, which the grid shows as its only column; every handler reads
        /// items from InOutItems[0].
        /// </summary>
        private List<InOutItems> InOutItems { get; } = new List<InOutItems>();

        public PageInOut()
        {
            this.InitializeComponent();
        }

        #region IModule

        public ChangedValueDelegate ChangedValue { get; set; }

        public AvailablePage.PageTypes Type => AvailablePage.PageTypes.InOut;

        public bool Activate { get; set; }

        public void UpdateXml(XmlCommon xml)
        {
            // The argument must be an XmlInOut, or the cast throws.
            this.InOut = (XmlInOut)xml;

            var addresses = new List<int>();
            // Items with no address, or whose first address is 0, add nothing to the polled
            // address list.
            foreach (var item in this.InOut.Items.Where(item => item.Address.Count > 0 && item.Address[0] != 0))
            {
                addresses.AddRange(item.Address);
            }

            // At least one qualifying address is required here, because the first sorted element
            // is read directly.
            addresses.Sort();

            // Sorted addresses are grouped into runs of consecutive values. For example,
            // 10,11,12,20 gives runs (10,3) and (20,1). The test addresses[i+1]-cnt == addr holds
            // only while each next address extends the current run. A duplicate address starts a
            // new run of length 1.
            var cnt = 1;
            var addr = addresses[0];
            var lstAddr = new List<int>();
            var lstCount = new List<int>();
            for (var i = 0; i < addresses.Count; i++)
            {
                if (i == addresses.Count - 1 || addresses[i + 1] - cnt != addr)
                {
                    lstAddr.Add(addr);
                    lstCount.Add(cnt);
                    cnt = 1;
                    addr = i < addresses.Count - 1 ? addresses[i + 1] : 0;
                }
                else if (addresses[i + 1] - cnt == addr)
                {
                    cnt++;
                }
            }

            // The arrays hold three equal blocks of runs: the base addresses, then the same runs
            // offset by 1000, then by 2000. UpdateValue maps those offsets back to Values[0..2].
            this.Address = new ushort[lstAddr.Count * 3];
            this.AddressCount = new ushort[lstCount.Count * 3];
            for (int i = 0; i < lstAddr.Count; i++)
            {
                this.Address[i] = (ushort)lstAddr[i];
                this.AddressCount[i] = (ushort)lstCount[i];
                this.Address[i + lstAddr.Count] = (ushort)(lstAddr[i] + 1000);
                this.AddressCount[i + lstAddr.Count] = (ushort)lstCount[i];
                this.Address[i + lstAddr.Count + lstAddr.Count] = (ushort)(lstAddr[i] + 2000);
                this.AddressCount[i + lstAddr.Count + lstAddr.Count] = (ushort)lstCount[i];
            }

            for (var i = 0; i < this.InOut.NoOfItems.Length; i++)
            {
                // The first group is captioned Input and every later group Output; each group gets
                // a non-focusable category row followed by one editor row per item.
                var ioType = i == 0 ? Caption.Input : Caption.Output;
                this.gcInOut.Rows.Add(new DevExpress.XtraVerticalGrid.Rows.CategoryRow());
                this.gcInOut.Rows[this.gcInOut.Rows.Count - 1].Properties.Caption = ioType;
                this.gcInOut.Rows[this.gcInOut.Rows.Count - 1].Height = 25;
                this.gcInOut.Rows[this.gcInOut.Rows.Count - 1].OptionsRow.AllowMove = false;
                this.gcInOut.Rows[this.gcInOut.Rows.Count - 1].OptionsRow.AllowSize = false;
                this.gcInOut.Rows[this.gcInOut.Rows.Count - 1].OptionsRow.AllowFocus = false;

                for (var j = 0; j < this.InOut.NoOfItems[i]; j++)
                {
                    this.gcInOut.Rows.Add(new DevExpress.XtraVerticalGrid.Rows.EditorRow());
                    this.gcInOut.Rows[this.gcInOut.Rows.Count - 1].Height = 30;
                    this.gcInOut.Rows[this.gcInOut.Rows.Count - 1].OptionsRow.AllowMove = false;
                    this.gcInOut.Rows[this.gcInOut.Rows.Count - 1].OptionsRow.AllowSize = false;
                    this.gcInOut.Rows[this.gcInOut.Rows.Count - 1].Properties.Caption = $"{ioType} {j + 1}";
                    this.gcInOut.Rows[this.gcInOut.Rows.Count - 1].Properties.UnboundType = UnboundColumnType.Decimal;
                    this.gcInOut.Rows[this.gcInOut.Rows.Count - 1].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }

            // Calling this again appends more rows and items, because neither the grid nor
            // InOutItems is cleared first.
            this.InOutItems.Add(new InOutItems());
            for (var i = 0; i < this.InOut.NoOfItems.Length; i++)
            {
                for (var j = 0; j < this.InOut.NoOfItems[i]; j++)
                {
                    this.InOutItems[0].Items.Add(new Item());
                    this.InOutItems[0].Items[this.InOutItems[0].Items.Count - 1].Address = this.InOut.Items[i].Address[j];
                    // Skips the category rows to find each item's row. With NoOfItems {4,3},
                    // inputs land at rows 1-4, the output header at row 5, and outputs at rows 6-8
                    // (for i=1, j=0: 4+0+1+1=6).
                    this.gcInOut.Rows[i * this.InOut.NoOfItems[0] + j + i + 1].Tag = $"{this.InOut.Items[i].Address[j]}";
                }
            }

            this.gcInOut.DataSource = this.InOutItems;
            this.gcInOut.RefreshDataSource();

            // RequestState is raised only after Address, AddressCount and the rows all exist.
            this.RequestState = true;
        }

        public void UpdateValue(int addr, int count, int[] values)
        {
            // A null array, or one whose length differs from count, is ignored completely.
            if (values == null || values.Length != count)
            {
                return;
            }

            for (var i = 0; i < count; i++)
            {
                var tmpAddr = addr + i;
                // The thousands part of the address picks the Values slot, and the remainder picks
                // the item. For example, 1010 updates Values[1] of the item at address 10.
                var offset = tmpAddr / 1000;
                this.InOutItems.Select(itemList => itemList.Items.Find(x => x.Address == tmpAddr - (offset * 1000))).Where(item => item != null).ToList().ForEach(item =>
                {
                    item.Values[offset] = values[i];
                });
            }

            // A refresh is queued through BeginInvoke only when this is called off the UI thread;
            // a call on the UI thread refreshes nothing.
            if (this.gcInOut.InvokeRequired)
            {
                this.gcInOut.BeginInvoke((EventHandler)delegate
                {
                    this.gcInOut.RefreshDataSource();
                });
            }
        }

        public void UpdateParentForm(FormMain form) { }

        #endregion IModule

        #region IMonitor

        public bool MonitorState { get; set; }

        public bool RequestState { get; set; }

        public ushort[] MorAddress => null;

        public ushort[] MorCount => null;

        public ushort[] Address { get; private set; }

        public ushort[] AddressCount { get; private set; }

        public DateTime RequestIntervalTime { get; set; }

        #endregion IMonitor

        #region Events

        private void gcInOut_CustomUnboundData(object sender, DevExpress.XtraVerticalGrid.Events.CustomDataEventArgs e)
        {
            var item = UtilManager.FindItemFromTag(this.InOutItems[0].Items, e.Row.Tag);
            if (item == null)
            {
                return;
            }

            if (e.IsGetData)
            {
                // Reads give the grid the item value as an int, and edits store it back as a
                // double.
                e.Value = Convert.ToInt32(item.Value);
            }

            if (e.IsSetData)
            {
                item.Value = Convert.ToDouble(e.Value);
            }
        }

        private void gcInOut_CustomRecordCellEdit(object sender, DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventArgs e)
        {
            var item = UtilManager.FindItemFromTag(this.InOutItems[0].Items, e.Row.Tag);
            if (item == null)
            {
                return;
            }

            // Finds the group whose address list holds this item. It falls back to the first
            // group, and the last match wins if several groups list the address.
            XmlElement ioItem = this.InOut.Items[0];
            for (var i = 0; i < this.InOut.NoOfItems.Length; i++)
            {
                if (this.InOut.Items[i].Address.Contains(item.Address))
                { 
                    ioItem = this.InOut.Items[i];
                }
            }

            // The lookup editor is built once per row and cached in RowEdit, so later calls leave
            // the cached editor in place.
            if (e.Row.Properties.RowEdit != null)
            {
                return;
            }

            // Offers the group's SubItems values as choices, showing their Description.
            e.RepositoryItem = new ListItemLookUpEdit(ioItem.SubItems.Values, "Description");
            this.gcInOut.Rows[e.Row.Index].Properties.RowEdit = e.RepositoryItem;
        }

        private void gcInOut_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            var item = UtilManager.FindItemFromTag(this.InOutItems[0].Items, e.Row.Tag);
            if (item == null)
            {
                return;
            }

            // Sends a one-register write of the item's base value, Values[0], to the owner of
            // ChangedValue.
            this.ChangedValue?.Invoke(new ushort[] { (ushort)item.Address }, new ushort[] { (ushort)item.Values[0] }, false);
        }

        private void gcInOut_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            RepositoryItem activeEditor = this.gcInOut.ActiveEditorViewInfo.Item;
            // The check compares the exact type, so editors of any other type, including
            // subclasses, skip this validation.
            if (activeEditor == null || activeEditor.GetType() != typeof(ListItemPopupContainerEdit))
            {
                return;
            }

            var item = UtilManager.FindItemFromTag(this.InOutItems[0].Items, this.gcInOut.FocusedRow.Tag);
            if (item == null)
            {
                return;
            }

            // Rejects blank input first, then non-numeric text, then values outside the inclusive
            // Min to Max range. With Min 0 and Max 10, entering 12 shows the range message
            // followed by "(0 ~ 10)".
            if (string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                e.ErrorText = Message.EmptyValue;
            }
            else
            {
                if (!double.TryParse($"{e.Value}", out double value))
                {
                    e.ErrorText = Message.InvalidValue;
                }
                else if (value < item.Min || value > item.Max)
                {
                    e.ErrorText = $"{Message.OutOfRangeValue} ({item.Min} ~ {item.Max})";
                }
                else
                {
                    // A value that passes every check returns here, so Valid keeps its default.
                    return;
                }
            }

            e.Valid = false;
        }

        #endregion Events
    }
}
