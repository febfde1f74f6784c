/*
 * Shows the multi-sequence step table in a grouped grid and keeps it in step with device
 * registers. UpdateXml must run first: it builds the register blocks in Address and AddressCount,
 * creates one row per sequence and step, attaches the command and value editors, and binds the
 * grid. UpdateValue then writes polled register values into matching rows and refreshes the grid.
 * Edits pass through gvMs_ValidatingEditor and the trackbar popup, which apply the same
 * per-command ranges. Each accepted change is pushed through ChangedValue as a single register
 * write of the row's Values[0].
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using Message = ParaMon.Localization.Message.Message;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;
using static ParaMon.Utils.EnumManager;

namespace ParaMon.Modules
{
    public partial class PageMultiSeq : XtraUserControl, IModule, IMonitor
    {
        /// <summary>
        /// Holds lists of rows. Each UpdateXml call appends one list, and the grid is bound to the
        /// first one. UpdateValue searches every list.
        /// </summary>
        private List<MultiSeqItems> MultiSeqItems { get; } = new List<MultiSeqItems>();

        public PageMultiSeq()
        {
            InitializeComponent();
        }

        #region IModule Impl.

        private XmlMultiSeq MultiSeq { get; set; }

        public ChangedValueDelegate ChangedValue { get; set; }
        public AvailablePage.PageTypes Type => AvailablePage.PageTypes.MultiSeq;

        public bool Activate { get; set; }

        public void UpdateXml(XmlCommon xml)
        {
            // The cast throws InvalidCastException for any other XmlCommon type.
            this.MultiSeq = (XmlMultiSeq)xml;

            var xmlAddress = new List<int>();
            // Only items with a nonzero first address contribute, and every address in such an
            // item's list is collected, so one item can supply several registers.
            foreach (var item in this.MultiSeq.Items.Where(item => item.Address.Count > 0 && item.Address[0] != 0))
            {
                xmlAddress.AddRange(item.Address);
            }

            // Sorting puts consecutive registers next to each other so the loop below can merge
            // them into blocks. At least one address must be present, since xmlAddress[0] is read
            // unconditionally.
            xmlAddress.Sort();

            var addrCount = 1;
            var firstAddr = xmlAddress[0];
            var address = new List<int>();
            var addressCount = new List<int>();

            // Merges sorted addresses into runs of consecutive registers: the next address
            // continues the run when it equals firstAddr + addrCount. Example: 100, 101, 102, 200,
            // 201 gives blocks (100, 3) and (200, 2). The last index only closes the current run,
            // because its address was already counted on the step before. A repeated address does
            // not continue a run, so 100, 100 gives (100, 1) twice.
            for (var i = 0; i < xmlAddress.Count; i++)
            {
                if (i == (xmlAddress.Count - 1))
                {
                    address.Add(firstAddr);
                    addressCount.Add(addrCount);
                }
                else if ((xmlAddress[i + 1] - addrCount) == firstAddr)
                {
                    addrCount += 1;
                }
                else
                {
                    address.Add(firstAddr);
                    addressCount.Add(addrCount);

                    addrCount = 1;
                    firstAddr = i < (xmlAddress.Count - 1) ? xmlAddress[i + 1] : 0;
                }
            }

            // Address and AddressCount are parallel arrays: entry k is the start and length of
            // block k, narrowed to ushort.
            this.Address = new ushort[address.Count];
            this.AddressCount = new ushort[addressCount.Count];

            for (var i = 0; i < address.Count; i++)
            {
                this.Address[i] = (ushort)address[i];
                this.AddressCount[i] = (ushort)addressCount[i];
            }

            this.MultiSeqItems.Add(new MultiSeqItems());

            // Builds one row per sequence and step. Sequence i takes the letter A plus i and the
            // i-th entry of each item's address list, so every item needs at least NoOfSeq
            // addresses. With two sequences and three items, the rows are A steps 1 to 3, then B
            // steps 1 to 3. Items skipped above still get rows here.
            for (var i = 0; i < this.MultiSeq.NoOfSeq; i++)
            {
                for (var j = 0; j < this.MultiSeq.Items.Count; j++)
                {
                    this.MultiSeqItems[0].Items.Add(new ItemMs
                    {
                        Ms = $"{(char)(65 + i)}",
                        Step = j + 1,
                        Address = this.MultiSeq.Items[j].Address[i]
                    });
                }
            }

            // The command column offers every MsCommandTypes value, shown by its display text.
            var colMsCommandRepositoryEdit = new ListItemLookUpEdit(Enum.GetValues(typeof(MsCommandTypes)).Cast<MsCommandTypes>().Select(x => x.GetDisplayFromEnum()), "Description");
            this.colMsCommand.ColumnEdit = colMsCommandRepositoryEdit;

            // The value column opens a popup whose trackbar is set up by PopOnQueryPopUp and read
            // back by PopOnQueryResultValue.
            var popOnValue = new ListItemPopupContainerEdit(0);
            popOnValue.QueryPopUp += this.PopOnQueryPopUp;
            popOnValue.QueryResultValue += this.PopOnQueryResultValue;

            this.colMsValue.ColumnEdit = popOnValue;

            this.gcMS.DataSource = this.MultiSeqItems[0].Items;
            this.gcMS.RefreshDataSource();

            // RequestState is raised only after Address and AddressCount exist.
            this.RequestState = true;
        }

        /// <summary>
        /// Copies a block of polled registers into rows. values[i] belongs to register addr + i,
        /// and each list updates at most its first row with that address. A null or wrongly sized
        /// array is ignored.
        /// </summary>
        public void UpdateValue(int addr, int count, int[] values)
        {
            if ((values == null) || (values.Length != count))
            {
                return;
            }

            for (var i = 0; i < count; i++)
            {
                var address = addr + i;

                var items = this.MultiSeqItems.Select(itemList => itemList.Items.Find(x => x.Address == address)).Where(item => item != null);
                foreach (var item in items)
                {
                    item.Values[0] = values[i];
                }
            }

            // The grid is refreshed only when the caller is off the UI thread, and then the
            // refresh is queued without waiting.
            if (this.gcMS.InvokeRequired)
            {
                this.gcMS.BeginInvoke(new EventHandler((c, e) =>
                {
                    this.gcMS.RefreshDataSource();
                }));
            }
        }

        public void UpdateParentForm(FormMain form)
        {

        }

        public bool MonitorState { get; set; }

        public bool RequestState { get; set; }

        /// <summary>
        /// MorAddress and MorCount are always null for this page.
        /// </summary>
        public ushort[] MorAddress => null;

        public ushort[] MorCount => null;

        public ushort[] Address { get; private set; }

        public ushort[] AddressCount { get; private set; }

        public DateTime RequestIntervalTime { get; set; }

        #endregion

        #region Page Events

        /// <summary>
        /// Replaces the designer's step format with a custom numeric format, so step 3 shows as
        /// five spaces, the Step caption, and 3.
        /// </summary>
        private void PageMultiSeq_Load(object sender, EventArgs e)
        {
            this.colMsNo.Caption = Caption.MultiSeq;
            this.colMsStepNo.Caption = Caption.Step;
            this.colMsCommand.Caption = Caption.Command;
            this.colMsValue.Caption = Caption.Value;

            this.colMsStepNo.DisplayFormat.FormatString = $"     {Caption.Step} 0";
        }

        /// <summary>
        /// Formats the value column according to the row's command. For example, Delay 25 shows as
        /// "25 x 10 ms", and Loosening 5 shows as "5 x 0.1" plus the turn caption, using the
        /// culture's currency decimal separator. Rows without a list source index, such as group
        /// rows, are left alone. A command outside the listed cases throws.
        /// </summary>
        private void gvMS_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((e.Column != this.colMsValue) || e.ListSourceRowIndex == int.MinValue)
            {
                return;
            }

            var command = (MsCommandTypes)this.gvMS.GetListSourceRowCellValue(e.ListSourceRowIndex, "Command");
            switch (command)
            {
                case MsCommandTypes.Fastening:
                case MsCommandTypes.SelectPreset:
                    e.DisplayText = $"{Caption.Preset}: {e.Value}";
                    break;
                case MsCommandTypes.Delay:
                    e.DisplayText = $"{e.Value} x 10 ms";
                    break;
                case MsCommandTypes.Loosening:
                    e.DisplayText = $"{e.Value} x 0{Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator}1 {Caption.Turn}";
                    break;
                case MsCommandTypes.Jump:
                    e.DisplayText = $"{Caption.Step}: {e.Value}";
                    break;
                case MsCommandTypes.CountValue:
                    e.DisplayText = $"{Caption.Count}: {e.Value}";
                    break;
                case MsCommandTypes.Nop:
                case MsCommandTypes.End:
                case MsCommandTypes.SubIf:
                    e.DisplayText = "-";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Applies an edit to the focused row's Command or StepValue. A Command of 0 always carries
        /// a step value of 0. The row's register Values[0] is then written to its Address through
        /// ChangedValue.
        /// </summary>
        private void gvMS_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!(this.gvMS.GetFocusedRow() is ItemMs item))
            {
                return;
            }

            if (e.Column == this.colMsCommand)
            {
                item.Command = Convert.ToInt32(e.Value);
            }
            else if (e.Column == this.colMsValue)
            {
                item.StepValue = Convert.ToInt32(e.Value);
            }

            if (item.Command == 0)
            {
                item.StepValue = 0;
            }

            this.ChangedValue?.Invoke(new ushort[] { (ushort)item.Address }, new ushort[] { (ushort)(item.Values[0]) }, slow: false);
        }

        /// <summary>
        /// Checks typed values against the range of the row's current command, the same ranges
        /// PopOnQueryPopUp gives the trackbar. Blank input and non-numbers fail before the range
        /// check. Because the text is parsed as a double, a fraction such as 2.5 passes the
        /// Fastening check of 1 to 15. Setting Valid to false stops the value from being accepted
        /// and shows ErrorText.
        /// </summary>
        private void gvMs_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (this.gvMS.FocusedColumn != this.colMsValue)
            {
                return;
            }

            if (!(this.gvMS.GetFocusedRow() is ItemMs item))
            {
                return;
            }

            e.ErrorText = string.Empty;

            if (string.IsNullOrWhiteSpace($"{e.Value}"))
            {
                e.ErrorText = Message.EmptyValue;
                return;
            }

            if (!double.TryParse($"{e.Value}", out var val))
            {
                e.ErrorText = Message.InvalidValue;
                return;
            }

            var commandTypes = (MsCommandTypes)item.Command;
            var command = commandTypes.GetDisplayFromEnum();
            switch (commandTypes)
            {
                case MsCommandTypes.Nop:
                    if (val != 0)
                    {
                        e.ErrorText = $"{Message.OutOfRangeValue} ({command}: only 0)";
                    }
                    break;
                case MsCommandTypes.Fastening:
                    if (val < 1 || val > 15)
                    {
                        e.ErrorText = $"{Message.OutOfRangeValue} ({command}: 1 ~ 15)";
                    }
                    break;
                case MsCommandTypes.End:
                    if (val != 0)
                    {
                        e.ErrorText = $"{Message.OutOfRangeValue} ({command}: only 0)";
                    }
                    break;
                case MsCommandTypes.Delay:
                    if (val < 0 || val > 999)
                    {
                        e.ErrorText = $"{Message.OutOfRangeValue} ({command}: 0 ~ 999)";
                    }
                    break;
                case MsCommandTypes.SelectPreset:
                    if (val < 1 || val > 15)
                    {
                        e.ErrorText = $"{Message.OutOfRangeValue} ({command}: 1 ~ 15)";
                    }
                    break;
                case MsCommandTypes.Loosening:
                    if (val < 0 || val > 999)
                    {
                        e.ErrorText = $"{Message.OutOfRangeValue} ({command}: 0 ~ 999)";
                    }
                    break;
                case MsCommandTypes.Jump:
                    if (val < 1 || val > 10)
                    {
                        e.ErrorText = $"{Message.OutOfRangeValue} ({command}: 1 ~ 10)";
                    }
                    break;
                case MsCommandTypes.CountValue:
                    if (val < 0 || val > 999)
                    {
                        e.ErrorText = $"{Message.OutOfRangeValue} ({command}: 0 ~ 999)";
                    }
                    break;
                case MsCommandTypes.SubIf:
                    if (val != 0)
                    {
                        e.ErrorText = $"{Message.OutOfRangeValue} ({command}: only 0)";
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            if (!string.IsNullOrWhiteSpace(e.ErrorText))
            {
                e.Valid = false;
            }
        }

        /// <summary>
        /// Prepares the trackbar inside the FormLimitValue popup for the focused row's command.
        /// Opening is cancelled for commands whose only value is 0, which are Nop, End and SubIf.
        /// </summary>
        private void PopOnQueryPopUp(object sender, CancelEventArgs e)
        {
            // data 얻기
            if (!(this.gvMS.GetFocusedRow() is ItemMs item))
            {
                return;
            }

            if (!(sender is PopupContainerEdit popOnValue))
            {
                return;
            }

            var popupContainerControl = popOnValue.Properties.PopupControl;

            var limitValueControl = popupContainerControl?.Controls.OfType<FormLimitValue>().FirstOrDefault();
            var limitValueTrackBar = limitValueControl?.Controls.OfType<TrackBarControl>().ToList()[0];

            if ((limitValueControl == null) || (limitValueTrackBar == null))
            {
                return;
            }

            popOnValue.Properties.PopupWidthMode = PopupWidthMode.UseEditorWidth;
            // The popup is at least 300 pixels wide and 55 high, and follows the editor width when
            // the editor is wider.
            popupContainerControl.Size = new Size(popOnValue.Size.Width < 300 ? 300 : popOnValue.Size.Width, 55);

            var repositoryEditor = limitValueTrackBar.Properties;

            switch ((MsCommandTypes)item.Command)
            {
                case MsCommandTypes.Nop:
                    repositoryEditor.Minimum = 0;
                    repositoryEditor.Maximum = 0;
                    break;
                case MsCommandTypes.Fastening:
                    repositoryEditor.Minimum = 1;
                    repositoryEditor.Maximum = 15;
                    break;
                case MsCommandTypes.End:
                    repositoryEditor.Minimum = 0;
                    repositoryEditor.Maximum = 0;
                    break;
                case MsCommandTypes.Delay:
                    repositoryEditor.Minimum = 0;
                    repositoryEditor.Maximum = 999;
                    break;
                case MsCommandTypes.SelectPreset:
                    repositoryEditor.Minimum = 1;
                    repositoryEditor.Maximum = 15;
                    break;
                case MsCommandTypes.Loosening:
                    repositoryEditor.Minimum = 0;
                    repositoryEditor.Maximum = 999;
                    break;
                case MsCommandTypes.Jump:
                    repositoryEditor.Minimum = 1;
                    repositoryEditor.Maximum = 10;
                    break;
                case MsCommandTypes.CountValue:
                    repositoryEditor.Minimum = 0;
                    repositoryEditor.Maximum = 999;
                    break;
                case MsCommandTypes.SubIf:
                    repositoryEditor.Minimum = 0;
                    repositoryEditor.Maximum = 0;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            if ((repositoryEditor.Minimum == 0) && (repositoryEditor.Maximum == 0))
            {
                e.Cancel = true;
                return;
            }

            repositoryEditor.Labels.Clear();

            // The end labels show the limits divided by the control's Offset.
            repositoryEditor.Labels.Add(new TrackBarLabel($"{repositoryEditor.Minimum / limitValueControl.Offset}", repositoryEditor.Minimum));
            repositoryEditor.Labels.Add(new TrackBarLabel($"{repositoryEditor.Maximum / limitValueControl.Offset}", repositoryEditor.Maximum));

            // Steps are fractions of the range, using integer division. Delay 0 to 999 gives a
            // tick and small step of 99 and a large step of 499. Jump 1 to 10 gives 0 for the tick
            // and small step.
            repositoryEditor.TickFrequency = (repositoryEditor.Maximum - repositoryEditor.Minimum) / 10;
            repositoryEditor.SmallChange = (repositoryEditor.Maximum - repositoryEditor.Minimum) / 10;
            repositoryEditor.LargeChange = (repositoryEditor.Maximum - repositoryEditor.Minimum) / 2;

            limitValueTrackBar.Value = item.StepValue;
        }

        /// <summary>
        /// Reads the trackbar position when the popup closes. If it already equals the row's
        /// Values[0], nothing is sent. Otherwise it becomes StepValue, and the register is written
        /// as in gvMS_CellValueChanged.
        /// </summary>
        private void PopOnQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (!(this.gvMS.GetFocusedRow() is ItemMs item))
            {
                return;
            }

            if (!(sender is PopupContainerEdit popOnValue))
            {
                return;
            }

            var popupContainerControl = popOnValue.Properties.PopupControl;

            var limitValueControl = popupContainerControl?.Controls.OfType<FormLimitValue>().FirstOrDefault();
            var limitValueTrackBar = limitValueControl?.Controls.OfType<TrackBarControl>().ToList()[0];

            if ((limitValueControl == null) || (limitValueTrackBar == null))
            {
                return;
            }

            if (item.Values[0] == limitValueTrackBar.Value)
            {
                return;
            }

            item.StepValue = limitValueTrackBar.Value;
            this.ChangedValue?.Invoke(new ushort[] { (ushort)item.Address }, new ushort[] { (ushort)(item.Values[0]) }, slow: false);
        }

        #endregion
    }
}
