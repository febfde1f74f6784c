/*
 * Shows two groups of controller parameters in a grouped, editable grid and keeps them in step
 * with a device through the ChangeNotification event. The constructor picks a language column, and
 * Load fills the radio editors, builds the rows in InitEditors and binds them to the grid. The
 * refresh button raises six read requests. Replies fed into InitDataGridview(type, values) are
 * collected in DisplayBuf until a full set is present, then copied into row values, minimums and
 * maximums on the control's thread. A user edit in the Value column is turned back into a raw
 * integer and raised as a single SetParam request. Both overloads of InitDataGridview depend on
 * the row order InitEditors creates: 13 Controller 1 rows, then 13 Controller 2 rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ParaMon.Interface;
using ParaMon.Utils;

namespace ParaMon.Modules.AD
{
    public partial class UCSettingController : XtraUserControl
    {
        /// <summary>
        /// Sets LangOffset, the language column used to read the header, con1, con2 and display
        /// tables. It must be set before Load runs InitEditors, because the row labels are read
        /// only once.
        /// </summary>
        public UCSettingController()
        {
            string lang = AppConfiguration.GetAppConfig("Language");
            if (lang != null)
                switch (lang)
                {
                    case "English":
                        LangOffset = 0;
                        break;

                    case "French":
                        LangOffset = 1;
                        break;

                    case "Deutsch":
                        LangOffset = 2;
                        break;

                    // The tables hold only English, French and German rows, so Korean, unknown
                    // values and a missing setting all use column 0, the English texts.
                    case "한국어":
                        LangOffset = 0;
                        break;

                    default:
                        LangOffset = 0;
                        break;
                }
            else
                LangOffset = 0;

            InitializeComponent();
        }

        public delegate void EventDataNotification(object sender, FormEventArgs e);

        /// <summary>
        /// This event is the only path to the device: refresh reads and per-cell writes are both
        /// raised through it, and both are skipped when no handler is attached.
        /// </summary>
        public event EventDataNotification ChangeNotification;

        /// <summary>
        /// Created in Load. Rows 0–12 are con1 items and rows 13–25 are con2 items, in the order
        /// InitEditors adds them. Both InitDataGridview overloads index rows by that position.
        /// </summary>
        private GridEditorCollection gridEditors;

        private int LangOffset { get; set; }

        private List<int> _DisplayBuf;        

        /// <summary>
        /// Collects reply blocks across calls to InitDataGridview(int, int[]). It is created on
        /// first use with room for 96 values.
        /// </summary>
        private List<int> DisplayBuf
        {
            get
            {
                if (_DisplayBuf == null)
                {
                    _DisplayBuf = new List<int>(96);
                }
                return _DisplayBuf;
            }
        }

        /// <summary>
        /// Values for the YES/NO radio editors; device integers map to them as 0 to NO and any
        /// other value to YES, and back to 0/1 on edit.
        /// </summary>
        private enum State
        {
            NO = 0,
            YES = 1,
        };

        private enum Type
        {
            PRESET = 0,
            MODEL = 1,
        };

        private enum Comm
        {
            SERIAL = 0,
            ETHERNET = 1,
        };

        /// <summary>
        /// Radio choices for rep302; CW is 0 and CCW is 1 when written back.
        /// </summary>
        private enum Direction
        {
            CW = 0,
            CCW,
        };

        /// <summary>
        /// One row per grid group and one column per language. Its column count (3) is the divisor
        /// that turns the flat Length of con1 and con2 into the number of labels per language.
        /// </summary>
        private readonly string[,] header = new string[,]
        {
            { "Controller 1", "Contrôleur 1", "Steuerung Einst. 1" },
            { "Controller 2", "Contrôleur 2", "Steuerung Einst. 2" }            
        };
        
        /// <summary>
        /// Three language rows by 13 labels. Column i labels gridEditors row i, and 39 elements / 3
        /// languages gives 13 rows.
        /// </summary>
        private readonly string[,] con1 = new string[,]
        {
            {
                "Foward RUN time limit (sec)",
                "Reverse RUN time limit (sec)",
                "Motor stall time limit (sec)",
                "Loosening speed (rpm)",
                "Acceleration (ms)",
                "Fastening OK signal out time (ms)",
                "Driver ID",
                "Error display reset time (sec)",
                "Torque calibration (%)",
                "Initial torque preset # display when power on",
                "Controller parameter initialize",
                "Automatic driver lock (Model mode only)",
                "Torque holding time (ms)"
            },
            {
                "Limite temps de vissage (sec)",
                "Limite temps de dévissage (sec)",
                "Temps de calage moteur (sec)",
                "Vitesse de dévissage (tr/min)",
                "Accélération (ms)",
                "Duré signal ok (ms)",
                "Numéro Identifiant outil (ID)",
                "Durée affichage code erreur (sec)",
                "Ajustement couple (%)",
                "Programme par défaut",
                "Initialisation paramètre contrôleur",
                "Verrouillage visseuse hors étapes vissage",
                "Temps maintient au couple (ms)"
            },
            {
                "VorwärtsLAUF Zeitlimit (Sek)",
                "RückwertsLAUF Zeitlimit (Sek)",
                "Motorstillst. Zeitlimit (Sek)",
                "Lösegeschw. (UpM)",
                "General Soft Start (ms)",
                "IO Signal aus Zeit (ms)",
                "Schrauber ID",
                "Fehleranzeige Rücksetzzeit (Sek)",
                "Drehm Kalibrierung (%)",
                "Standardanzeige P-Satz #, wenn angeschaltet",
                "Steuerungsparam. initialisieren",
                "Autom. Schrauber gesperrt (nur Modellmodus)",
                "Haltezeit Drehm. (ms)"
            }
        };
        
        /// <summary>
        /// Same shape as con1. Column i labels row 13 + i, at address 290 + i for i up to 4 and 295
        /// + i above that (i = 5 gives 300).
        /// </summary>
        private readonly string[,] con2 = new string[,]
        {
            {
                "Auto speed",
                "Judged fasten minimum turns",
                "Model selection mode",
                "Fastening stop error",
                "Reverse lock ",
                "Comport baudrate setting",
                "Torque unit (※ All parameters are initialize)",
                "Screw type",
                "LED display selection",
                "Synchronization",
                "Sync Master",
                "Waiting before sync step (ms)",
                "Waiting to sync step (ms)",
            },
            {
                "Vitesse optimisée",
                "Détection relâchement gâchette", // Judged rundown minimum turns
                "Mode de sélection model",
                "Erreur arrêt vissage",
                "Verrouillage fonction dévissage",
                "Baudrate port com",
                "Unité de couple (※ Tous les paramètres sont réinitialisés)",
                "Sens de vissage",
                "Sélection de l'affichage",
                "Synchronisation",
                "Synchronisation maitre",
                "Attente avant étape de synchro (ms)",
                "Attente de synchro (ms)",
            },
            {
                "Autom. Geschw.",
                "Geschätzte mind. Dreh. zum Anzieh.",
                "Modus Modellauswahl",
                "Fehler Anziehenstopp",
                "Lösen gesperrt.",
                "Einst. COM-Anschl. Baudrate",
                "Drehm.-Einheit (※ Alle Parameter initalisiert)",
                "Schraubentyp",
                "Auswahl LED-Display",
                "Synchronisierung",
                "Syncmaster",
                "Warten bevor Synch.-Phase (ms)",
                "Warten auf Synch.-Phase (ms)",
            }
        };

        /// <summary>
        /// Lookup source for rep300; the stored value is the index, so "9600" is 0 and "57600" is
        /// 3.
        /// </summary>
        private string[] baudrate = { "9600", "19200", "38400", "57600" };

        /// <summary>
        /// Lookup source for rep301; the stored value is the index 0–6.
        /// </summary>
        private string[] unit = { "Kgf.cm", "Kgf.m", "N.m", "cN.m", "Lbf.in", "Ozf.in", "Lbf.ft" };        

        /// <summary> Preset # display
        /// </summary>
        private string[,] display = new string[,]
        {
            { "Preset no. + Fastening step no.", "Preset no. + Target torque", "Preset no. + Target torque(RUN)/Conv. torque(STOP)", "Preset no. + RPM(RUN)/Target torque(STOP)" },
            { "Programme no. + étape vissage", "Programme  no. + couple cible", "Preset no. + Marche(couple cible) / Stop(c_couple)", "Programme no. + Marche(tr/min) / Stop(couple cible)" },
            { "P-Satz # + Verschraubungsschritt", "P-Satz # + Solldrehm.", "P-Satz # + Lauf(Solldrehm.) / Stopp(u_Drehm.)", "P-Satz # + Lauf(UPM) / Stopp(Solldrehm.)" }
        };

        /// <summary>
        /// Builds the three lookup data sources, then adds one grid row per con1 and con2 label.
        /// Requires gridEditors to exist and LangOffset to be set, which Load and the constructor
        /// ensure.
        /// </summary>
        private void InitEditors()
        {
            List<LookupRecord> records = new List<LookupRecord>();                                                  
            for (int i = 0; i < this.baudrate.Length; i++)
            {
                records.Add(new LookupRecord(i, this.baudrate[i], false));
            }
            rep300.DisplayMember = "Desc";
            rep300.ValueMember = "Value";
            rep300.DataSource = records;

            List<LookupRecord> records2 = new List<LookupRecord>();
            for (int i = 0; i < this.unit.Length; i++)
            {
                records2.Add(new LookupRecord(i, this.unit[i], false));
            }
            rep301.DisplayMember = "Desc";
            rep301.ValueMember = "Value";
            rep301.DataSource = records2;

            List<LookupRecord> records3 = new List<LookupRecord>();
            // The display table has four choices per language, so the loop bound is fixed at 4 and
            // reads row LangOffset.
            for (int i = 0; i < 4; i++)
            {
                records3.Add(new LookupRecord(i, this.display[LangOffset, i], false));
            }
            rep303.DisplayMember = "Desc";
            rep303.ValueMember = "Value";
            rep303.DataSource = records3;
            
            /* RepositoryItem 활당 */
            for (int i = 0; i < (con1.Length / header.GetLength(1)); i++)
            {
                // One expression gives both the repository item name and the Addr text, so each
                // row's editor matches its address. i 0–8 gives 270–278, i 9 gives 280, i 10 gives
                // 283, i 11 gives 284 and i 12 gives 285.
                gridEditors.Add(gcConSet.RepositoryItems["rep" + (270 + i + (i > 8 ? 1 : 0) + (i > 9 ? 2 : 0))],
                    header[0, LangOffset], 
                    "A" + (270 + i + (i > 8 ? 1 : 0) + (i > 9 ? 2 : 0)), 
                    con1[LangOffset, i], 0, 0d, 0d);
            }

            for (int i = 0; i < (con2.Length / header.GetLength(1)); i++)
            {
                // Addresses skip 295–299: i 0–4 gives 290–294 and i 5–12 gives 300–307.
                gridEditors.Add(gcConSet.RepositoryItems["rep" + (290 + i + (i > 4 ? 5 : 0))],
                    header[1, LangOffset],
                    "A" + (290 + i + (i > 4 ? 5 : 0)),
                    con2[LangOffset, i], 0, 0d, 0d);
            }
        }

        /// <summary>
        /// Serial, Ethernet 응답 데이터 처리
        /// </summary>
        /// <param name="values"></param>
        public bool InitDataGridview(int type, int[] values)
        {            
            //verify
            if (values.Length != 17 && values.Length != 18)
                return false;

            // 버퍼 처리
            DisplayBuf.AddRange(values);
            // Acts only for type 2 with exactly 105 buffered values. That is six blocks of 17, 18,
            // 17, 18, 17 and 18 at offsets 0, 17, 35, 52, 70 and 87, in the order btRefreash_Click
            // requests them. Values are read from offsets 0 and 17, minimums from 35 and 52, and
            // maximums from 70 and 87.
            if (type == 2 && DisplayBuf.Count == 17 * 3 + 18 * 3) 
            {
                // Invoke runs the grid updates on the control's thread and blocks the caller until
                // they finish. It needs the control's handle and the gridEditors from Load.
                Invoke((EventHandler)((object s, EventArgs e) => {
                    for (int i = 0; i < (con1.Length / header.GetLength(1)); i++)
                    {
                        // Skips the same gaps as the addresses: row 9 reads [10], row 10 reads
                        // [13], row 11 reads [14] and row 12 reads [15]. Block positions 9, 11, 12
                        // and 16 are never shown.
                        gridEditors[i].Value = DisplayBuf[i + (i > 8 ? 1 : 0) + (i > 9 ? 2 : 0)];
                    }
                    // Rows 0, 1, 2 and 7 are sent in tenths, so raw 35 is shown as 3.5.
                    // CellValueChanged multiplies these rows by 10 again.
                    gridEditors[0].Value = DisplayBuf[0] / (double)10;
                    gridEditors[1].Value = DisplayBuf[1] / (double)10;
                    gridEditors[2].Value = DisplayBuf[2] / (double)10;
                    gridEditors[7].Value = DisplayBuf[7] / (double)10;
                    // The radio row needs an enum value so its item is selected; any nonzero raw
                    // value becomes YES.
                    gridEditors[11].Value = DisplayBuf[14] == 0 ? State.NO : State.YES;
                    gridEditors[12].Value = DisplayBuf[15];
                    for (int i = 0; i < (con2.Length / header.GetLength(1)); i++)
                    {
                        // Reads DisplayBuf[17 + i] and skips five positions after i = 4, so row 13
                        // + 5 reads [27] and row 13 + 12 reads [34].
                        gridEditors[(con1.Length / header.GetLength(1)) + i].Value = DisplayBuf[17 + i + (i > 4 ? 5 : 0)];
                    }
                    // Replaces the raw integers just copied for radio and scaled rows. For
                    // example, [18] / 10 goes to row 14, and [29] becomes a Direction in row 20.
                    gridEditors[(con1.Length / header.GetLength(1))].Value = DisplayBuf[17] == 0 ? State.NO : State.YES;
                    gridEditors[(con1.Length / header.GetLength(1)) + 1].Value = DisplayBuf[18] / (double)10;
                    gridEditors[(con1.Length / header.GetLength(1)) + 2].Value = DisplayBuf[19] == 0 ? State.NO : State.YES;
                    gridEditors[(con1.Length / header.GetLength(1)) + 3].Value = DisplayBuf[20] == 0 ? State.NO : State.YES;
                    gridEditors[(con1.Length / header.GetLength(1)) + 4].Value = DisplayBuf[21] == 0 ? State.NO : State.YES;
                    gridEditors[(con1.Length / header.GetLength(1)) + 7].Value = DisplayBuf[29] == 0 ? Direction.CW : Direction.CCW;
                    gridEditors[(con1.Length / header.GetLength(1)) + 9].Value = DisplayBuf[31] == 0 ? State.NO : State.YES;
                    gridEditors[(con1.Length / header.GetLength(1)) + 10].Value = DisplayBuf[32] == 0 ? State.NO : State.YES;

                    // 최소
                    for (int i = 0; i < (con1.Length / header.GetLength(1)); i++)
                    {
                        // Minimums use the con1 layout shifted by 35; rows 0, 1, 2 and 7 are
                        // rescaled to tenths just below.
                        gridEditors[i].Min = DisplayBuf[35 + i + (i > 8 ? 1 : 0) + (i > 9 ? 2 : 0)];
                    }
                    gridEditors[0].Min = DisplayBuf[35] / (double)10;
                    gridEditors[1].Min = DisplayBuf[36] / (double)10;
                    gridEditors[2].Min = DisplayBuf[37] / (double)10;
                    gridEditors[7].Min = DisplayBuf[42] / (double)10;
                    for (int i = 0; i < (con2.Length / header.GetLength(1)); i++)
                    {
                        // Minimums use the con2 layout shifted by 52; only row 14 is rescaled.
                        gridEditors[(con1.Length / header.GetLength(1)) + i].Min = DisplayBuf[52 + i + (i > 4 ? 5 : 0)];
                    }
                    gridEditors[(con1.Length / header.GetLength(1)) + 1].Min = DisplayBuf[53] / (double)10;

                    // 최대값
                    for (int i = 0; i < (con1.Length / header.GetLength(1)); i++)
                    {
                        // Maximums use the con1 layout shifted by 70, with the same rescaled rows.
                        gridEditors[i].Max = DisplayBuf[70 + i + (i > 8 ? 1 : 0) + (i > 9 ? 2 : 0)];
                    }
                    gridEditors[0].Max = DisplayBuf[70] / (double)10;
                    gridEditors[1].Max = DisplayBuf[71] / (double)10;
                    gridEditors[2].Max = DisplayBuf[72] / (double)10;
                    gridEditors[7].Max = DisplayBuf[77] / (double)10;
                    for (int i = 0; i < (con2.Length / header.GetLength(1)); i++)
                    {
                        // Maximums use the con2 layout shifted by 87; row 14 is rescaled from
                        // [88].
                        gridEditors[(con1.Length / header.GetLength(1)) + i].Max = DisplayBuf[87 + i + (i > 4 ? 5 : 0)];
                    }
                    gridEditors[(con1.Length / header.GetLength(1)) + 1].Max = DisplayBuf[88] / (double)10;

                    // SpinEdit 초기화
                    for (int i = 0; i < (con1.Length / header.GetLength(1)); i++)
                    {
                        RepositoryItemSpinEdit seEdit;
                        // The as cast yields null for radio and lookup items, so only spin editors
                        // get limits. Each limit then bounds what the user can enter in that row.
                        seEdit = gcConSet.RepositoryItems["rep" + (270 + i + (i > 8 ? 1 : 0) + (i > 9 ? 2 : 0))] as RepositoryItemSpinEdit;
                        if (seEdit != null)
                        {
                            seEdit.MinValue = (decimal)gridEditors[i].Min;
                            seEdit.MaxValue = (decimal)gridEditors[i].Max;
                        }
                    }
                    for (int i = 0; i < (con2.Length / header.GetLength(1)); i++)
                    {
                        RepositoryItemSpinEdit seEdit;
                        seEdit = gcConSet.RepositoryItems["rep" + (290 + i + (i > 4 ? 5 : 0))] as RepositoryItemSpinEdit;
                        if (seEdit != null)
                        {
                            seEdit.MinValue = (decimal)gridEditors[(con1.Length / header.GetLength(1)) + i].Min;
                            seEdit.MaxValue = (decimal)gridEditors[(con1.Length / header.GetLength(1)) + i].Max;
                        }
                    }

                    // Makes the grid show the row properties changed above.
                    gcConSet.RefreshDataSource();
                }));
            }
            // Clears once 96 or more values have collected, so a full 105-value set is dropped
            // right after display. A set that completes under a type other than 2 is dropped the
            // same way without being shown.
            if (DisplayBuf.Count >= 96)
                DisplayBuf.Clear();

            // True only means the block length was 17 or 18, not that the grid changed.
            return true;
        }

        /// <summary>
        /// Handles a single 40-value reply. Con1 values sit at 0–15, in the same layout as above,
        /// and con2 values sit at 20–37. Minimums, maximums, spin limits and DisplayBuf are left
        /// untouched.
        /// </summary>
        public bool InitDataGridview(int[] values)
        {
            // 공통옵션 최초 업데이트는 따로 처리
            if (values.Length != 40)
                return false;

            // Like the buffered overload, this needs the handle and gridEditors, and it blocks
            // until the grid is updated.
            Invoke((EventHandler)((object s, EventArgs e) => {
                for (int i = 0; i < (con1.Length / header.GetLength(1)); i++)
                {
                    gridEditors[i].Value = values[i + (i > 8 ? 1 : 0) + (i > 9 ? 2 : 0)];
                }
                gridEditors[0].Value = values[0] / (double)10;
                gridEditors[1].Value = values[1] / (double)10;
                gridEditors[2].Value = values[2] / (double)10;
                gridEditors[7].Value = values[7] / (double)10;
                gridEditors[11].Value = values[14] == 0 ? State.NO : State.YES;
                gridEditors[12].Value = values[15];
                for (int i = 0; i < (con2.Length / header.GetLength(1)); i++)
                {
                    // Con2 starts at 20 here; for example, row 13 + 7 reads values[32].
                    gridEditors[(con1.Length / header.GetLength(1)) + i].Value = values[20 + i + (i > 4 ? 5 : 0)];
                }
                // Same radio and tenths overrides as the buffered overload, shifted by +3 to this
                // layout.
                gridEditors[(con1.Length / header.GetLength(1))].Value = values[20] == 0 ? State.NO : State.YES;
                gridEditors[(con1.Length / header.GetLength(1)) + 1].Value = values[21] / (double)10;
                gridEditors[(con1.Length / header.GetLength(1)) + 2].Value = values[22] == 0 ? State.NO : State.YES;
                gridEditors[(con1.Length / header.GetLength(1)) + 3].Value = values[23] == 0 ? State.NO : State.YES;
                gridEditors[(con1.Length / header.GetLength(1)) + 4].Value = values[24] == 0 ? State.NO : State.YES;
                gridEditors[(con1.Length / header.GetLength(1)) + 7].Value = values[32] == 0 ? Direction.CW : Direction.CCW;
                gridEditors[(con1.Length / header.GetLength(1)) + 9].Value = values[34] == 0 ? State.NO : State.YES;
                gridEditors[(con1.Length / header.GetLength(1)) + 10].Value = values[35] == 0 ? State.NO : State.YES;

                gcConSet.RefreshDataSource();
            }));         
            return true;
        }

        /// <summary>
        /// Raises six ReadParam requests: address 270 with count 17, then 290 with 18, then the
        /// same pair plus 1000 and plus 2000. InitDataGridview(2, ...) assumes the replies arrive
        /// in this order.
        /// </summary>
        private void btRefreash_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                /* 
                 * Update Device parameters
                 */
                FormEventArgs e2 = new FormEventArgs(
                        (int)FormEventArgs.UpdateFunc.ReadParam, //func
                        270,
                        17,
                        1);
                ChangeNotification(this, e2);

                e2 = new FormEventArgs(
                        (int)FormEventArgs.UpdateFunc.ReadParam, //func
                        290,
                        18,
                        1);
                ChangeNotification(this, e2);

                e2 = new FormEventArgs(
                        (int)FormEventArgs.UpdateFunc.ReadParam, //func
                        270 + 1000,
                        17,
                        1);
                ChangeNotification(this, e2);

                e2 = new FormEventArgs(
                        (int)FormEventArgs.UpdateFunc.ReadParam, //func
                        290 + 1000,
                        18,
                        1);
                ChangeNotification(this, e2);

                e2 = new FormEventArgs(
                        (int)FormEventArgs.UpdateFunc.ReadParam, //func
                        270 + 2000,
                        17,
                        1);
                ChangeNotification(this, e2);

                e2 = new FormEventArgs(
                        (int)FormEventArgs.UpdateFunc.ReadParam, //func
                        290 + 2000,
                        18,
                        1);
                ChangeNotification(this, e2);
            }
        }

        #region GridEventHandler - CustomRowCellEdit          
        /// <summary>
        /// Value에 RepositoryItem을 셋팅한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvConSet_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the Value column gets a per-row editor; the other columns keep their default
            // read-only display.
            if (e.Column == gcValue)
            {
                GridEditorItem item = gvConSet.GetRow(e.RowHandle) as GridEditorItem;
                if (item != null)
                {
                    e.RepositoryItem = item.RepositoryItem;
                }
            }
        }
        #endregion

        #region GridEventHandler - CellValueChanged 변경 이벤트            

        private void gvConSet_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {     
            GridEditorItem item = gvConSet.GetRow(e.RowHandle) as GridEditorItem;
            if (item != null)
            {
                // Addr has the form "A" plus digits; for example, "A284" gives Substring(1, 3) =
                // "284", which becomes 284, the address sent back.
                int addr = Convert.ToInt32(item.Addr.Substring(1, 3));
                // −1 means the editor is not in any list below, so nothing is sent.
                int value = -1;

                switch (item.RepositoryItem.Name)
                {
                    case "rep284":
                    case "rep290":
                    case "rep292":
                    case "rep293":
                    case "rep294":
                    case "rep302":
                    case "rep304":
                    case "rep305":
                        // Radio rows hold State or Direction values. Convert.ToBoolean on an enum
                        // uses its underlying number, so YES and CCW send 1, and NO and CW send 0.
                        value = Convert.ToBoolean(item.Value) == true ? 1 : 0;
                        break;

                    case "rep273":
                    case "rep274":
                    case "rep275":
                    case "rep276":
                    case "rep278":
                    case "rep280":
                    case "rep283":
                    case "rep285":
                    case "rep306":
                    case "rep307":
                        // Whole-number spin rows send the value unscaled; an edit to 150 sends
                        // 150.
                        value = Convert.ToInt32((decimal)item.Value);
                        break;

                    case "rep270":
                    case "rep271":
                    case "rep272":
                    case "rep277":
                    case "rep291":
                        // Tenths rows undo the ÷10 from InitDataGridview: 3.5 × 10 sends 35.
                        value = Convert.ToInt32((decimal)item.Value * 10);
                        break;

                    case "rep300":
                    case "rep301":
                    case "rep303":
                        // Lookup rows send the LookupRecord index; choosing "38400" sends 2.
                        value = Convert.ToInt32(item.Value);
                        break;
                }

                // Writes one parameter with count 0. A negative converted value and a missing
                // handler both suppress the request.
                if (value > -1 && ChangeNotification != null)
                {
                    FormEventArgs arg = new FormEventArgs(
                        (byte)FormEventArgs.UpdateFunc.SetParam, //func
                        addr,
                        0,
                        value);
                    ChangeNotification(this, arg);
                }
            }
        }
        #endregion

        /// <summary>
        /// Grid DrawRectangle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcConSet_Paint(object sender, PaintEventArgs e)
        {
            GridControl gc = sender as GridControl;
            if (gc == null)
                return;

            GridView gv = gc.FocusedView as GridView;
            if (gv == null)
                return;

            GridViewInfo info = gv.GetViewInfo() as GridViewInfo;
            if (info == null)
                return;

            // Bounds of the Value column's header cell, looked up by its field name.
            Rectangle colHeaderBounds = info.ColumnsInfo[gvConSet.Columns["Value"]].Bounds;

            // Stretches the header rectangle down by the rows area minus its empty part, so the
            // black frame encloses the header and only the filled rows.
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(colHeaderBounds.X, colHeaderBounds.Y,
                colHeaderBounds.Width, colHeaderBounds.Height + info.ViewRects.Rows.Height - info.ViewRects.EmptyRows.Height));
        }
        
        /// <summary>
        /// The order matters: the radio items are added first, gridEditors must exist before
        /// InitEditors adds rows to it, and binding comes last so the grid sees every row.
        /// </summary>
        private void UCSettingController_Load(object sender, EventArgs e)
        {
            rep284.AddEnum(typeof(State));
            rep290.AddEnum(typeof(State));
            rep292.AddEnum(typeof(State));
            rep293.AddEnum(typeof(State));
            rep294.AddEnum(typeof(State));
            // Only rep302 takes Direction; every other radio editor uses State.
            rep302.AddEnum(typeof(Direction));
            rep304.AddEnum(typeof(State));
            rep305.AddEnum(typeof(State));

            gridEditors = new GridEditorCollection();
            InitEditors();
            gcConSet.DataSource = gridEditors;
        }
    }
}
