/*
 * A grid page that lays out every model's steps as rows, groups them by model, and keeps each
 * step's command and two values editable against per-command limits. UpdateXml builds the rows and
 * packs the step addresses into contiguous ranges exposed as Address and AddressCount. UpdateValue
 * later writes incoming values back into rows matched by address. Grid edits go through
 * CustomRowCellEdit and the popup handlers, which choose an editor and its limits per command, and
 * ValidatingEditor, which enforces the same limits on typed input; each accepted change is pushed
 * out through ChangedValue as one address and one value. The editors those handlers use are
 * created in PageModel_Load, so the handlers rely on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using LabelControl = DevExpress.XtraEditors.LabelControl;
using ParaMon.Utils;
using static ParaMon.Utils.EnumManager;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;

namespace ParaMon.Modules
{
    public partial class PageModel : XtraUserControl, IModule, IMonitor
    {
        public PageModel() { InitializeComponent(); }

        /// <summary>
        /// Set by UpdateXml. Each entry of its Items list is one step, and that entry's Address
        /// list holds one address per model.
        /// </summary>
        private XmlModel Model { get; set; }
        /// <summary>
        /// Only the first entry is bound to the grid. UpdateXml appends one entry on every call,
        /// and UpdateValue searches every entry.
        /// </summary>
        private List<ModelItems> ModelItems { get; } = new List<ModelItems>();

        /// <summary>
        /// One popup instance serves the first-value column, and also the second-value cell of
        /// Fastening, Delay and Barcode rows. Its popup handlers read the focused column to know
        /// which of the two values they are editing.
        /// </summary>
        private ListItemPopupContainerEdit ValueItems { get; } = new ListItemPopupContainerEdit(0);
        /// <summary>
        /// Null until PageModel_Load creates it; CustomRowCellEdit hands it out for Input rows and
        /// OutputItems for Output rows.
        /// </summary>
        private ListItemLookUpEdit InputItems { get; set; }
        private ListItemLookUpEdit OutputItems { get; set; }

        /// <summary>
        /// Invoked in this file with a single address and a single 16-bit value per change, and
        /// always with false as the third argument.
        /// </summary>
        public ChangedValueDelegate ChangedValue { get; set; }

        public AvailablePage.PageTypes Type => AvailablePage.PageTypes.Model;
        public bool Activate { get; set; }

        /// <summary>
        /// Only items whose address list is non-empty and whose first address is nonzero contribute
        /// to the ranges. The sorted addresses are then cut into runs of consecutive values.
        /// </summary>
        public void UpdateXml(XmlCommon xml)
        {
            Model = (XmlModel)xml;
            var addrList = new List<int>();
            foreach (var item in Model.Items.Where(item => item.Address.Count > 0 && item.Address[0] != 0))
            {
                addrList.AddRange(item.Address);
            }
            addrList.Sort();

            var addrCountLast = 1;
            var addrLast = addrList[0];

            var i32AddrList = new List<int>();
            var i32AddrCountList = new List<int>();

            // A run closes when the next address differs from the run start plus its current
            // length. Example: 10, 11, 12, 20, 21 gives Address {10, 20} and AddressCount {3, 2}.
            // A repeated address also closes the run, so 5, 5, 6 gives starts {5, 5} with counts
            // {1, 2}.
            for (var i = 0; i < addrList.Count; i++)
            {
                if (i == addrList.Count - 1 || addrList[i + 1] - addrCountLast != addrLast)
                {
                    i32AddrList.Add(addrLast);
                    i32AddrCountList.Add(addrCountLast);

                    addrCountLast = 1;
                    addrLast = (i < addrList.Count - 1) ? addrList[i + 1] : 0;
                }
                else
                {
                    if (addrList[i + 1] - addrCountLast == addrLast)
                    {
                        addrCountLast++;
                    }
                }
            }

            Address = new ushort[i32AddrList.Count];
            AddressCount = new ushort[i32AddrCountList.Count];
            for (var i = 0; i < i32AddrList.Count; i++)
            {
                Address[i] = (ushort)i32AddrList[i];
                AddressCount[i] = (ushort)i32AddrCountList[i];
            }

            ModelItems.Add(new ModelItems());

            // Rows are built model by model, then step by step, so model i's step j takes the i-th
            // address of step item j. For example, 2 models with 3 steps give 6 rows. This loop
            // uses every item, including any that were left out of the ranges above.
            for (var i = 0; i < Model.NoOfModel; i++)
            {
                for (var j = 0; j < Model.Items.Count; j++)
                {
                    ModelItems[0].Items.Add(new ItemModel
                    {
                        Model = i + 1,
                        Step = j + 1,
                        Address = Model.Items[j].Address[i]
                    });
                }
            }
            // The designer groups the view by the Model column, giving one group per model.
            // ExpandGroupRow(-1) opens the group whose row handle is -1, which is the first group
            // row.
            gcModels.DataSource = ModelItems[0].Items;
            gcModels.RefreshDataSource();
            gvModels.ExpandGroupRow(-1);

            // Set only after Address and AddressCount already hold the new ranges.
            RequestState = true;
        }

        /// <summary>
        /// values[k] belongs to address addr + k. The whole call is ignored when values is null or
        /// its length differs from count. Within each ModelItems entry, Find updates only the first
        /// row that has the address.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            if (values == null || values.Length != count) return;

            for (var i = 0; i < count; i++)
            {
                var address = addr + i;
                var item = ModelItems.Select(itemList => itemList.Items.Find(x => x.Address == address)).Where(item => item != null);

                foreach (var x in item)
                {
                    x.Values[0] = values[i];
                }
            }

            // The refresh is posted with BeginInvoke only when the call arrives off the UI thread.
            // A call made on the UI thread updates the rows without refreshing the grid here.
            if (gcModels.InvokeRequired)
            {
                gcModels.BeginInvoke(new EventHandler(delegate
                {
                    gcModels.RefreshDataSource();
                }));
            }
        }

        public void UpdateParentForm(FormMain form)
        {

        }

        public bool MonitorState { get; set; }
        public bool RequestState { get; set; }
        /// <summary>
        /// This page has no separate monitor ranges, so both of these are always null.
        /// </summary>
        public ushort[] MorAddress => null;
        public ushort[] MorCount => null;
        public ushort[] Address { get; private set; }
        public ushort[] AddressCount { get; private set; }
        public DateTime RequestIntervalTime { get; set; }

        /// <summary>
        /// Builds the editors whose items come from the command, input and output enums through
        /// UtilManager.GetDisplayFromEnum, shown by their Description member. The popup handlers
        /// are attached to ValueItems once here.
        /// </summary>
        private void PageModel_Load(object sender, EventArgs e)
        {
            this.colModelStepNo.DisplayFormat.FormatString = $"     {Caption.Step} {0}";
            this.colModelCommand.ColumnEdit = new ListItemLookUpEdit(Enum.GetValues(typeof(ModelCommandTypes)).Cast<ModelCommandTypes>().Select(x => UtilManager.GetDisplayFromEnum(x)), "Description");
            this.colModelFirstValue.ColumnEdit = ValueItems;
            this.ValueItems.QueryPopUp += PopOnQueryPopUp;
            this.ValueItems.QueryResultValue += PopOnQueryResultValue;

            InputItems = new ListItemLookUpEdit(Enum.GetValues(typeof(ModelInputTypes)).Cast<ModelInputTypes>().Select(x => UtilManager.GetDisplayFromEnum(x)), "Description");
            OutputItems = new ListItemLookUpEdit(Enum.GetValues(typeof(ModelOutputTypes)).Cast<ModelOutputTypes>().Select(x => UtilManager.GetDisplayFromEnum(x)), "Description");
        }

        /// <summary>
        /// The text depends on the row's Command, which is read by data-source index rather than by
        /// row handle. Rows reported with int.MinValue have no source index and keep their default
        /// text. A Command outside the six handled values throws.
        /// </summary>
        private void gvModels_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue) return;

            var command = (ModelCommandTypes)gvModels.GetListSourceRowCellValue(e.ListSourceRowIndex, "Command");

            if (e.Column == colModelFirstValue)
            {
                switch (command)
                {
                    case ModelCommandTypes.Fastening:
                        e.DisplayText = $"{Caption.Preset}: {e.Value}";
                        break;
                    case ModelCommandTypes.Input:
                    case ModelCommandTypes.Output:
                        e.DisplayText = $"{Caption.Port}: {e.Value}";
                        break;
                    case ModelCommandTypes.Nop:
                    case ModelCommandTypes.Delay:
                    case ModelCommandTypes.Barcode:
                        e.DisplayText = "-";
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            if (e.Column == colModelSecondValue)
            {
                switch (command)
                {
                    case ModelCommandTypes.Input:
                        break;
                    case ModelCommandTypes.Output:
                        break;
                    case ModelCommandTypes.Fastening:
                        e.DisplayText = $"{Caption.Count}: {e.Value}";
                        break;
                    case ModelCommandTypes.Delay:
                        // The second value of a Delay row is shown in 100 ms units; for example, 5
                        // displays as "5 x 100 ms".
                        e.DisplayText = $"{e.Value} x 100 ms";
                        break;
                    case ModelCommandTypes.Barcode:
                        e.DisplayText = $"{Caption.Barcode}: {e.Value}";
                        break;
                    case ModelCommandTypes.Nop:
                        e.DisplayText = "-";
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Only the second-value column changes its editor per row. Fastening, Delay and Barcode
        /// get the track bar popup, Input and Output get their lookups, and Nop keeps the column's
        /// own editor. Any other Command throws.
        /// </summary>
        private void gvModels_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column != colModelSecondValue) return;

            var command = (ModelCommandTypes)gvModels.GetRowCellValue(e.RowHandle, "Command");
            switch (command)
            {
                case ModelCommandTypes.Fastening:
                case ModelCommandTypes.Delay:
                case ModelCommandTypes.Barcode:
                    e.RepositoryItem = ValueItems;
                    break;
                case ModelCommandTypes.Input:
                    e.RepositoryItem = InputItems;
                    break;
                case ModelCommandTypes.Output:
                    e.RepositoryItem = OutputItems;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
                case ModelCommandTypes.Nop:
                    break;
            }
        }

        /// <summary>
        /// Works on the focused row rather than the row given in e. Changing Command resets both
        /// values to 0, so a value accepted under the old command's range is not carried over to
        /// the new one. After any of the three columns changes, the row's address and Values[0],
        /// cast to 16 bits, go out through ChangedValue.
        /// </summary>
        private void gvModel_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var modelItem = gvModels.GetFocusedRow() as ItemModel;
            if (modelItem == null) return;

            if (e.Column == colModelCommand)
            {
                modelItem.Command = Convert.ToInt32(e.Value);
                modelItem.FirstValue = 0;
                modelItem.SecondValue = 0;
            }
            else if (e.Column == colModelFirstValue)
            {
                modelItem.FirstValue = Convert.ToInt32(e.Value);
            }
            else if (e.Column == colModelSecondValue)
            {
                modelItem.SecondValue = Convert.ToInt32(e.Value);
            }
            ChangedValue?.Invoke(new[] { (ushort)modelItem.Address }, new[] { (ushort)modelItem.Values[0] }, false);
        }

        /// <summary>
        /// Checks typed input only in the two value columns. ErrorText is cleared first, and Valid
        /// is set to false only when a message was produced. Text is parsed as a double, and the
        /// bounds below are inclusive.
        /// </summary>
        private void gvModel_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (gvModels.FocusedColumn != colModelFirstValue && gvModels.FocusedColumn != colModelSecondValue)
            {
                return;
            }

            var modelItem = gvModels.GetFocusedRow() as ItemModel;
            if (modelItem == null) return;

            e.ErrorText = string.Empty;

            if (string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                e.ErrorText = Message.EmptyValue;
                return;
            }

            if (!double.TryParse($"{e.Value}", out var value))
            {
                e.ErrorText = Message.InvalidValue;
                return;
            }

            // These limits match the track bar ranges set in PopOnQueryPopUp. Nop allows only 0;
            // Fastening allows 0–15 and 0–250; Delay and Barcode reject any first value and allow
            // 0–250 and 0–30 for the second; Input allows 0–15 and 0–4; Output allows 0–8 and 0–4.
            var command = (ModelCommandTypes)modelItem.Command;
            var cmdText = UtilManager.GetDisplayFromEnum(command);
            switch (command)
            {
                case ModelCommandTypes.Nop:
                    if (value != 0) e.ErrorText = $"{Message.OutOfRangeValue} ({cmdText}: only 0)";
                    break;
                case ModelCommandTypes.Fastening:
                    if (gvModels.FocusedColumn == colModelFirstValue)
                    {
                        if (value < 0 || value > 15) e.ErrorText = $"{Message.OutOfRangeValue} ({cmdText}: 0 ~ 15)";
                    }
                    else if (gvModels.FocusedColumn == colModelSecondValue)
                    {
                        if (value < 0 || value > 250) e.ErrorText = $"{Message.OutOfRangeValue} ({cmdText}: 0 ~ 250)";
                    }
                    break;
                case ModelCommandTypes.Delay:
                    if (gvModels.FocusedColumn == colModelFirstValue)
                    {
                        e.ErrorText = $"{Message.OutOfRangeValue} ({cmdText}: only 0)";
                    }
                    else if (gvModels.FocusedColumn == colModelSecondValue)
                    {
                        if (value < 0 || value > 250) e.ErrorText = $"{Message.OutOfRangeValue} ({cmdText}: 0 ~ 250)";
                    }
                    break;
                case ModelCommandTypes.Input:
                    if (gvModels.FocusedColumn == colModelFirstValue)
                    {
                        if (value < 0 || value > 15) e.ErrorText = $"{Message.OutOfRangeValue} ({cmdText}: 0 ~ 15)";
                    }
                    else if (gvModels.FocusedColumn == colModelSecondValue)
                    {
                        if (value < 0 || value > 4) e.ErrorText = $"{Message.OutOfRangeValue} ({cmdText}: 0 ~ 4)";
                    }
                    break;
                case ModelCommandTypes.Output:
                    if (gvModels.FocusedColumn == colModelFirstValue)
                    {
                        if (value < 0 || value > 8) e.ErrorText = $"{Message.OutOfRangeValue} ({cmdText}: 0 ~ 8)";
                    }
                    else if (gvModels.FocusedColumn == colModelSecondValue)
                    {
                        if (value < 0 || value > 4) e.ErrorText = $"{Message.OutOfRangeValue} ({cmdText}: 0 ~ 4)";
                    }
                    break;
                case ModelCommandTypes.Barcode:
                    if (gvModels.FocusedColumn == colModelFirstValue)
                    {
                        e.ErrorText = $"{Message.OutOfRangeValue} ({cmdText}: only 0)";
                    }
                    else if (gvModels.FocusedColumn == colModelSecondValue)
                    {
                        if (value < 0 || value > 30) e.ErrorText = $"{Message.OutOfRangeValue} ({cmdText}: 0 ~ 30)";
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            if (!string.IsNullOrWhiteSpace(e.ErrorText)) e.Valid = false;
        }

        /// <summary>
        /// Sets up the shared track bar before the popup opens. It goes from the popup edit to its
        /// PopupControl, then to the FormLimitValue inside it, then to that form's first
        /// TrackBarControl, and returns early if any link is missing. The popup is made at least
        /// 300 wide and 55 high.
        /// </summary>
        private void PopOnQueryPopUp(object sender, CancelEventArgs e)
        {
            var modelItem = gvModels.GetFocusedRow() as ItemModel;
            if (modelItem == null) return;
            var pop = sender as PopupContainerEdit;
            if (pop == null) return;
            var popupContainerControl = pop.Properties.PopupControl;
            if (popupContainerControl == null) return;
            var formLimitValue = popupContainerControl.Controls.OfType<FormLimitValue>().FirstOrDefault();
            if (formLimitValue == null) return;
            var editor = formLimitValue.Controls.OfType<TrackBarControl>().ToList()[0];
            if (editor == null) return;
            pop.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;
            popupContainerControl.Size = new System.Drawing.Size(pop.Size.Width < 300 ? 300 : pop.Size.Width, 55);
            var property = editor.Properties;

            switch ((ModelCommandTypes)modelItem.Command)
            {
                case ModelCommandTypes.Nop:
                    property.Minimum = 0;
                    property.Maximum = 0;
                    break;
                case ModelCommandTypes.Fastening:
                    property.Minimum = 0;
                    property.Maximum = gvModels.FocusedColumn == colModelFirstValue ? 15 : 250;
                    break;
                case ModelCommandTypes.Delay:
                    property.Minimum = 0;
                    property.Maximum = gvModels.FocusedColumn == colModelFirstValue ? 0 : 250;
                    break;
                case ModelCommandTypes.Input:
                    property.Minimum = 0;
                    property.Maximum = gvModels.FocusedColumn == colModelFirstValue ? 15 : 4;
                    break;
                case ModelCommandTypes.Output:
                    property.Minimum = 0;
                    property.Maximum = gvModels.FocusedColumn == colModelFirstValue ? 8 : 4;
                    break;
                case ModelCommandTypes.Barcode:
                    property.Minimum = 0;
                    property.Maximum = gvModels.FocusedColumn == colModelFirstValue ? 0 : 30;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // A 0-to-0 range (Nop, or the first value of Delay or Barcode) cancels the popup,
            // since there is nothing to choose.
            if (property.Minimum == 0 && property.Maximum == 0)
            {
                e.Cancel = true;
            }
            else
            {
                // The end labels show the limits divided by the form's Offset. Tick and step sizes
                // come from integer division of the range: for 0–250, ticks and small steps are 25
                // and large steps 125. For 0–4, ticks and small steps become 0 and large steps 2.
                property.Labels.Clear();
                property.Labels.Add(new TrackBarLabel($"{property.Minimum / formLimitValue.Offset}", property.Minimum));
                property.Labels.Add(new TrackBarLabel($"{property.Maximum / formLimitValue.Offset}", property.Maximum));
                property.TickFrequency = (property.Maximum - property.Minimum) / 10;
                property.SmallChange = (property.Maximum - property.Minimum) / 10;
                property.LargeChange = (property.Maximum - property.Minimum) / 2;
                editor.Value = gvModels.FocusedColumn == colModelFirstValue ? modelItem.FirstValue : modelItem.SecondValue;
            }
        }

        /// <summary>
        /// Handles the popup's result when it closes, using the same lookup chain as
        /// PopOnQueryPopUp to reach the same track bar. If the track bar value equals the row's
        /// Values[0], nothing changes. Otherwise the value goes into the field of the focused
        /// column, and the row is sent through ChangedValue just as a grid edit would be.
        /// </summary>
        private void PopOnQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            var modelItem = gvModels.GetFocusedRow() as ItemModel;
            if (modelItem == null) return;
            var pop = sender as PopupContainerEdit;
            if (pop == null) return;
            var popupContainerControl = pop.Properties.PopupControl;
            if (popupContainerControl == null) return;
            var formLimitValue = popupContainerControl.Controls.OfType<FormLimitValue>().FirstOrDefault();
            if (formLimitValue == null) return;
            var editor = formLimitValue.Controls.OfType<TrackBarControl>().ToList()[0];
            if (editor == null) return;
            if (modelItem.Values[0] == editor.Value) return;
            if (gvModels.FocusedColumn == colModelFirstValue)
            {
                modelItem.FirstValue = editor.Value;
            }
            else if (gvModels.FocusedColumn == colModelSecondValue)
            {
                modelItem.SecondValue = editor.Value;
            }
            ChangedValue?.Invoke(new[] { (ushort)modelItem.Address }, new[] { (ushort)modelItem.Values[0] }, false);
        }
    }
}
