/*
 * Shows a grid of 150 step records (15 models of 10 steps each) and converts between those records
 * and packed integer parameters. Each parameter holds the command index in bits 12 to 15, Data1 in
 * bits 8 to 11 and Data2 in the low 8 bits. InitDataGridview unpacks incoming values into
 * ModelList and rebinds the grid on the UI thread. Editing a cell repacks its row and raises
 * ChangeNotification with address paramNo + 350, and the refresh button requests a read of
 * addresses 350 onward. The grid's editor choice, tooltips, painting and grouping handlers all key
 * on the Command text of a row.
 */
using ParaMon.Interface;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace ParaMon.Modules.MD
{
    public partial class UCSettingModel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created on the first read of ModelList, not in the constructor.
        /// </summary>
        BindingList<ModelRecord> _ModelList;

        /// <summary>
        /// Records are ordered model-major, so model m, step s sits at index (m - 1) * 10 + (s -
        /// 1); for example, model 2, step 3 is index 12.
        /// </summary>
        public BindingList<ModelRecord> ModelList
        {
            get
            {
                if (_ModelList == null)
                {
                    _ModelList = new BindingList<ModelRecord>();
                    for (int j = 0; j < 15; j++)
                        for (int i = 0; i < 10; i++)
                            _ModelList.Add(new ModelRecord(j + 1, i + 1));
                }
                return _ModelList;
            }
        }
        /// <summary>
        /// A command's position in this array is the value stored in bits 12 to 15, so the order
        /// must match the packed format.
        /// </summary>
        string[] CMD = new string[] { "None", "Fastening","Delay","Input","Output"};
        string[] INPUT = new string[] { "None", "Active High", "Active Low", "Status High", "Status Low" };
        public UCSettingModel()
        {
            InitializeComponent();
        }       
        public delegate void EventDataNotification(object sender, FormEventArgs e);
        public event EventDataNotification ChangeNotification;

        /// <summary>
        /// Writes values into the block of records starting at type * 100. Example: 0x1305 gives
        /// Fastening, Data1 3, Data2 5, and 0x2032 gives Delay, Data2 50 / 10 = 5.0. The command
        /// nibble must be 0 to 4 to index CMD.
        /// </summary>
        public bool InitDataGridview(int type, int[] values)
        {
            for (int k = 0; k < values.Length; k++)
            {
                ModelList[k + type * 100].Command = CMD[(values[k] >> 12) & 0xF];
                ModelList[k + type * 100].Data1 = (values[k] >> 8) & 0xF;
                if (ModelList[k + type * 100].Command == "Delay")
                    ModelList[k + type * 100].Data2 = (double)(values[k] & 0xFF )/10 ;
                else
                    ModelList[k + type * 100].Data2 = (values[k] & 0xFF);
            }

            // The grid is rebound only after a type 1 block, and Invoke blocks until the UI thread
            // has done it.
            if (type == 1)
                this.Invoke((EventHandler)delegate
                {
                    gridModels.DataSource = ModelList;
                    gridModels.RefreshDataSource();
                });
            return true;
        }
        /// <summary>
        /// Fills all 150 records at once and returns false without touching the list unless exactly
        /// 150 values are given.
        /// </summary>
        public bool InitDataGridview(int[] values)
        {
            if (values.Length != 150)
                return false;
            for (int k = 0; k < values.Length; k++)
            {
                ModelList[k].Command = CMD[(values[k] >> 12) & 0xF];
                ModelList[k].Data1 = (values[k] >> 8) & 0xF;
                if (ModelList[k].Command == "Delay")
                    ModelList[k].Data2 = (double)(values[k] & 0xFF)/10;
                else
                    ModelList[k].Data2 = (values[k] & 0xFF);
            }
            this.Invoke((EventHandler)delegate
            {
                gridModels.DataSource = ModelList;
                gridModels.RefreshDataSource();
            });
            return true;
        }

        /// <summary>
        /// Uses the row's ModelNo and StepNo to find the parameter index, then repacks the edited
        /// field with the other two fields.
        /// </summary>
        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Value == null)
                return;
            var row = gridView2.GetRow(e.RowHandle) as ModelRecord;
            int paramNo = ((row.ModelNo - 1) * 10) + (row.StepNo - 1);
            // Array.FindIndex with Contains returns the first CMD entry containing the record's
            // command text, giving the command nibble.
            int oldCmdIndex = Array.FindIndex(CMD, key=>key.Contains(ModelList[paramNo].Command));
            double valueNow = 0;
            if (e.Column.FieldName == "Command")
            {
                valueNow = Array.FindIndex(CMD, key => key.Contains(e.Value.ToString()));
                valueNow = (Convert.ToInt32(valueNow) << 12) | (ModelList[paramNo].Data1 << 8) | Convert.ToInt32(ModelList[paramNo].Data2);
            }
             else if  (e.Column.FieldName == "Data1")
            {
                valueNow = Convert.ToInt32(e.Value);
                valueNow = (oldCmdIndex << 12) | (Convert.ToInt32(valueNow) << 8) | Convert.ToInt32(ModelList[paramNo].Data2);
            }
            else if (e.Column.FieldName == "Data2")
            {
                // Delay values are edited in seconds and stored in tenths. For model 2, step 3, a
                // Delay of 2.5 gives 25 and (2 << 12) | 25 = 8217, sent to address 362.
                // Convert.ToInt32 rounds, so 0.3 * 10 = 3.0000000000000004 still packs as 3.
                valueNow = ModelList[paramNo].Command == "Delay" ? Convert.ToDouble(e.Value)*10: Convert.ToInt32(e.Value);
                valueNow = (oldCmdIndex << 12) | (ModelList[paramNo].Data1 << 8) | Convert.ToInt32(valueNow);
            }

            if (this.ChangeNotification != null)
            {
                FormEventArgs arg = new FormEventArgs((int)FormEventType.UI_NOTIFY, paramNo+350, 0 , Convert.ToInt32(valueNow));
                this.ChangeNotification(this, arg);
            }
        }

        /// <summary>
        /// Chooses an editor only for the focused row's Data1 and Data2 cells; other rows keep the
        /// column's default editor.
        /// </summary>
        private void gridView2_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            GridView view = sender as GridView;
            if (!e.Column.FieldName.Equals("Data1") && !e.Column.FieldName.Equals("Data2"))
                return;
            if (view == null)
                return;

            if ( e.RowHandle != gridView2.FocusedRowHandle )
                 return;

            string cmd = view.GetRowCellValue(gridView2.FocusedRowHandle, view.Columns["Command"]).ToString();
            gridView2.BeginUpdate();

            // Spin limits from the designer keep each field inside its bits: Fastening Data1 at
            // most 15 and Data2 at most 250, Delay at most 25.0 in 0.1 steps (250 tenths),
            // Input/Output Data1 at most 8 and Data2 at most 4. An unlisted command leaves the
            // default editor.
            switch (cmd)
            {
                case "None":
                        e.RepositoryItem = rep_notUse;
                    break;
                case "Fastening":
                        e.RepositoryItem = e.Column.FieldName == "Data1" ? repData1_Fasten : repData2_Fasten;
                    break;

                case "Delay":
                        e.RepositoryItem = e.Column.FieldName == "Data1" ? rep_notUse : repData2_Delay;
                    break;

                case "Input":
                        e.RepositoryItem = e.Column.FieldName == "Data1" ?  repData1_Input : repData2;
                    break;

                case "Output":
                        e.RepositoryItem = e.Column.FieldName == "Data1" ? repData1_Output : repData2;
                    break;
            }
            gridView2.EndUpdate();
        }

        /// <summary>
        /// The two reads start at 350 and 450, covering the same address range that cell edits
        /// write through paramNo + 350.
        /// </summary>
        private void btRefreash_Click(object sender, EventArgs e)
        {
            if (this.ChangeNotification != null)
            {
                FormEventArgs arg = new FormEventArgs((int)FormEventType.START_READ, 350, 100, 1);
                this.ChangeNotification(this, arg);
                arg = new FormEventArgs((int)FormEventType.START_READ, 450, 50, 1);
                this.ChangeNotification(this, arg);
            }
        }

        /// <summary>
        /// Gives a tooltip only over Command cells, with text chosen by the cell's displayed
        /// command.
        /// </summary>
        private void ttCommand_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            
            if (e.SelectedControl == gridModels)
            {
                GridView view = gridModels.FocusedView as GridView;
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.InRowCell && hitInfo.Column.FieldName.ToString() == "Command")
                {
                    string cellValue = view.GetRowCellDisplayText(hitInfo.RowHandle, hitInfo.Column);
                    // Row handle and column form the tooltip's object key, so moving to another
                    // cell produces a new tooltip instead of reusing the last one.
                    string cellInfo = hitInfo.RowHandle.ToString() + " - " + hitInfo.Column.ToString();

                    if (cellValue != null)
                    {
                        switch (cellValue)
                        {
                            case "None":
                                e.Info = new ToolTipControlInfo(cellInfo, "No operation.\nData 1: none.\nData2: none." );
                                break;
                            case "Fastening":
                                e.Info = new ToolTipControlInfo(cellInfo, "Start fastening.\nData 1: Preset no.\nData2: Screw count.");
                                break;
                            case "Delay":
                                e.Info = new ToolTipControlInfo(cellInfo, "Time delay.\nData 1: none.\nData2: Time (0.1sec).");
                                break;
                            case "Input":
                                e.Info = new ToolTipControlInfo(cellInfo, "Input function.\nData 1: Port.\nData2: Type.\n1: Active High, 2: Active Low, 3: High, 4: Low");
                                break;
                            case "Output":
                                e.Info = new ToolTipControlInfo(cellInfo, "Output function.\nData 1: Port.\nData2: Type.\n1: On, 2: Off, 3: On-Off(0.5sec), 4: On-Off(1sec)");
                                break;
                        }
                    }
                    // When the command text matches no case, e.Info stays null and no title is
                    // set.
                    if (e.Info != null)
                        e.Info.Title = cellValue;
                }
            }
        }
        /// <summary>
        /// Outlines the Command, Data1 and Data2 columns as one box from the header down to the
        /// last data row. The width is the sum of the three column widths, so it depends on those
        /// columns being adjacent with Command first.
        /// </summary>
        private void gridModels_Paint(object sender, PaintEventArgs e)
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

            GridColumn col_Cmd = gridView2.Columns["Command"];
            GridColumn col_Dat1 = gridView2.Columns["Data1"];
            GridColumn col_Dat2 = gridView2.Columns["Data2"];

            Rectangle rc = new Rectangle(info.ColumnsInfo[col_Cmd].Bounds.X,  //startx
                                         info.ColumnsInfo[col_Cmd].Bounds.Y , //starty
                                         info.ColumnsInfo[col_Cmd].Bounds.Width + info.ColumnsInfo[col_Dat1].Bounds.Width + info.ColumnsInfo[col_Dat2].Bounds.Width,
                                         info.ColumnsInfo[col_Cmd].Bounds.Height
                                        );

            // Rows area height minus the empty area below the last row gives the height of the
            // filled rows.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(rc.X, rc.Y, rc.Width, rc.Height + info.ViewRects.Rows.Height - info.ViewRects.EmptyRows.Height));
        }

        /// <summary>
        /// Group row handles are negative, so -1 is the first group. It is expanded only when data
        /// rows exist.
        /// </summary>
        private void gridView2_EndGrouping(object sender, EventArgs e)
        {
            if ((sender as GridView).DataRowCount > 0)
                (sender as GridView).SetRowExpanded(-1, true);
        }
    }
}
