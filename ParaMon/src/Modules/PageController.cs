/*
 * Shows the parameters of an XML controller definition as a single-record vertical grid and sends
 * user edits out through ChangedValue. UpdateXml must run first: it merges the item addresses into
 * contiguous polling runs, repeated at +1000 and +2000, and adds one grid row per item. It also
 * builds the single ControllerItems record that every handler reads as ConItems[0]. UpdateValue
 * then stores polled words into that record's Values slots, chosen by the thousands part of each
 * address. Grid events match each row to its XML entry and Item through the row Tag, which holds
 * the item's first address as a string; they read and write values per form type, build and cache
 * each row's editor, and validate numeric input.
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
using ParaMon.Localization.Enums;
using ParaMon.Manager;
using ParaMon.Utils;
using AvailablePage = ParaMon.Manager.PageManager.AvailablePage;
using ModelManager = ParaMon.Manager.ModelManager;
using XmlManager = ParaMon.Manager.XmlManager;
using Message = ParaMon.Localization.Message.Message;
using ControllerItems = ParaMon.Modules.ControllerItems;
using Item = ParaMon.Modules.Item;

namespace ParaMon.Modules;

public class PageController : XtraUserControl, IModule, IMonitor
{
    private IContainer components;
    private VGridControl gcController;

    public PageController()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Holds exactly one ControllerItems after UpdateXml. It is the grid's data source, so each
    /// item is a cell in a single record column, and the handlers reach it as ConItems[0].
    /// </summary>
    private List<ControllerItems> ConItems { get; } = new();

    private XmlManager.XmlController Controller { get; set; }

    /// <summary>
    /// Raised with a one-element address array, a one-element value array and false, both when a
    /// cell value changes and when the numeric popup closes with a new slider value.
    /// </summary>
    public ChangedValueDelegate ChangedValue { get; set; }

    public AvailablePage.PageTypes Type => AvailablePage.PageTypes.Controller;

    public bool Activate { get; set; }

    /// <summary>
    /// Each call appends a category row, item rows and a new ConItems entry, and replaces the
    /// Address arrays. RequestState is set only after all of this is built.
    /// </summary>
    public void UpdateXml(XmlManager.XmlCommon xml)
    {
        Controller = (XmlManager.XmlController)xml;

        // Only items whose first address is nonzero are polled, but all of their addresses are
        // included, not just the first one.
        var temp = new List<int>();
        foreach (var item in Controller.Items.Where(item => item.Address.Count > 0 && item.Address[0] != 0))
            temp.AddRange(item.Address);

        // The run detection below needs ascending order.
        temp.Sort();

        #region set address array

        var startOffset = 1;
        var firstAddr = temp.Count > 0 ? temp[0] : 0;
        var offsetEndArray = new List<int>();
        var offsetCountArray = new List<int>();

        // Each pass extends the current run while the next address equals firstAddr plus the run
        // length; otherwise it closes the run. Example: [10,11,12,20] gives runs (10,3) and
        // (20,1). A repeated address ends the run and starts a new one at the same value. An empty
        // list yields empty arrays.
        for (var i = 0; i < temp.Count; i++)
            if (i == temp.Count - 1 || temp[i + 1] - startOffset != firstAddr)
            {
                offsetEndArray.Add(firstAddr);
                offsetCountArray.Add(startOffset);

                startOffset = 1;
                firstAddr = i < temp.Count - 1 ? temp[i + 1] : 0;
            }
            else if (temp[i + 1] - startOffset == firstAddr)
            {
                startOffset++;
            }

        // Both arrays have three equal blocks: the run starts, the same starts +1000 and the same
        // starts +2000, each with the same counts. UpdateValue maps these blocks to Values[0],
        // Values[1] and Values[2].
        Address = new ushort[offsetEndArray.Count * 3];
        AddressCount = new ushort[offsetCountArray.Count * 3];

        for (var i = 0; i < offsetEndArray.Count; i++)
        {
            Address[i] = (ushort)offsetEndArray[i];
            AddressCount[i] = (ushort)offsetCountArray[i];
            Address[i + offsetEndArray.Count] = (ushort)(offsetEndArray[i] + 1000);
            AddressCount[i + offsetEndArray.Count] = (ushort)offsetCountArray[i];
            Address[i + offsetEndArray.Count + offsetEndArray.Count] = (ushort)(offsetEndArray[i] + 2000);
            AddressCount[i + offsetEndArray.Count + offsetEndArray.Count] = (ushort)offsetCountArray[i];
        }

        #endregion

        #region header

        // Row 0 is this header, so item i ends up at row i + 1. The Tag assignment below depends
        // on that.
        gcController.Rows.Add(new CategoryRow());
        gcController.Rows[gcController.Rows.Count - 1].Properties.Caption = EnumRes.Controller;
        gcController.Rows[gcController.Rows.Count - 1].Height = 25;
        gcController.Rows[gcController.Rows.Count - 1].OptionsRow.AllowMove = false;
        gcController.Rows[gcController.Rows.Count - 1].OptionsRow.AllowSize = false;
        gcController.Rows[gcController.Rows.Count - 1].OptionsRow.AllowFocus = false;

        #endregion

        #region type

        foreach (var item in Controller.Items)
        {
            gcController.Rows.Add(new EditorRow());
            gcController.Rows[gcController.Rows.Count - 1].Height = 30;
            gcController.Rows[gcController.Rows.Count - 1].OptionsRow.AllowMove = false;
            gcController.Rows[gcController.Rows.Count - 1].OptionsRow.AllowSize = false;
            gcController.Rows[gcController.Rows.Count - 1].Properties.Caption = item.Caption;
            // The rows are unbound, so their cell values come from gcController_CustomUnboundData,
            // not from a bound field.
            gcController.Rows[gcController.Rows.Count - 1].Properties.UnboundType = UnboundColumnType.Decimal;
            gcController.Rows[gcController.Rows.Count - 1].AppearanceCell.TextOptions.HAlignment =
                HorzAlignment.Center;
        }

        #endregion

        #region value

        ConItems.Add(new ControllerItems());
        for (var i = 0; i < Controller.Items.Count; i++)
        {
            ConItems[0].Items.Add(new Item());
            // An optional "decimal" sub-item sets the number of decimal places. The popup slider
            // later scales its labels by 10 to that power.
            if (Controller.Items[i].SubItems.TryGetValue("decimal", out var str))
                ConItems[0].Items[i].DecimalPlace = Convert.ToInt32(str);

            // An item with no addresses gets address 0 and Tag "0" through FirstOrDefault.
            ConItems[0].Items[i].Address = Controller.Items[i].Address.FirstOrDefault();
            gcController.Rows[i + 1].Tag = $"{Controller.Items[i].Address.FirstOrDefault()}";
        }

        gcController.DataSource = ConItems;
        gcController.RefreshDataSource();

        #endregion

        RequestState = true;
    }

    /// <summary>
    /// A batch whose length differs from count is dropped whole. Each word goes to Values[address /
    /// 1000] of the item whose Address equals the remainder. For example, 1010 sets Values[1] of
    /// item 10, which the popup slider uses as its minimum.
    /// </summary>
    public void UpdateValue(int addr, int count, int[] values)
    {
        if (values == null || values.Length != count)
            return;

        for (var i = 0; i < count; i++)
        {
            var address = addr + i;
            var offset = address / 1000;
            var itemDiList =
                ConItems.Select(itemList => itemList.Items.Find(x => x.Address == address - offset * 1000))
                    .Where(item => item != null);

            foreach (var item in itemDiList) item.Values[offset] = values[i];
        }

        // The refresh is posted to the UI thread only when this runs on another thread. A call
        // already on the UI thread updates the values without refreshing here.
        if (gcController.InvokeRequired)
            gcController.BeginInvoke(new EventHandler((c, e) => { gcController.RefreshDataSource(); }));
    }

    public void UpdateParentForm(FormMain form)
    {
    }

    public bool MonitorState { get; set; }

    public bool RequestState { get; set; }

    /// <summary>
    /// This page supplies no monitor addresses. Polling uses Address and AddressCount only.
    /// </summary>
    public ushort[] MorAddress => null;

    public ushort[] MorCount => null;

    public ushort[] Address { get; private set; }

    public ushort[] AddressCount { get; private set; }

    public DateTime RequestIntervalTime { get; set; }

    /// <summary>
    /// Supplies and stores cell values. The row Tag is parsed back to an int to find the XML entry
    /// whose first address matches, and both that entry and the Item must exist.
    /// </summary>
    private void gcController_CustomUnboundData(object sender, CustomDataEventArgs e)
    {
        var xmlItem = Controller.Items.Find(x => x.Address[0] == Convert.ToInt32($@"{e.Row.Tag}"));
        var item = UtilManager.FindItemFromTag(ConItems[0].Items, e.Row.Tag);
        if (xmlItem == null || item == null)
            return;

        if (e.IsGetData)
            switch (xmlItem.FormType)
            {
                case XmlManager.XmlElement.XmlFormTypes.None:
                case XmlManager.XmlElement.XmlFormTypes.Text:
                case XmlManager.XmlElement.XmlFormTypes.Ipv4:
                case XmlManager.XmlElement.XmlFormTypes.Header:
                case XmlManager.XmlElement.XmlFormTypes.Dummy:
                    break;

                case XmlManager.XmlElement.XmlFormTypes.Numeric:
                    e.Value = item.Value;
                    break;

                case XmlManager.XmlElement.XmlFormTypes.Switch:
                case XmlManager.XmlElement.XmlFormTypes.Select:
                    // Switch and Select values are indexes into the sub-items; an out-of-range
                    // index shows as 0. For example, a value of 5 with three sub-items displays
                    // the first entry.
                    var i = Convert.ToInt32(item.Value);
                    e.Value = i < xmlItem.SubItems.Count ? i : 0;
                    break;

                case XmlManager.XmlElement.XmlFormTypes.CheckList:
                    // The last sub-item's value chooses which flags enum interprets the stored
                    // integer. The editor handler makes the same choice, so display and editor
                    // agree.
                    switch (xmlItem.SubItems.Last().Value)
                    {
                        case "P15":
                            e.Value = (EnumManager.PresetTypesWithOutMs)(int)item.Value;
                            break;

                        case "MA":
                            e.Value = (EnumManager.PresetTypesWithOutMb)(int)item.Value;
                            break;

                        default:
                            e.Value = (EnumManager.EventTypes)(int)item.Value;
                            break;
                    }

                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

        // Writes from the grid are stored as double whatever the form type.
        if (e.IsSetData) item.Value = Convert.ToDouble(e.Value);
    }

    /// <summary>
    /// Builds a row's editor the first time the grid asks, then keeps it in RowEdit. Later requests
    /// for that row return early and reuse it.
    /// </summary>
    private void gcController_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
    {
        var xmlItem = Controller.Items.Find(x
            => x.Address[0] == Convert.ToInt32($@"{e.Row.Tag}"));
        var item = UtilManager.FindItemFromTag(ConItems[0].Items, e.Row.Tag);

        if (xmlItem == null || item == null)
            return;

        if (e.Row.Properties.RowEdit != null)
            return;

        switch (xmlItem.FormType)
        {
            case XmlManager.XmlElement.XmlFormTypes.Numeric:
                // The numeric editor is a popup with a slider. Its two event handlers fill the
                // slider from the focused item and read the result back.
                var decimalTextEdit = new ListItemPopupContainerEdit(item.DecimalPlace);
                decimalTextEdit.QueryPopUp += PopOnQueryPopUp;
                decimalTextEdit.QueryResultValue += PopOnQueryResultValue;
                e.RepositoryItem = decimalTextEdit;
                break;

            case XmlManager.XmlElement.XmlFormTypes.Switch:
            case XmlManager.XmlElement.XmlFormTypes.Select:
                e.RepositoryItem = new ListItemLookUpEdit(xmlItem.SubItems.Values, "Description");
                break;

            case XmlManager.XmlElement.XmlFormTypes.CheckList:
                var repository = new RepositoryItemCheckedComboBoxEdit();
                switch (xmlItem.SubItems.Last().Value)
                {
                    case "P15":
                        repository.SetFlags(typeof(EnumManager.PresetTypesWithOutMs));
                        break;

                    case "MA":
                        repository.SetFlags(typeof(EnumManager.PresetTypesWithOutMb));
                        break;

                    default:
                        repository.SetFlags(typeof(EnumManager.EventTypes));

                        // For the Md, Mdt and MdtPlus tool models, the last two event flags are
                        // removed from the list.
                        if (StateManager.SelectedToolType is ModelManager.ToolModelCodes.Md or
                            ModelManager.ToolModelCodes.Mdt or ModelManager.ToolModelCodes.MdtPlus)
                        {
                            repository.Items.RemoveAt(repository.Items.Count - 1);
                            repository.Items.RemoveAt(repository.Items.Count - 1);
                        }

                        break;
                }

                repository.MeasureListBoxItem += (o, args) => { args.ItemHeight = 25; };
                repository.ShowButtons = false;

                e.RepositoryItem = repository;
                break;

            case XmlManager.XmlElement.XmlFormTypes.None:
            case XmlManager.XmlElement.XmlFormTypes.Text:
            case XmlManager.XmlElement.XmlFormTypes.Ipv4:
            case XmlManager.XmlElement.XmlFormTypes.Header:
            case XmlManager.XmlElement.XmlFormTypes.Dummy:
                break;

            default:
                throw new ArgumentOutOfRangeException();
        }

        // For form types that create no editor, RowEdit gets whatever e.RepositoryItem already
        // holds. If that is null, this row is resolved again on the next request.
        e.Row.Properties.RowEdit = e.RepositoryItem;
    }

    private void gcController_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        var item = UtilManager.FindItemFromTag(ConItems[0].Items, e.Row.Tag);
        if (item == null)
            return;
        // Item.Values[0] is sent, not the edited cell value. Casting to ushort in an unchecked
        // context wraps negatives: -1 becomes 65535.
        ChangedValue?.Invoke(new[] { (ushort)item.Address }, new[] { (ushort)item.Values[0] }, false);
    }

    /// <summary>
    /// Checks only the popup numeric editor, matched by exact type, not by subclass. A value that
    /// is empty, non-numeric or outside the item's Min–Max range gets its message and is marked
    /// invalid. Any other value returns early and stays valid.
    /// </summary>
    private void gcController_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
        var editor = gcController.ActiveEditorViewInfo.Item;
        if (editor == null || editor.GetType() != typeof(ListItemPopupContainerEdit))
            return;

        var item = UtilManager.FindItemFromTag(ConItems[0].Items, gcController.FocusedRow.Tag);
        if (item == null)
            return;

        if (string.IsNullOrWhiteSpace($"{e.Value}"))
            e.ErrorText = Message.EmptyValue;
        else if (!double.TryParse($"{e.Value}", out var result))
            e.ErrorText = Message.InvalidValue;
        else if (result < item.Min || result > item.Max)
            e.ErrorText = $"{Message.OutOfRangeValue} ({item.Min} ~ {item.Max})";
        else
            return;

        e.Valid = false;
    }

    /// <summary>
    /// Sets up the popup slider before it opens. The raw range comes from Values[1] and Values[2],
    /// and the labels are divided by Offset. For example, with DecimalPlace 2, Offset is 100 and a
    /// raw maximum of 1500 is labelled "15".
    /// </summary>
    private void PopOnQueryPopUp(object sender, CancelEventArgs e)
    {
        var item = UtilManager.FindItemFromTag(ConItems[0].Items, gcController.FocusedRow.Tag);

        if (item == null)
            return;

        if (sender is not PopupContainerEdit popupContainerEdit)
            return;

        var container = popupContainerEdit.Properties.PopupControl;
        if (container == null)
            return;

        var formLimitValue = container.Controls.OfType<FormLimitValue>().FirstOrDefault();
        if (formLimitValue == null)
            return;

        var control = formLimitValue.Controls.OfType<TrackBarControl>().ToList()[0];
        if (control == null)
            return;

        popupContainerEdit.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;
        // The popup is at least 300 pixels wide and always 55 high.
        container.Size =
            new Size(popupContainerEdit.Size.Width < 300 ? 300 : popupContainerEdit.Size.Width, 55);

        formLimitValue.Offset = Math.Pow(10.0, item.DecimalPlace);

        var propTbControl2 = control.Properties;
        propTbControl2.Maximum = item.Values[2];
        propTbControl2.Minimum = item.Values[1];

        propTbControl2.Labels.Clear();
        propTbControl2.Labels.Add(new TrackBarLabel($"{propTbControl2.Minimum / formLimitValue.Offset}",
            propTbControl2.Minimum));
        propTbControl2.Labels.Add(new TrackBarLabel($"{propTbControl2.Maximum / formLimitValue.Offset}",
            propTbControl2.Maximum));

        // The steps use integer division of the raw range. A range of 0..1000 gives ticks and
        // small steps of 100 and a large step of 500.
        propTbControl2.TickFrequency = (propTbControl2.Maximum - propTbControl2.Minimum) / 10;
        propTbControl2.SmallChange = (propTbControl2.Maximum - propTbControl2.Minimum) / 10;
        propTbControl2.LargeChange = (propTbControl2.Maximum - propTbControl2.Minimum) / 2;

        control.Value = item.Values[0];
    }

    /// <summary>
    /// When the popup closes, a changed slider value is stored in Values[0] and sent through
    /// ChangedValue at once. An unchanged value sends nothing.
    /// </summary>
    private void PopOnQueryResultValue(object sender, QueryResultValueEventArgs e)
    {
        var item = UtilManager.FindItemFromTag(ConItems[0].Items, gcController.FocusedRow.Tag);

        if (item == null)
            return;

        if (sender is not PopupContainerEdit popupContainerEdit)
            return;

        var container = popupContainerEdit.Properties.PopupControl;
        if (container == null)
            return;

        var formLimitValue = container.Controls.OfType<FormLimitValue>().FirstOrDefault();
        if (formLimitValue == null)
            return;

        var control = formLimitValue.Controls.OfType<TrackBarControl>().ToList()[0];

        if (control == null)
            return;

        if (item.Values[0] == control.Value)
            return;

        item.Values[0] = control.Value;
        ChangedValue?.Invoke(new[] { (ushort)item.Address }, new[] { (ushort)item.Values[0] }, false);
    }

    /// <summary>
    /// Disposes the designer container, then lets the base control release the grid and the other
    /// child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the grid to fill the control, with a 300-pixel row header and a 250-pixel record.
    /// It turns off filtering and the context menu, and connects the four grid handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        gcController = new VGridControl();
        ((ISupportInitialize)gcController).BeginInit();
        SuspendLayout();

        gcController.Cursor = Cursors.Default;
        gcController.Dock = DockStyle.Fill;
        gcController.Location = new Point(0, 0);
        gcController.Name = "gcController";
        gcController.OptionsFilter.AllowFilter = false;
        gcController.OptionsMenu.EnableContextMenu = false;
        gcController.RecordWidth = 250;
        gcController.RowHeaderWidth = 300;
        gcController.Size = new Size(800, 448);
        gcController.TabIndex = 10;
        gcController.CustomUnboundData += gcController_CustomUnboundData;
        gcController.CustomRecordCellEdit += gcController_CustomRecordCellEdit;
        gcController.CellValueChanged += gcController_CellValueChanged;
        gcController.ValidatingEditor += gcController_ValidatingEditor;

        AutoScaleDimensions = new SizeF(7F, 14F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(gcController);
        Name = "PageController";
        Size = new Size(800, 448);
        ((ISupportInitialize)gcController).EndInit();
        ResumeLayout(false);
    }
}
