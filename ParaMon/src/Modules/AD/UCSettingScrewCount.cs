/*
 * Shows and edits six screw-count parameters, addresses A242 to A247, in a grid. Row labels and
 * dropdown texts come from language tables, chosen once in the constructor. The Load handler
 * builds the six rows once and binds them, along with the lookup editors. Incoming integer blocks
 * fill Value, Min and Max through InitDataGridview, which marshals the grid update to the UI
 * thread with Invoke. Edits in the Value column leave as ChangeNotification events carrying the
 * address and a scaled integer, and the refresh handler sends its requests through the same event.
 * Address A243 is held in tenths, so it is divided by 10 on the way in and multiplied by 10 on the
 * way out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ParaMon.Interface;
using ParaMon.Utils;
using DevExpress.XtraEditors;

namespace ParaMon.Modules.AD {
    public partial class UCSettingScrewCount : XtraUserControl {

        #region Private
        /// <summary>
        /// Row index into AddrName, SensorSignal and SensorType: 0 for English (also used for
        /// Korean and any unknown language), 1 for French, 2 for German.
        /// </summary>
        private int LangOffset { get; set; }
        #endregion

        #region Public
        private BindingList<AddrRecord> _SCList;
        /// <summary>
        /// Created on first access so the handlers and both InitDataGridview overloads share one
        /// list; InitDataGridview indexes rows 0 to 5, so Load must have added them first.
        /// </summary>
        public BindingList<AddrRecord> SCList { get {
                if (_SCList == null) {
                    _SCList = new BindingList<AddrRecord>();
                }
                return _SCList;
            } }
        #endregion

        /// <summary>
        /// Row labels for A242 to A247, one row per language; the column index equals the address
        /// minus 242.
        /// </summary>
        private string[,] AddrName = {
            { "Sensor signal select",
            "Time limit (sec)",
            "Port count signal type",
            "Middle count number",
            "Sensor signal delay time (*10ms)",
            "Total count" },
            { "Sélection signal capteur",
            "Limite de temps (sec)",
            "Config signal comptage" ,
            "Comptage intermédiaire",
            "Temps de réponse capteur (*10ms)",
            "Comptage total" },
            { "Sensorsignal-Ausw.",
            "Zeitlimit (Sek)",
            "Signalart",
            "Mittelzähl. Signalart",
            "Sensorsignal Verzög.-Zeit (*10ms)",
            "Gesamtzähl." } };

        /// <summary>
        /// Display texts for the A242 values 0 to 3, indexed by the stored value.
        /// </summary>
        private string[,] SensorSignal = {
            { "Auto",
            "Start (Continous On)",
            "Start (Pulse) + TimeLimit(optional:A243)",
            "Start (Pulse) + Finish (Pulse)" },
            { "Auto",
            "Début (marche maintenant)",
            "Début (impulsion) + limite temps (optionnel:A243)",
            "Début (impulsion) + fin (impulsion)" },
             { "Autom.",
             "Start (kontin. EIN)",
             "Start (Impuls) + Zeitlimit (optional:A243)",
             "Start (Impuls) + Beend. (Impuls)" }
        };

        /// <summary>
        /// Display texts for the A244 values 0 to 3, indexed by the stored value.
        /// </summary>
        private string[,] SensorType = {
            { "Count complete (500ms)",
            "Torque up + Count complete",
            "Count complete (100ms)",
            "Screw missing alarm" },
            { "Cycle OK (500ms)",
            "Couple atteint + cycle ok",
            "Cycle OK (100ms)",
            "Alarme vis manquante" },
             { "Zähl. kompl. (500ms)",
             "Drehm.-erreicht+ Zähl. kompl.",
             "Zähl. kompl. (100ms)",
             "Alarm Fehlende Schr." }
        };

        /// <summary>
        /// Collects consecutive six-value blocks until 18 are held: indexes 0-5 become Value, 6-11
        /// become Min and 12-17 become Max.
        /// </summary>
        private List<int> DisplayBuf = new List<int>();

        public UCSettingScrewCount() {
            // The language setting only chooses LangOffset; it is read before InitializeComponent
            // and is not checked again later.
            switch (AppConfiguration.GetAppConfig("Language")) {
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
        /// Returns false, with nothing buffered, unless exactly six values arrive.
        /// </summary>
        public bool InitDataGridview(int type, int[] values) {
            if(values.Length != 6) {
                return false;
            }

            // A full buffer left by a call whose type was not 2 is discarded, so the new block
            // starts a fresh set.
            if(DisplayBuf.Count == 18) { DisplayBuf.Clear(); }

            DisplayBuf.AddRange(values);

            // Only a type 2 block that completes the 18 values updates the grid; a type 2 block
            // that arrives earlier just stays buffered.
            if(type == 2 && DisplayBuf.Count == 18) {
                Invoke(new EventHandler(delegate (object e, EventArgs s) {
                    gvScrewCount.BeginUpdate();
                    for (int x = 0; x < 6; x++) {
                        // Row 1 (A243) is held in tenths, so a raw 25 shows as 2.5; the other rows
                        // are copied as they are.
                        SCList[x].Value = DisplayBuf[x] / ((x == 1) ? 10d : 1d);
                        SCList[x].Min = DisplayBuf[x + 6] / ((x == 1) ? 10d : 1d);
                        SCList[x].Max = DisplayBuf[x + 12] / ((x == 1) ? 10d : 1d);
                    }
                    gvScrewCount.EndUpdate();

                }));
                // Invoke waits for the UI delegate to finish, so clearing here cannot race the
                // loop that reads the buffer.
                DisplayBuf.Clear();
            }
            return true;
        }

        /// <summary>
        /// Updates only Value from six raw values and resets Min and Max to 0, with the same tenths
        /// scaling for row 1.
        /// </summary>
        public bool InitDataGridview(int[] values) {
            if(values.Length != 6) {
                return false;
            }
            Invoke(new EventHandler(delegate (object e, EventArgs s) {
                gvScrewCount.BeginUpdate();
                for (int x = 0; x < 6; x++) {
                    SCList[x].Value = values[x] / ((x == 1) ? 10d : 1d);
                    SCList[x].Min = 0;
                    SCList[x].Max = 0;
                }
                gvScrewCount.EndUpdate();
            }));
            return true;
        }

        private void UCSettingScrewCount_Load(object sender, EventArgs e) {
            // The guard keeps a second Load from appending duplicate rows; format D3 turns 242 + x
            // into A242 to A247.
            if(SCList.Count == 0) {
                for (int x = 0; x < 6; x++) {
                    SCList.Add(new AddrRecord() { Addr = string.Format("A{0:D3}", 242 + x), Name = AddrName[LangOffset, x] });
                }
            }


            // Each lookup item pairs the stored number 0 to 3 with its text, so the dropdown saves
            // the number while showing the text.
            List<LookupRecord> SSignals = new List<LookupRecord>();
            for (int x = 0; x < 4; x++) {
                SSignals.Add(new LookupRecord(x, SensorSignal[LangOffset, x], false));
            }

            repSensorSignal.ValueMember = "Value";
            repSensorSignal.DisplayMember = "Desc";
            repSensorSignal.DataSource = SSignals;
            repSensorSignal.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repSensorSignal.DropDownRows = SSignals.Count;
            repSensorSignal.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repSensorSignal.AutoSearchColumnIndex = 1;

            List<LookupRecord> STypes = new List<LookupRecord>();
            for (int x = 0; x < 4; x++) {
                STypes.Add(new LookupRecord(x, SensorType[LangOffset, x], false));
            }

            repSensorType.ValueMember = "Value";
            repSensorType.DisplayMember = "Desc";
            repSensorType.DataSource = STypes;
            repSensorType.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repSensorType.DropDownRows = STypes.Count;
            repSensorType.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repSensorType.AutoSearchColumnIndex = 1;


            Invoke(new EventHandler(delegate (object fx, EventArgs s) {
                gcScrewCount.DataSource = SCList;
                gcScrewCount.RefreshDataSource();
            }));


        }


        /// <summary>
        /// Sends three requests that differ only in start address (242, 1242 and 2242), each for
        /// six values; nothing is sent when no handler is attached.
        /// </summary>
        private void btRefreash_Click(object sender, EventArgs e) {
            if (ChangeNotification != null) {
                FormEventArgs fe;
                fe = new FormEventArgs(3, 242, 6, 1);
                ChangeNotification(this, fe);
                fe = new FormEventArgs(3, 1242, 6, 1);
                ChangeNotification(this, fe);
                fe = new FormEventArgs(3, 2242, 6, 1);
                ChangeNotification(this, fe);
            }
        }


        /// <summary>
        /// Only the focused row of the Value column gets a row-specific editor; every other cell
        /// keeps the column's default editor.
        /// </summary>
        private void gvScrewCount_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
            if (!e.Column.FieldName.Equals("Value")) {
                return;
            }

            DevExpress.XtraGrid.Views.Grid.GridView gv;
            gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gv == null) {
                return;
            }

            if (e.RowHandle != gv.FocusedRowHandle) {
                return;
            }

            gv.BeginUpdate();
            // The row's Addr text selects the editor, so changing the address format in Load would
            // leave the cells without their editors.
            string test = gv.GetRowCellValue(gv.FocusedRowHandle, gv.Columns["Addr"]).ToString();
            switch (test) {
                case "A242": e.RepositoryItem = repSensorSignal; break;
                case "A243": e.RepositoryItem = repTimeLimit; break;
                case "A244": e.RepositoryItem = repSensorType; break;
                case "A245": e.RepositoryItem = repMiddleCount; break;
                case "A246": e.RepositoryItem = repDelayTime; break;
                case "A247": e.RepositoryItem = repTotalCount; break;
            }
            gv.EndUpdate();
        }

        private void gvScrewCount_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            FormEventArgs fe;
            // Takes the three digits after the leading letter; for example, A243 gives 243.
            int addr = Convert.ToInt32((gvScrewCount.GetRow(e.RowHandle) as AddrRecord).Addr.Substring(1, 3));

            double value = Convert.ToDouble(e.Value);

            // Values of -1 or below are not sent; for A243 an edited 2.5 is sent as 25.
            if (ChangeNotification != null && value > -1) {
                fe = new FormEventArgs(6, addr, 0, Convert.ToInt32(Convert.ToDouble(e.Value) * ((addr == 243) ? 10 : 1)));
                ChangeNotification(this, fe);
            }
        }

        private void gvScrewCount_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            if (e.Column.FieldName == "Value") {
                // Rows 0 (A242) and 2 (A244) show the text for their numeric value instead of the
                // number; for example, 1 in row 0 shows the second SensorSignal entry.
                if (e.ListSourceRowIndex == 0) {
                    e.DisplayText = SensorSignal[LangOffset, Convert.ToInt32(e.Value)];
                } else if (e.ListSourceRowIndex == 2) {
                    e.DisplayText = SensorType[LangOffset, Convert.ToInt32(e.Value)];
                }
            }
        }

        private void gcScrewCount_Paint(object sender, PaintEventArgs e) {
            DevExpress.XtraGrid.GridControl gc;
            gc = sender as DevExpress.XtraGrid.GridControl;
            if (gc == null) {
                return;
            }

            DevExpress.XtraGrid.Views.Grid.GridView gv;
            gv = (gc.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView);
            if (gv == null) {
                return;
            }

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo gvi;
            gvi = gv.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            if (gvi == null) {
                return;
            }

            // Frames the Value column: the header bounds are extended down by the filled row area,
            // which is the rows rectangle minus the empty space below the last row.
            Rectangle r = gvi.ColumnsInfo[gvScrewCount.Columns["Value"]].Bounds;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(r.X, r.Y, r.Width, r.Height + gvi.ViewRects.Rows.Height - gvi.ViewRects.EmptyRows.Height));
        }



        #region EventHandler
        /// <summary>
        /// Raised with FormEventArgs for refresh requests and edited values; handlers run
        /// synchronously on the thread that raises the event.
        /// </summary>
        public delegate void EventDataNotification(object sender, FormEventArgs e);
        public event EventDataNotification ChangeNotification;
        #endregion
    }

}
