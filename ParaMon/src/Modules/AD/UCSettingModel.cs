/*
 * Shows a grid of 150 step records (15 models of 10 steps) whose command and two data values are
 * packed into 16-bit words: command index in bits 12–15, Data1 in bits 8–11, Data2 in bits 0–7.
 * The InitDataGridview overloads decode such words into ModelList and bind it to the grid. A grid
 * edit re-encodes the row in gridView2_CellValueChanged and raises ChangeNotification with the
 * step index offset by 350, while the refresh button raises five requests covering 350–499. The
 * editor, tooltip, grouping and paint handlers only shape how the grid looks and is edited.
 */
using DevExpress.XtraEditors;
using ParaMon.Interface;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ParaMon.Modules.AD
{
    public partial class UCSettingModel : XtraUserControl
    {
        #region Delegate Event
        public delegate void EventDataNotification(object sender, FormEventArgs e);    // send data
        #endregion
        #region Parameter
        /// <summary>
        /// The position of each name is the command code kept in bits 12–15, so this order must
        /// match the encoding used by the decode and encode paths below.
        /// </summary>
        private string[] CMD = { "None", "Fastening", "Delay", "Input", "Output" };
        private string[] INPUT = { "None", "Active High", "Active Low", "Status High", "Status Low" };
        #endregion
        #region Instance

        private BindingList<ModelRecord> _ModelList;
        /// <summary>
        /// Built lazily in model-major order, so the record for model m, step s sits at index
        /// (m-1)*10 + (s-1); gridView2_CellValueChanged relies on that to find a record from its
        /// ModelNo and StepNo.
        /// </summary>
        public BindingList<ModelRecord> ModelList
        {
            get
            {
                if (_ModelList == null)
                {
                    _ModelList = new BindingList<ModelRecord>();
                    for (int idxM = 0; idxM < 15; idxM++)
                    {
                        for(int idxS = 0; idxS < 10; idxS++)
                        {
                            _ModelList.Add(new ModelRecord(idxM + 1, idxS + 1));
                        }
                    }
                }
                return _ModelList;
            }
        }

        /// <summary>
        /// Raised with a FormEventArgs both when a cell edit must be written back and when the
        /// refresh button asks for all steps again; nothing is sent while no handler is attached.
        /// </summary>
        public event EventDataNotification ChangeNotification;

        #endregion

        #region Constructors

        public UCSettingModel()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods

        /// <summary>
        /// Decodes one block of words into ModelList starting at index 30 * type, so block 2 fills
        /// records 60 onward. For example 0x2019 gives command 2 ("Delay"), Data1 0 and Data2 25 /
        /// 10 = 2.5, while 0x1305 gives "Fastening", Data1 3, Data2 5.
        /// </summary>
        public bool InitDataGridview(int type, int[] values)
        {
            for (int idx = 0; idx < values.Length; idx++)
            {
                ModelList[idx + (30 * type)].Command = CMD[(values[idx] >> 12) & 0x0F];
                ModelList[idx + (30 * type)].Data1 = (values[idx] >> 8) & 0x0F;
                if(ModelList[idx + (30 * type)].Command == "Delay")
                    ModelList[idx + (30 * type)].Data2 = (values[idx] & 0xFF) /10.0;
                else
                    ModelList[idx + (30 * type)].Data2 = (values[idx] & 0xFF);
            }

            // The grid is bound and refreshed only when block 4 arrives, so earlier blocks fill
            // the list without redrawing; Invoke runs the binding on the control's UI thread.
            if (type == 4)
            {
                this.Invoke((EventHandler)delegate
                {
                    this.gridModels.DataSource = ModelList;
                    this.gridModels.RefreshDataSource();
                });
            }
            return true;
        }
        /// <summary>
        /// Same decoding as the block overload but for all 150 words at once; any other length
        /// returns false with ModelList untouched.
        /// </summary>
        public bool InitDataGridview(int[] values)
        {
            if (values.Length != 150) return false;

            for (int idx = 0; idx < values.Length; idx++)
            {
                ModelList[idx].Command = CMD[(values[idx] >> 12) & 0x0F];
                ModelList[idx].Data1 = (values[idx] >> 8) & 0x0F;
                if (ModelList[idx].Command == "Delay")
                    ModelList[idx].Data2 = (values[idx] & 0xFF) / 10.0;
                else
                    ModelList[idx].Data2 = (values[idx] & 0xFF);
            }
            this.Invoke((EventHandler)delegate
            {
                this.gridModels.DataSource = ModelList;
                this.gridModels.RefreshDataSource();
            });
            return true;
        }

        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null) return;
            ModelRecord model = gridView2.GetRow(e.RowHandle) as ModelRecord;
            // Rebuilds the list index from the row's model and step, e.g. model 2 step 3 gives 12,
            // sent below as 362.
            int paramNo = ((model.ModelNo - 1) * 10) + (model.StepNo - 1);

            // Finds the first CMD entry containing the row's current command text; its index
            // becomes the top four bits when Data1 or Data2 changes.
            int idxCmd = Array.FindIndex(CMD, key => key.Contains(ModelList[paramNo].Command));
            double value = 0;
            if (e.Column.FieldName == "Command")
            {
                value = Array.FindIndex(CMD, key => key.Contains(e.Value.ToString()));
                value = (Convert.ToInt32(value) << 12) |
                        (((int)ModelList[paramNo].Data1) << 8) |
                        (Convert.ToInt32(ModelList[paramNo].Data2));
            }
            else if (e.Column.FieldName == "Data1")
            {
                value = Convert.ToInt32(e.Value);
                value = (idxCmd << 12) |
                        (Convert.ToInt32(value) << 8) |
                        (Convert.ToInt32(ModelList[paramNo].Data2));
            }
            else if (e.Column.FieldName == "Data2")
            {
                // Delay times are shown in tenths of a second, so they are scaled back up before
                // packing: 2.5 becomes 25 and the word (2 << 12) | (0 << 8) | 25 = 0x2019, the
                // same word the decode path turned into 2.5.
                value = ModelList[paramNo].Command == "Delay" ? (Convert.ToDouble(e.Value) * 10.0) : Convert.ToInt32(e.Value);
                value = (idxCmd << 12) |
                        (((int)ModelList[paramNo].Data1) << 8) |
                        (Convert.ToInt32(value));
            }
            if (ChangeNotification != null)
            {
                // The packed word is sent with the 350-based offset, the same range the refresh
                // button requests.
                FormEventArgs e1 = new FormEventArgs(0x06, paramNo + 350, 0, Convert.ToInt32(value));
                this.ChangeNotification(this, e1);
            }
        }

        /// <summary>
        /// Swaps the Data1 or Data2 editor only on the focused row, so its spin limits and choices
        /// follow that row's command; other rows keep the column's default editor.
        /// </summary>
        private void gridView2_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (!(e.Column.FieldName.Equals("Data1") || e.Column.FieldName.Equals("Data2"))) return;
            if (view == null) return;
            if (e.RowHandle != gridView2.FocusedRowHandle) return;

            string command = view.GetRowCellValue(gridView2.FocusedRowHandle, view.Columns["Command"]).ToString();

            gridView2.BeginUpdate();
            if (!string.IsNullOrEmpty(command))
            {
                switch (command)
                {
                    // "None" and a Delay's Data1 get the read-only spin editor, so those values
                    // cannot be changed from the grid.
                    case "None":
                        e.RepositoryItem = rep_notUse;
                        break;
                    case "Fastening":
                        e.RepositoryItem = (e.Column.FieldName == "Data1" ? repData1_Fasten : repData2_Fasten);
                        break;
                    case "Delay":
                        e.RepositoryItem = (e.Column.FieldName == "Data1" ? rep_notUse : repData2_Delay);
                        break;
                    case "Input":
                        // Input and Output share the Data2 spin editor, whose limit of 4 matches
                        // the four types listed in their tooltips.
                        e.RepositoryItem = (e.Column.FieldName == "Data1" ? repData1_Input : repData2);
                        break;
                    case "Output":
                        e.RepositoryItem = (e.Column.FieldName == "Data1" ? repData1_Output : repData2);
                        break;
                }
            }
            gridView2.EndUpdate();
        }

        /// <summary>
        /// Requests five blocks of 30 starting at 350, 380, 410, 440 and 470, i.e. 350 through 499,
        /// matching the five 30-record blocks that InitDataGridview(type, values) places at 30 *
        /// type.
        /// </summary>
        private void btRefreash_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                FormEventArgs e1 = new FormEventArgs(0x03, 350, 30, 1);
                this.ChangeNotification(this, e1);
                e1 = new FormEventArgs(0x03, 380, 30, 1);
                this.ChangeNotification(this, e1);
                e1 = new FormEventArgs(0x03, 410, 30, 1);
                this.ChangeNotification(this, e1);
                e1 = new FormEventArgs(0x03, 440, 30, 1);
                this.ChangeNotification(this, e1);
                e1 = new FormEventArgs(0x03, 470, 30, 1);
                this.ChangeNotification(this, e1);
            }
        }

        /// <summary>
        /// Supplies a help tooltip only for cells of the Command column, chosen by the cell's
        /// display text; any other text leaves e.Info null and no tooltip is shown.
        /// </summary>
        private void ttCommand_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl == gridModels)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = gridModels.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell && (info.Column.FieldName.ToString() == "Command"))
                {
                    string id = view.GetRowCellDisplayText(info.RowHandle, info.Column);
                    // The tooltip key is the row handle and column, so moving to another command
                    // cell produces a new tooltip instead of reusing the old one.
                    string text = info.RowHandle.ToString() + " - " + info.Column.ToString();
                    if (id != null)
                    {
                        switch (id)
                        {
                            case "None":
                                e.Info = new DevExpress.Utils.ToolTipControlInfo(text, "No operation.\nData 1: none.\nData2: none.");
                                break;
                            case "Fastening":
                                e.Info = new DevExpress.Utils.ToolTipControlInfo(text, "Start fastening.\nData 1: Preset no.\nData2: Screw count.");
                                break;
                            case "Delay":
                                e.Info = new DevExpress.Utils.ToolTipControlInfo(text, "Time delay.\nData 1: none.\nData2: Time (0.1sec).");
                                break;
                            case "Input":
                                e.Info = new DevExpress.Utils.ToolTipControlInfo(text, "Input function.\nData 1: Port.\nData2: Type.\n1: Active High, 2: Active Low, 3: High, 4: Low");
                                break;
                            case "Output":
                                e.Info = new DevExpress.Utils.ToolTipControlInfo(text, "Output function.\nData 1: Port.\nData2: Type.\n1: On, 2: Off, 3: On-Off(0.5sec), 4: On-Off(1sec)");
                                break;
                        }
                    }
                    if (e.Info != null)
                        e.Info.Title = id;
                }
            }
        }

        /// <summary>
        /// Expands the first group row (handle -1) after grouping so the first model's steps are
        /// visible without a click; an empty grid is skipped.
        /// </summary>
        private void gridView2_EndGrouping(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).DataRowCount > 0)
                (sender as DevExpress.XtraGrid.Views.Grid.GridView).SetRowExpanded(-1, true);
        }

        /// <summary>
        /// Draws a black frame around the Command, Data1 and Data2 columns, from the top of their
        /// headers down to the end of the filled rows.
        /// </summary>
        private void gridModels_Paint(object sender, PaintEventArgs e)
        {
            DevExpress.XtraGrid.GridControl gridControl = sender as DevExpress.XtraGrid.GridControl;
            if (gridControl == null) return;
            DevExpress.XtraGrid.Views.Grid.GridView focusedView = gridControl.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (focusedView == null) return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo = focusedView.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            if (viewInfo == null) return;
            Rectangle rectangle = new Rectangle(viewInfo.ColumnsInfo[gridView2.Columns["Command"]].Bounds.X,
                viewInfo.ColumnsInfo[gridView2.Columns["Command"]].Bounds.Y,
                viewInfo.ColumnsInfo[gridView2.Columns["Command"]].Bounds.Width +
                viewInfo.ColumnsInfo[gridView2.Columns["Data1"]].Bounds.Width +
                viewInfo.ColumnsInfo[gridView2.Columns["Data2"]].Bounds.Width,
                viewInfo.ColumnsInfo[gridView2.Columns["Command"]].Bounds.Height
                );

            // Adds the rows area height minus the empty area below the last row to the header
            // height, so the frame stops at the last drawn row instead of the bottom of the grid.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height + viewInfo.ViewRects.Rows.Height - viewInfo.ViewRects.EmptyRows.Height));
        }
        #endregion
    }
}
