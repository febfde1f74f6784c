/*
 * Handles the editors, display, colouring and change events of the grids on the settings page: the
 * operation vertical grid, the input vertical grid, the output grid, the tool list and the barcode
 * list. The operation port fields and the input and output types constrain each other. A port
 * lookup refuses and greys out ports whose input or output slot already has a type, and input or
 * output rows bound to an operation port are greyed, relabelled and locked. Each edit is written
 * both to HComm.Set and to the local OperationItems, InputItems or OutputItems list, and then the
 * whole block is sent with an ack. Choosing a tool while the barcode page is shown reloads that
 * tool's barcode list from its file.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using HCommPro;
using HCommPro.Info;
using static HCommPro.Info.Fastening;
using static HCommPro.Manager.SetManager;
using OperationSetItem = HCommPro.Manager.SetManager.OperationSet;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Manager;
using ParaMon.Modules;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ParaMon.Modules
{
    public partial class PageSetManager : XtraUserControl, IModule
    {
        #region Private Methods

        /// <summary>
        /// Builds the editor for an operation row the first time the grid asks for one. Category
        /// headers have no parent row and get no editor. Once an editor is stored in RowEdit at the
        /// end, the RowEdit check returns early on later calls, so each row's editor is built and
        /// its event handlers are attached only once.
        /// </summary>
        private void gcOperation_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            if (e.Row.ParentRow == null)
            {
                return;
            }

            if (e.Row.Properties.RowEdit != null)
            {
                return;
            }

            if (string.IsNullOrEmpty(e.Row.Properties.FieldName))
            {
                return;
            }

            // Every field name without its own case falls to the default and gets a check box. A
            // new non-boolean OperationSet field therefore needs its own case here.
            switch (e.Row.Properties.FieldName)
            {
                // The caption order in each array is the order the choices appear in the dropdown.
                case nameof(OperationSetItem.Mode):
                    e.RepositoryItem = new ListItemLookUpEdit(new string[] { CaptionProX.OperModeJob, CaptionProX.OperModeWithOutJob });
                    break;

                case nameof(OperationSetItem.ScrewDirection):
                    e.RepositoryItem = new ListItemLookUpEdit(new string[] { CaptionProX.OperScrewDirUp, CaptionProX.OperScrewDirDown });
                    break;

                case nameof(OperationSetItem.ScrewCountMode):
                    e.RepositoryItem = new ListItemLookUpEdit(new string[] { CaptionProX.OperScrewUnitStep, CaptionProX.OperScrewUnitJob });
                    break;

                case nameof(OperationSetItem.JobSelectionType):
                    e.RepositoryItem = new ListItemLookUpEdit(new string[] { CaptionProX.OperJobSelTypeBinary, CaptionProX.OperJobSelTypeDirect });
                    break;

                case nameof(OperationSetItem.BarcodeInterface):
                    e.RepositoryItem = new ListItemLookUpEdit(new string[] { CaptionProX.OperBarcodeTypeUsb, CaptionProX.OperBarcodeTypeRemote });
                    break;

                case nameof(OperationSetItem.BarcodeWhileJobRunning):
                    e.RepositoryItem = new ListItemLookUpEdit(new string[] { CaptionProX.OperBarcodeJobCodeOnly, CaptionProX.OperBarcodeJobAbortAndNew });
                    break;

                case nameof(OperationSetItem.ReTightFailed):
                    e.RepositoryItem = new ListItemLookUpEdit(new string[] { CaptionProX.OperReTightAbortJob, CaptionProX.OperReTightSkipScrew });
                    break;

                case nameof(OperationSetItem.FasteningOkPort):
                case nameof(OperationSetItem.FasteningNgPort):
                    // The port list puts "NOT SELECTED" with value 0 at position 0, then PORT 1 to
                    // PORT 16 with values 1 to 16, so each port's list position equals its port
                    // number. For example, PORT 5 is at row 5.
                    ListItemLookUpEdit editorIn = new ListItemLookUpEdit(nameof(ListItem.Description));
                    editorIn.Items.Add(new ListItem("NOT SELECTED", 0));

                    for (int port = 1; port < 17; port++)
                    {
                        editorIn.Items.Add(new ListItem($"PORT {port}", port));
                    }

                    // Rejects an input port that already has an input type. InputItems[index]
                    // belongs to port index + 1, and values 0 and 17 or more count as free. For
                    // example, if InputItems[2] is 3, choosing PORT 3 (value 3) is cancelled. "NOT
                    // SELECTED" (0) is never rejected. The cast assumes the new value is an int.
                    editorIn.EditValueChanging += (o, args) =>
                    {
                        if (InputItems == null || InputItems.Count == 0)
                        {
                            return;
                        }

                        for (int index = 0; index < InputItems.Count; index++)
                        {
                            if (InputItems[index] == 0 || InputItems[index] >= 17)
                            {
                                continue;
                            }

                            if ((int)args.NewValue == index + 1)
                            {
                                args.Cancel = true;
                            }
                        }
                    };
                    // Uses the same test as the change check to paint blocked ports grey. Row 0 is
                    // "NOT SELECTED", so RowIndex index + 1 is PORT index + 1.
                    editorIn.CustomDrawRow += (o, args) =>
                    {
                        if (InputItems == null || InputItems.Count == 0)
                        {
                            return;
                        }

                        for (int index = 0; index < InputItems.Count; index++)
                        {
                            if (InputItems[index] == 0 || InputItems[index] >= 17)
                            {
                                continue;
                            }

                            if (args.RowIndex == index + 1)
                            {
                                args.Graphics.FillRectangle(Brushes.LightGray, args.Bounds);
                            }
                        }
                    };
                    e.RepositoryItem = editorIn;
                    break;

                case nameof(OperationSetItem.Preset1Port):
                case nameof(OperationSetItem.Preset2Port):
                case nameof(OperationSetItem.Preset3Port):
                case nameof(OperationSetItem.LockPort):
                    // Output port lookup, built like the input one but checked against
                    // OutputItems. An output type of 0 or 9 and above counts as free.
                    ListItemLookUpEdit editorOut = new ListItemLookUpEdit(nameof(ListItem.Description));
                    editorOut.Items.Add(new ListItem("NOT SELECTED", 0));
                    for (int port = 1; port < 17; port++)
                    {
                        editorOut.Items.Add(new ListItem($"PORT {port}", port));
                    }

                    // Cancels choosing PORT n when OutputItems[n - 1].Type is between 1 and 8. For
                    // example, an output at index 0 with type 4 blocks PORT 1.
                    editorOut.EditValueChanging += (o, args) =>
                    {
                        if (OutputItems == null || OutputItems.Count == 0)
                        {
                            return;
                        }
                        for (int index = 0; index < OutputItems.Count; index++)
                        {
                            if (OutputItems[index].Type == 0 || OutputItems[index].Type >= 9)
                            {
                                continue;
                            }
                            if ((int)args.NewValue == index + 1)
                            {
                                args.Cancel = true;
                            }
                        }
                    };
                    // Paints the same blocked output ports grey. The row index matches the port
                    // number because "NOT SELECTED" occupies row 0.
                    editorOut.CustomDrawRow += (o, args) =>
                    {
                        if (OutputItems == null || OutputItems.Count == 0)
                        {
                            return;
                        }
                        for (int index = 0; index < OutputItems.Count; index++)
                        {
                            if (OutputItems[index].Type == 0 || OutputItems[index].Type >= 9)
                            {
                                continue;
                            }
                            if (args.RowIndex == index + 1)
                            {
                                args.Graphics.FillRectangle(Brushes.LightGray, args.Bounds);
                            }
                        }
                    };
                    e.RepositoryItem = editorOut;
                    break;

                // These fields get no new editor, and the RowEdit assignment below stores whatever
                // RepositoryItem the event arguments already carry.
                case nameof(OperationSetItem.JobNameOnBoot):
                case nameof(OperationSetItem.BitSocketTrayName):
                case nameof(OperationSetItem.IoToolName):
                    break;

                default:
                    e.RepositoryItem = new RepositoryItemCheckEdit();
                    break;
            }

            // Caching the chosen editor on the row is what makes the RowEdit check above skip
            // later requests.
            e.Row.Properties.RowEdit = e.RepositoryItem;
        }

        /// <summary>
        /// Any operation cell change resends the whole operation set. With EnableIoTool off, all
        /// six port fields are zeroed before serializing. The device then gets no port assignments,
        /// and the input and output handlers stop locking rows, because those handlers compare row
        /// ports against these fields.
        /// </summary>
        private void gcOperation_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            if (!OperationItems[0].EnableIoTool)
            {
                OperationItems[0].FasteningOkPort = 0;
                OperationItems[0].FasteningNgPort = 0;
                OperationItems[0].Preset1Port = 0;
                OperationItems[0].Preset2Port = 0;
                OperationItems[0].Preset3Port = 0;
                OperationItems[0].LockPort = 0;
            }

            // The serialized bytes and revision update the local HComm.Set.Operation copy first.
            // Only the first OperationSet.Size bytes go into the request, which asks for an ack
            // and carries the same revision.
            byte[] sendData = OperationItems[0].GetValues().ToArray();
            ushort revision = (ushort)OperationItems[0].Revision;
            HComm.Set.Operation.SetValues(sendData, revision);
            HComm.RequestMessage(MessageIdTypes.SetOperation, sendData.Take(OperationSet.Size), ack: true, (ushort)revision);

            // The I/O tool categories and rows are expanded and enabled from the value just sent,
            // so turning the flag off both clears and disables the port rows.
            catOperHeader4.Expanded = OperationItems[0].EnableIoTool;
            catOperHeader5.Expanded = OperationItems[0].EnableIoTool;
            rowOperIoToolName.Enabled = OperationItems[0].EnableIoTool;
            rowOperFasteningOkPort.Enabled = OperationItems[0].EnableIoTool;
            rowOperFasteningNgPort.Enabled = OperationItems[0].EnableIoTool;
            rowOperPreset1Port.Enabled = OperationItems[0].EnableIoTool;
            rowOperPreset2Port.Enabled = OperationItems[0].EnableIoTool;
            rowOperPreset3Port.Enabled = OperationItems[0].EnableIoTool;
            rowOperLockPort.Enabled = OperationItems[0].EnableIoTool;
        }

        /// <summary>
        /// Builds each input row's type editor once, like the operation grid. Only enum members
        /// below 17 are offered, which is the range the output-port lookups above treat as an
        /// assigned input.
        /// </summary>
        private void gcInput_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            if (e.Row.ParentRow == null)
            {
                return;
            }

            if (e.Row.Properties.RowEdit != null)
            {
                return;
            }

            e.RepositoryItem = new ListItemLookUpEdit(Enum.GetValues(typeof(InputSet.InputTypes)).Cast<InputSet.InputTypes>().Where(input => (int)input < 17).Select(input => input.GetDisplayFromEnum()).ToList());
            e.Row.Properties.RowEdit = e.RepositoryItem;
        }

        /// <summary>
        /// The row Tag holds the zero-based input index. Reads come from HComm.Set.Input. Writes
        /// update HComm.Set.Input and InputItems together, so the operation port lookups see the
        /// new type on their next change or redraw.
        /// </summary>
        private void gcInput_CustomUnboundData(object sender, CustomDataEventArgs e)
        {
            int index = Convert.ToInt32(e.Row.Tag);

            if (e.IsGetData)
            {
                e.Value = (int)HComm.Set.Input.GetInputType(index);
            }
            else if (e.IsSetData)
            {
                HComm.Set.Input.SetInputType(index, (InputSet.InputTypes)Convert.ToInt32(e.Value));
                InputItems[index] = Convert.ToInt32(e.Value);
            }
        }

        /// <summary>
        /// The input's port number is Tag + 1. A row used as the fastening OK or NG port cannot be
        /// edited. For example, Tag 4 is port 5, so editing is cancelled when FasteningOkPort is 5.
        /// </summary>
        private void gcInput_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (OperationItems == null || OperationItems.Count == 0)
            {
                return;
            }

            int index = Convert.ToInt32(gcInput.FocusedRow.Tag) + 1;

            if (OperationItems[0].FasteningOkPort == index || OperationItems[0].FasteningNgPort == index)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rows claimed by the operation set show the fastening type name instead of the stored
        /// type. The NG test runs after the OK test, so if both fields name the same port, the NG
        /// text is shown.
        /// </summary>
        private void gcInput_CustomColumnDisplayText(object sender, CustomRecordDisplayTextEventArgs e)
        {
            if (OperationItems == null || OperationItems.Count == 0)
            {
                return;
            }

            int index = Convert.ToInt32(e.Properties.Row.Tag) + 1;

            if (OperationItems[0].FasteningOkPort == index)
            {
                e.DisplayText = InputSet.InputTypes.FasteningOkPort.GetDisplayFromEnum();
            }
            if (OperationItems[0].FasteningNgPort == index)
            {
                e.DisplayText = InputSet.InputTypes.FasteningNgPort.GetDisplayFromEnum();
            }
        }

        /// <summary>
        /// Greys the same OK and NG port rows that the editor-showing handler locks, using the same
        /// Tag + 1 port number.
        /// </summary>
        private void gcInput_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e)
        {
            if (OperationItems == null || OperationItems.Count == 0)
            {
                return;
            }

            int index = Convert.ToInt32(e.Row.Tag) + 1;

            if (OperationItems[0].FasteningOkPort == index || OperationItems[0].FasteningNgPort == index)
            {
                e.Appearance.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Builds the combined I/O message: the first InputSet.Size bytes of the input values, then
        /// OutputSet.Size bytes of the output values read after skipping the first InputSet.Size
        /// bytes. The output handler sends the same layout.
        /// </summary>
        private void gcInput_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            List<byte> sendData = new List<byte>();

            sendData.AddRange(HComm.Set.Input.GetValues().Take(InputSet.Size));
            sendData.AddRange(HComm.Set.Output.GetValues().Skip(InputSet.Size).Take(OutputSet.Size));

            HComm.RequestMessage(MessageIdTypes.SetIo, sendData, ack: true);
        }

        /// <summary>
        /// Only the Duration column gets a per-row editor, and the row handle is used directly as
        /// the OutputItems index. PortDisable, ErrorBuzzer and Alarm outputs get repOutputDisable.
        /// All other types get repOutputDuration.
        /// </summary>
        private void gvOutput_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName != nameof(OutputItem.Duration))
            {
                return;
            }

            int index = e.RowHandle;
            bool isSetDurationTime = OutputItems[index].Type != (int)OutputSet.OutputTypes.PortDisable
                                         && OutputItems[index].Type != (int)OutputSet.OutputTypes.ErrorBuzzer
                                         && OutputItems[index].Type != (int)OutputSet.OutputTypes.Alarm;

            e.RepositoryItem = isSetDurationTime ? repOutputDuration : repOutputDisable;
        }

        /// <summary>
        /// With no operation items loaded, nothing is blocked. Otherwise, outputs with type 9 or
        /// above are locked on every column. Because no return follows that cancel, the Duration
        /// check still runs. Duration is also locked for the three types that have no duration
        /// editor.
        /// </summary>
        private void gvOutput_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView gv = sender as GridView;

            if (gv == null)
            {
                return;
            }

            OutputItem item = gv.GetFocusedRow() as OutputItem;

            if (item == null)
            {
                return;
            }

            if (OperationItems == null || OperationItems.Count == 0)
            {
                return;
            }

            if (item.Type >= 9)
            {
                e.Cancel = true;
            }

            if (gv.FocusedColumn.FieldName != nameof(OutputItem.Duration))
            {
                return;
            }

            if (item.Type == (int)OutputSet.OutputTypes.PortDisable
                || item.Type == (int)OutputSet.OutputTypes.ErrorBuzzer
                || item.Type == (int)OutputSet.OutputTypes.Alarm)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// On the Type column, the output port is the list index + 1. Ports claimed by the
        /// operation set show the preset or lock type name. When several fields name the same port,
        /// the last matching test (LockPort) wins.
        /// </summary>
        private void gvOutput_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            int index = e.ListSourceRowIndex;

            switch (e.Column.FieldName)
            {
                case nameof(OutputItem.Type):
                    {
                        if (OperationItems == null || OperationItems.Count == 0)
                        {
                            break;
                        }

                        index = e.ListSourceRowIndex + 1;

                        if (OperationItems[0].Preset1Port == index)
                        {
                            e.DisplayText = OutputSet.OutputTypes.Preset1OnOff.GetDisplayFromEnum();
                        }
                        if (OperationItems[0].Preset2Port == index)
                        {
                            e.DisplayText = OutputSet.OutputTypes.Preset2OnOff.GetDisplayFromEnum();
                        }
                        if (OperationItems[0].Preset3Port == index)
                        {
                            e.DisplayText = OutputSet.OutputTypes.Preset3OnOff.GetDisplayFromEnum();
                        }
                        if (OperationItems[0].LockPort == index)
                        {
                            e.DisplayText = OutputSet.OutputTypes.LockPort.GetDisplayFromEnum();
                        }
                    }
                    break;

                // Duration text is blanked for the three types that take no duration, matching the
                // disabled editor chosen for them.
                case nameof(OutputItem.Duration):
                    if (OutputItems[index].Type == (int)OutputSet.OutputTypes.PortDisable
                        || OutputItems[index].Type == (int)OutputSet.OutputTypes.ErrorBuzzer
                        || OutputItems[index].Type == (int)OutputSet.OutputTypes.Alarm)
                    {
                        e.DisplayText = string.Empty;
                    }

                    break;
            }
        }

        /// <summary>
        /// The row handle + 1 is the port number. Rows used as a preset or lock port are greyed,
        /// matching the relabelling in the display-text handler.
        /// </summary>
        private void gvOutput_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (OperationItems == null || OperationItems.Count == 0)
            {
                return;
            }

            int index = Convert.ToInt32(e.RowHandle) + 1;

            if (OperationItems[0].Preset1Port == index | OperationItems[0].Preset2Port == index | OperationItems[0].Preset3Port == index | OperationItems[0].LockPort == index)
            {
                e.Appearance.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// A type change writes the new type and resets the duration to 100 in both
        /// HComm.Set.Output and OutputItems, so a duration left over from the old type does not
        /// carry over. A duration change writes only the duration.
        /// </summary>
        private void gvOutput_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int index = e.RowHandle;

            switch (e.Column.FieldName)
            {
                case nameof(OutputItem.Type):
                    {
                        OutputSet.OutputTypes outputType = (OutputSet.OutputTypes)Convert.ToInt32(e.Value);
                        HComm.Set.Output.SetOutputType(index, outputType);
                        OutputItems[index].Type = (int)outputType;

                        HComm.Set.Output.SetDurationTime(index, 100);
                        OutputItems[index].Duration = 100;
                    }
                    break;

                case nameof(OutputItem.Duration):
                    {
                        HComm.Set.Output.SetDurationTime(index, Convert.ToInt32(e.Value));
                        OutputItems[index].Duration = Convert.ToInt32(e.Value);
                    }
                    break;
            }

            // Every output change, of either column, resends the full input and output block,
            // built the same way as in the input handler.
            List<byte> sendData = new List<byte>();

            sendData.AddRange(HComm.Set.Input.GetValues().Take(InputSet.Size));
            sendData.AddRange(HComm.Set.Output.GetValues().Skip(InputSet.Size).Take(OutputSet.Size));

            HComm.RequestMessage(MessageIdTypes.SetIo, sendData, ack: true);
        }

        /// <summary>
        /// Only acts while the barcode page is shown and a ToolInfo row is focused. RequestValues
        /// is called with the focused row handle, and then the barcode list is rebuilt from the
        /// tool folder's barcode.bm file.
        /// </summary>
        private void gvToolList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (navFrame.SelectedPage != pageBarcode)
            {
                return;
            }

            ToolInfo info = gvToolList.GetFocusedRow() as ToolInfo;

            if (info == null)
            {
                return;
            }

            RequestValues(gvToolList.FocusedRowHandle);

            string toolPath = Path.Combine(JobManager.ToolFolder, info.ToolName, "barcode.bm");

            // Cleared before the file check, so a tool without a barcode file shows an empty list.
            BarcodeItems.Clear();

            if (File.Exists(toolPath))
            {
                foreach (string line in File.ReadAllLines(toolPath))
                {
                    // Each line must split into exactly six '~'-separated fields, or it is
                    // skipped. The sixth field is not read. For example, "ABC~1~3~8~2~x" gives
                    // Barcode "ABC", Range true, Start 3, End 8 and Preset (PresetTypes)2. A
                    // non-numeric value in fields two to five makes Convert.ToInt32 throw.
                    string[] elements = line.Split('~');

                    if (elements.Length != 6)
                    {
                        continue;
                    }

                    BarcodeItems.Add(new SetBarcodeInfo()
                    {
                        Barcode = elements[0],
                        Range = Convert.ToInt32(elements[1]) == 1,
                        Start = Convert.ToInt32(elements[2]),
                        End = Convert.ToInt32(elements[3]),
                        Preset = (PresetTypes)Convert.ToInt32(elements[4]),
                    });
                }
            }

            // The tool name label is set, and the barcode grid is refreshed, only after the list
            // has been rebuilt.
            lbImportToolName.Text = $"[ {info.ToolName} ]";

            gcBarcodeList.RefreshDataSource();
        }

        /// <summary>
        /// The unbound column shows the 1-based position of each barcode in the list.
        /// </summary>
        private void gvBarcodeList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            e.Value = e.ListSourceRowIndex + 1;
        }

        #endregion Private Methods
    }
}
