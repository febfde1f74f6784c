/*
 * Shows a fixed 20-step, two-mode command sequence in a grouped grid, turns packed integer values
 * into grid rows and back, and raises ChangeNotification when the user edits a cell or asks for a
 * refresh. InitDataGridview unpacks incoming values (command index times 1000 plus parameter) into
 * the lazily built MsList. CellValueChanged packs an edited row back into one value, with an index
 * worked out from the row's mode and step number. The tooltip handler and the ShownEditor handler
 * both switch on the displayed command text in English, French and German, so the hints and the
 * Parameter range follow the chosen command. The paint handler draws a frame around the Command
 * and Parameter columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ParaMon.Interface;
using ParaMon.Resources;

namespace ParaMon.Modules.MD
{
    /// <summary>
    /// Multi sequence setting interface.
    /// </summary>
    public partial class UCSettingMS : XtraUserControl
    {
        /// <summary>
        /// Backing store for MsList; it stays null until MsList is first read, so use the property
        /// rather than this field.
        /// </summary>
        private BindingList<MSRecord> _MsList;

        /// <summary>
        /// Initializes a new instance of the <see cref="UCSettingMS"/> class.
        /// </summary>
        public UCSettingMS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the 20 rows once, in a fixed order: rows 0-9 are Mode A steps 01-10 and rows
        /// 10-19 are Mode B steps 01-10 (for i = 10, i - 9 gives 01). Every row starts as "NOP"
        /// with parameter 0. InitDataGridview relies on this order, writing values[i] into row i.
        /// </summary>
        private BindingList<MSRecord> MsList
        {
            get
            {
                if (_MsList == null)
                {
                    _MsList = new BindingList<MSRecord>();

                    for (int i = 0; i < 20; i ++)
                    {
                        if (i < 10)
                            _MsList.Add(new MSRecord("Mode A", string.Format("{0}{1:D2}", MD_CaptionResources.MS_Step, i + 1), "NOP", 0));
                        else
                            _MsList.Add(new MSRecord("Mode B", string.Format("{0}{1:D2}", MD_CaptionResources.MS_Step, i - 9), "NOP", 0));
                    }
                }

                return _MsList;
            }
        }

        public delegate void EventDataNotification(object sender, FormEventArgs e);
        /// <summary>
        /// Passes parameters modifications events when the end user changes a setting.
        /// </summary>
        public event EventDataNotification ChangeNotification;

        /// <summary>
        /// Binding here is the first read of MsList, so the 20 default rows exist before any data
        /// arrives.
        /// </summary>
        private void UCSettingMS_Load(object sender, EventArgs e)
        {
            gridMultiSequence.DataSource = MsList;
        }

        /// <summary>
        /// Returns false and changes nothing unless exactly 20 values are given. Each value is
        /// split into a combo item index and a parameter, e.g. 2005 gives item 2 and parameter 5.
        /// The quotient must be a valid index into repCommand.Items.
        /// </summary>
        public bool InitDataGridview(int[] values)
        {
            if (values.Length == 20)
            {
                for (int i = 0; i < 20; i ++)
                {
                    MsList[i].Command = repCommand.Items[values[i] / 1000].ToString();
                    MsList[i].Parameter = values[i] % 1000;
                }
                // Invoke runs the rebind on the control's UI thread, so this method can be called
                // from another thread. The caller waits until the refresh is done.
                Invoke(new EventHandler((s, e) =>
                {
                    gridMultiSequence.DataSource = MsList;
                    gridMultiSequence.RefreshDataSource();
                }));

                return true;
            }

            return false;
        }

        /// <summary>
        /// Only works out the packed value when someone is subscribed. Mode A rows start at index
        /// 321 and Mode B rows at 331; the step's digits, minus 1, are added to that base. For
        /// example, Mode B step 03 gives 331 + 3 - 1 = 333. The value is the command's item index
        /// times 1000 plus the parameter mod 1000, e.g. index 3 with parameter 25 gives 3025, the
        /// same packing that InitDataGridview unpacks.
        /// </summary>
        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (ChangeNotification != null)
            {
                var row = gridView2.GetRow(e.RowHandle) as MSRecord;

                int index = (row.Mode.Equals("Mode A") ? 321 : 331) + Convert.ToInt32(Regex.Replace(row.StepNo, @"\D", "")) - 1;
                int command = repCommand.Items.IndexOf(row.Command);
                int param = row.Parameter;

                FormEventArgs args = new FormEventArgs(6, index, 0, command * 1000 + param % 1000);
                ChangeNotification(this, args);
            }
        }

        private void btRefreash_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                // 0x141 equals 321, the Mode A base index used in CellValueChanged, and 20 equals
                // the row count.
                FormEventArgs args = new FormEventArgs(3, 0x141, 20, 1);
                ChangeNotification(this, args);
            }
        }

        /// <summary>
        /// Gives a tooltip only for cells in the Command column, keyed on the localized display
        /// text. Text with no matching case leaves e.Info unset, so no tooltip appears. The info
        /// string, row handle plus column, identifies the cell to the controller.
        /// </summary>
        private void ttCommand_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl == gridMultiSequence)
            {
                var view = gridMultiSequence.FocusedView as GridView;
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.InRowCell && hitInfo.Column.FieldName.ToString() == "Command")
                {
                    string text = view.GetRowCellDisplayText(hitInfo.RowHandle, hitInfo.Column);
                    string info = hitInfo.RowHandle.ToString() + " - " + hitInfo.Column.ToString();
                    switch (text)
                    {
                        case "NOP":
                        case "Inactif":
                            e.Info = new ToolTipControlInfo(info, "No operation.\nPARAMETER: none.");
                            break;
                        case "Fastening":
                        case "Vissage":
                        case "Anziehen":
                            e.Info = new ToolTipControlInfo(info, "Start fastening.\nPARAMETER: Preset number.");
                            break;
                        case "End":
                        case "Fin":
                        case "Ende":
                            e.Info = new ToolTipControlInfo(info, "End of programming.\nPARAMETER: none.");
                            break;
                        case "Delay":
                        case "Délai temps":
                        case "Warten":
                            e.Info = new ToolTipControlInfo(info, "Time delay.\nPARAMETER: Delay time(*10ms).");
                            break;
                        case "Select # preset":
                        case "Selection Programme #":
                        case "Auswahl P-Satz #":
                            e.Info = new ToolTipControlInfo(info, "Select torque preset number.\nPARAMETER: Preset number");
                            break;
                        case "Loosening":
                        case "Dévissage":
                        case "Lösen":
                            e.Info = new ToolTipControlInfo(info, "Start reverse rotation, if there is target angle(turn).\nPARAMETER: Angle(*0.1turn).");
                            break;
                        case "Jump":
                        case "saut  Etape":
                        case "Springen":
                            e.Info = new ToolTipControlInfo(info, "Jump to the step number.\nPARAMETER: Step number.");
                            break;
                        case "Count Value = A":
                        case "Valeur compté = A":
                        case "Zähl. Wert = A":
                            e.Info = new ToolTipControlInfo(info, "Count value setting.\nPARAMETER: Count value");
                            break;
                        case "Sub if (A)":
                        case "Einspr. wenn (A)":
                            e.Info = new ToolTipControlInfo(info, "A value = A - 1.\nif A = 0 : 2nd step jump and execution.\nif A != 0 : next step execution.");
                            break;
                        default:
                            break;
                    }

                    // The tooltip title shows the command text as displayed.
                    if (e.Info != null)
                    {
                        e.Info.Title = text;
                    }
                }
            }
        }

        /// <summary>
        /// Draws one black frame over the Command and Parameter columns. Its width is the two
        /// header widths added together, so it assumes Parameter sits right after Command. Its
        /// height is the header height plus the row area minus the empty area below the last row,
        /// so the frame ends at the last visible row.
        /// </summary>
        private void gridMultiSequence_Paint(object sender, PaintEventArgs e)
        {
            GridControl grid = sender as GridControl;
            if (grid == null)
                return;

            GridView view = grid.FocusedView as GridView;
            if (view == null)
                return;

            GridViewInfo info = view.GetViewInfo() as GridViewInfo;
            if (info == null)
                return;

            Rectangle r0 = new Rectangle(
                info.ColumnsInfo[gridView2.Columns["Command"]].Bounds.X,
                info.ColumnsInfo[gridView2.Columns["Command"]].Bounds.Y,
                info.ColumnsInfo[gridView2.Columns["Command"]].Bounds.Width
                + info.ColumnsInfo[gridView2.Columns["Parameter"]].Bounds.Width,
                info.ColumnsInfo[gridView2.Columns["Command"]].Bounds.Height);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(r0.X, r0.Y, r0.Width, r0.Height + info.ViewRects.Rows.Height - info.ViewRects.EmptyRows.Height));
        }
        
        /// <summary>
        /// The view is grouped by Mode; after grouping, the group row with handle -1 (the first
        /// group) is expanded so its steps show without a click.
        /// </summary>
        private void gridView2_EndGrouping(object sender, EventArgs e)
        {
            if ((sender as GridView).DataRowCount > 0)
            {
                (sender as GridView).SetRowExpanded(-1, true);
            }
        }

        /// <summary>
        /// Sets the Parameter spin editor's limits each time it opens, based on the same row's
        /// command. Commands that take a parameter allow 0-999, which matches the mod 1000 packing.
        /// Any other command text, such as NOP, End or Sub if (A), resets the value to 0 and locks
        /// the editor. The cast assumes the Parameter column's active editor is a SpinEdit.
        /// </summary>
        private void gridView2_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            if (view.FocusedColumn.FieldName == "Parameter")
            {
                SpinEdit spin = (SpinEdit)view.ActiveEditor;
                string command = Convert.ToString(view.GetFocusedRowCellValue("Command"));
                switch (command)
                {
                    case "Vissage":
                    case "Fastening":
                    case "Anziehen":
                    case "Délai temps":
                    case "Delay":
                    case "Warten":
                    case "Select # preset":
                    case "Selection Programme #":
                    case "Auswahl P-Satz #":
                    case "Dévissage":
                    case "Loosening":
                    case "Lösen":
                    case "saut  Etape":
                    case "Jump":
                    case "Springen":
                    case "Count Value = A":
                    case "Valeur compté = A":
                    case "Zähl. Wert = A":
                        {
                            spin.Properties.MinValue = 0;
                            spin.Properties.MaxValue = 999;
                            spin.Properties.ReadOnly = false;
                        }
                        break;
                    default:
                        {
                            spin.Value = 0;
                            spin.Properties.MinValue = 0;
                            spin.Properties.MaxValue = 0;
                            spin.Properties.ReadOnly = true;
                        }
                        break;
                }
            }
        }
    }
}
