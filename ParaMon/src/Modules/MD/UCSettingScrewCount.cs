/*
 * A settings panel that shows seven device parameters at addresses A242 to A248 in a grid, each
 * row holding a current value and a min and max. The refresh button raises ChangeNotification with
 * three read requests; incoming 7-value blocks are fed to InitDataGridview, which buffers them and
 * fills SCList on the UI thread through Invoke. Editing a Value cell raises ChangeNotification
 * again with a write request for that row's address. Load must run before either InitDataGridview
 * overload, because they index the seven rows that Load adds to SCList.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ParaMon.Interface;
using ParaMon.Utils;
using static System.Convert;

namespace ParaMon.Modules.MD
{
    public partial class UCSettingScrewCount : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Row index into the AddrName, SensorSignal and SensorType tables: 0 for Korean, English
        /// or any unknown language, 1 for French, 2 for Deutsch.
        /// </summary>
        private int LangOffset { get; set; }

        private BindingList<AddrRecord> _SCList;
        /// <summary>
        /// Created on first access, so callers never see null; Load fills it with one AddrRecord
        /// per address.
        /// </summary>
        public BindingList<AddrRecord> SCList
        {
            get
            {
                if (_SCList == null) _SCList = new BindingList<AddrRecord>();
                return _SCList;
            }
        }

        public UCSettingScrewCount()
        {
            switch (AppConfiguration.GetAppConfig("Language"))
            {
                case "한국어":
                    LangOffset = 0;
                    break;
                case "French":
                    LangOffset = 1;
                    break;
                case "English":
                    LangOffset = 0;
                    break;
                case "Deutsch":
                    LangOffset = 2;
                    break;

                default:
                    LangOffset = 0;
                    break;
            }
            InitializeComponent();
        }

        /// <summary>
        /// Its members NO and YES become the radio choices for the A248 row.
        /// </summary>
        private enum State { NO, YES };

        #region 내부 변수
        /// <summary>
        /// Rows follow LangOffset and columns follow the row index, so column i names address 242 +
        /// i.
        /// </summary>
        string[,] AddrName =
        {
            { "Sensor signal select", "Time limit (sec)", "Port count signal type",  "Middle count number", "Sensor signal delay time (*10ms)", "Total count", "Model start by barcode" },
            { "Sélection signal capteur", "Limite de temps (sec)", "Config signal comptage", "Comptage intermédiaire", "Temps de réponse capteur (*10ms)", "Comptage total", "Model start by barcode" },
            { "Sensorsignal-Ausw.", "Zeitlimit (Sek)", "Signalart", "Mittelzähl. Signalart", "Sensorsignal Verzög.-Zeit (*10ms)", "Gesamtzähl.", "Model start by barcode"}

        };
        /// <summary>
        /// Column index is the stored value of the A242 row, used both as the lookup's value and by
        /// the display-text handler.
        /// </summary>
        string[,] SensorSignal =
        {
            { "Auto",  "Start (Continous On)", "Start (Pulse) + TimeLimit(optional:A243)", "Start (Pulse) + Finish (Pulse)", },
            { "Auto", "Début (marche maintenant)", "Début (impulsion) + limite temps (optionnel:A243)", "Début (impulsion) + fin (impulsion)", },
            { "Autom.", "Start (kontin. EIN)", "Start (Impuls) + Zeitlimit (optional:A243)", "Start (Impuls) + Beend. (Impuls)", }
        };
        string[,] SensorType =
        {
            { "Count complete (500ms)", "Torque up + Count complete", "Count complete (100ms)", "Screw missing alarm" },
             { "Cycle OK (500ms)", "Couple atteint + cycle ok", "Cycle OK (100ms)", "Alarme vis manquante" },
            { "Zähl. kompl. (500ms)", "Drehm.-erreicht+ Zähl. kompl.", "Zähl. kompl. (100ms)", "Alarm Fehlende Schr." }
        };

        /// <summary>
        /// Collects up to three 7-value blocks (values, mins, maxes) across calls until 21 items
        /// are present.
        /// </summary>
        List<int> DisplayBuf = new List<int>();
        #endregion
        public event EventDataNotification ChangeNotification;
        public delegate void EventDataNotification(object sender, FormEventArgs e);


        /// <summary>
        /// Only a call with type 2 that brings the buffer to 21 items updates the grid. Earlier
        /// calls just append their block, so the value block must come first, then min, then max.
        /// </summary>
        public bool InitDataGridview(int type, int[] values)
        {
            if(values.Length != 7)
                return false;
            
            // A full buffer left by a call whose type was not 2 is discarded here, so a new round
            // starts clean.
            if (DisplayBuf.Count == 21)
                DisplayBuf.Clear();
            DisplayBuf.AddRange(values);

            if(type == 2 && DisplayBuf.Count == 21)
            {
                Invoke(new EventHandler((delegate (object e, EventArgs s)
                {
                    gvScrewCount.BeginUpdate();
                    for (int x = 0; x < 7; x++)
                    {
                        // Row 1 (A243) is stored in tenths, so a raw 125 shows as 12.5; the other
                        // rows show the raw number.
                        SCList[x].Value = DisplayBuf[x] / ((x == 1) ? 10.0 : 1);
                        SCList[x].Min   = DisplayBuf[x + 7] / ((x == 1) ? 10.0 : 1);
                        SCList[x].Max   = DisplayBuf[x + 14] / ((x == 1) ? 10.0 : 1);
                    }
                    gvScrewCount.EndUpdate();
                })));
                DisplayBuf.Clear();
            }
            return true;
        }
        /// <summary>
        /// Sets only the current values and zeroes Min and Max, with the same tenths scaling for
        /// row 1.
        /// </summary>
        public bool InitDataGridview(int[] values)
        {
            if (values.Length != 7)
                return false;

            Invoke(new EventHandler((delegate (object e, EventArgs s)
            {
                gvScrewCount.BeginUpdate();
                for (int x = 0; x < 7; x++)
                {
                    SCList[x].Value = values[x] / ((x == 1) ? 10.0 : 1);
                    SCList[x].Min = 0;
                    SCList[x].Max = 0;
                }
                gvScrewCount.EndUpdate();
            })));
            return true;
        }


        private void UCSettingScrewCount_Load(object sender, EventArgs e)
        {
            // Rows are added only while the list is empty, so a second Load does not duplicate
            // them; for i = 1 the address is "A" + "243".
            if(SCList.Count == 0)
            {
                for (int i = 0; i < 7; i++)
                SCList.Add(new AddrRecord
                {
                        Addr = "A" + string.Format("{0:D3}", 242 + i),
                        Name = AddrName[LangOffset, i]
                });
            }

            List<LookupRecord> SensorSignalItems = new List<LookupRecord>();
            // Each lookup item stores its index as the value and the localized text as the
            // description.
            for (int i = 0; i < 4; i++)
            {
                SensorSignalItems.Add(new LookupRecord(i, SensorSignal[LangOffset, i], false));
            }
            repSensorSignal.ValueMember = "Value";
            repSensorSignal.DisplayMember = "Desc";
            repSensorSignal.DataSource = SensorSignalItems;
            repSensorSignal.BestFitMode = BestFitMode.BestFitResizePopup;
            // Makes the drop-down tall enough to show all four items at once.
            repSensorSignal.DropDownRows = SensorSignalItems.Count;
            repSensorSignal.SearchMode = SearchMode.AutoComplete;
            repSensorSignal.AutoSearchColumnIndex = 1;

            List<LookupRecord> SensorTypeItems = new List<LookupRecord>();
            for (int i = 0; i < 4; i++)
            {
                SensorTypeItems.Add(new LookupRecord(i, SensorType[LangOffset, i], false));
            }
            repSensorType.ValueMember = "Value";
            repSensorType.DisplayMember = "Desc";
            repSensorType.DataSource = SensorTypeItems;
            repSensorType.BestFitMode = BestFitMode.BestFitResizePopup;
            repSensorType.DropDownRows = SensorTypeItems.Count;
            repSensorType.SearchMode = SearchMode.AutoComplete;
            repSensorType.AutoSearchColumnIndex = 1;

            // Fills the radio group from State, giving the A248 row a NO/YES choice.
            repModelStartType.AddEnum(typeof(State));

            Invoke(new EventHandler((delegate (object fx, EventArgs s)
             {
                    gcScrewCount.DataSource = SCList;
                    gcScrewCount.RefreshDataSource();
             })));
        }

        private void btRefreash_Click(object sender, EventArgs e)
        {
            // Without a subscriber nothing is read, and the grid keeps its current contents.
            if (ChangeNotification != null)
            {
                // Read Values
                FormEventArgs buf = new FormEventArgs(3, 242, 7, 1);
                ChangeNotification(this, buf);

                // Read Min
                buf = new FormEventArgs(3, 242+1000, 7, 1);
                ChangeNotification(this, buf);

                // Read Max
                buf = new FormEventArgs(3, 242+2000, 7, 1);
                ChangeNotification(this, buf);
            }

        }

        #region Grid Function
        /// <summary>
        /// Swaps in a dedicated editor only for the Value cell of the focused row, chosen by that
        /// row's address. Other cells keep the column's default editor.
        /// </summary>
        private void gvScrewCount_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (!e.Column.FieldName.Equals("Value"))
                return;

            var view = sender as GridView;
            if (view == null)
                return;

            if (e.RowHandle != view.FocusedRowHandle)
                return;

            view.BeginUpdate();

            // An address outside A242 to A248 leaves the editor unchanged.
            switch (view.GetRowCellValue(view.FocusedRowHandle, view.Columns["Addr"]).ToString())
            {
                case "A242":
                    e.RepositoryItem = repSensorSignal;
                    break;

                case "A243":
                    e.RepositoryItem = repTimeLimit;
                    break;

                case "A244":
                    e.RepositoryItem = repSensorType;
                    break;

                case "A245":
                    e.RepositoryItem = repMiddleCount;
                    break;

                case "A246":
                    e.RepositoryItem = repDelayTime;
                    break;

                case "A247":
                    e.RepositoryItem = repTotalCount;
                    break;

                case "A248":
                    e.RepositoryItem = repModelStartType;
                    break;

                default:
                    break;
            }

            view.EndUpdate();
        }
        /// <summary>
        /// Rows 0 (A242) and 2 (A244) hold an index, so their Value is shown as the matching
        /// localized text. For example, a value of 2 in row 0 shows the third SensorSignal entry.
        /// Other rows show the number itself.
        /// </summary>
        private void gvScrewCount_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName != "Value")
                return;

            if(e.ListSourceRowIndex == 0)
                e.DisplayText = SensorSignal[LangOffset, Convert.ToInt32(e.Value)];
            else if (e.ListSourceRowIndex == 2)
                e.DisplayText = SensorType[LangOffset, Convert.ToInt32(e.Value)];
        }
        private void gvScrewCount_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Takes the three digits after the leading letter, so "A243" gives 243.
            int addr_no = ToInt32((gvScrewCount.GetRow(e.RowHandle) as AddrRecord).Addr.Substring(1, 3));
            double New_Value = ToDouble(e.Value);

            if (ChangeNotification != null)
                if(New_Value > -1)
                {
                        // Write request with the new value. A243 is multiplied by 10 to undo the
                        // tenths scaling, so 12.5 is sent as 125. Values of -1 or below are not
                        // sent.
                        FormEventArgs buf = new FormEventArgs(6, addr_no, 0, ToInt32((Convert.ToDouble(e.Value) * (addr_no == 243 ? 10 : 1))));
                        ChangeNotification(this, buf);
                }
        }
        #endregion

        /// <summary>
        /// Draws the outline after the grid has painted so that it stays on top of the cells.
        /// </summary>
        private void gcScrewCount_Paint(object sender, PaintEventArgs e)
        {
            GridControl gridControl = sender as GridControl;
            if (gridControl == null) return;

            GridView gridView = gridControl.FocusedView as GridView;
            if (gridView == null) return;

            GridViewInfo vi = gridView.GetViewInfo() as GridViewInfo;
            if (vi == null) return;

            // Draw a black border around the Value column
            Rectangle r = vi.ColumnsInfo[gvScrewCount.Columns["Value"]].Bounds;
            // The height is the header height plus the rows area minus the empty area below the
            // last row, so the border ends at the last data row rather than at the bottom of the
            // grid.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(r.X, r.Y, r.Width, r.Height + vi.ViewRects.Rows.Height - vi.ViewRects.EmptyRows.Height));
        }
    }
}
