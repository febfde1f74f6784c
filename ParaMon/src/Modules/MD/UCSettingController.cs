/*
 * Shows controller settings in a grouped grid where every row carries its own editor, and turns
 * cell edits into change requests for listeners. The refresh button clears the shared buffer and
 * raises six read requests; the replies come back through InitDataGridview in chunks of 18 and 17
 * values. These are collected until all 105 have arrived, then split into the current value, the
 * minimum and the maximum of each row. The rows themselves are built on Load from the language
 * tables, so Load must run before any data is pushed in. Editing a Value cell raises a write
 * request with the row's address and the raw integer value.
 */
namespace ParaMon.Modules.MD
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using global::ParaMon.Interface;
    using global::ParaMon.Utils;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class UCSettingController : XtraUserControl
    {
        /// <summary>
        /// Index of the display language: 0 English, 1 French, 2 German. It is the column index of
        /// header and the row index of con1 and con2, so it must stay within 0–2.
        /// </summary>
        private int LangOffset { get; set; }

        #region EventHandler
        /// <summary>
        /// Raised for the read requests of the refresh button and for the write request of each
        /// edited cell; nothing is sent while no handler is attached.
        /// </summary>
        public event EventDataNotification ChangeNotification;
        public delegate void EventDataNotification(object sender, FormEventArgs e);
        #endregion

        #region Global Variables
        /// <summary>
        /// One row per parameter, 34 in all: indexes 0–16 hold A270–A287 without A281, and indexes
        /// 17–33 hold A290–A306. Null until Load creates it, and bound as the grid's data source
        /// there.
        /// </summary>
        private GridEditorCollection gridEditors;
        /// <summary>
        /// Collects incoming chunks until a full set of 105 values is present.
        /// </summary>
        private List<int> _DisplayBuf = null;
        /// <summary>
        /// Created on first use with room for 128 entries, so a full set of 105 never needs to grow
        /// it.
        /// </summary>
        private List<int> DisplayBuf
        {
            get
            {
                if (_DisplayBuf == null)
                {
                    _DisplayBuf = new List<int>(128);
                }

                return _DisplayBuf;
            }
        }
        #endregion

        #region Friendly name of port
        /// <summary>
        /// First index picks the controller block, second the language. con1 and con2 are indexed
        /// the other way round, language first and parameter second, with 17 texts per language, so
        /// Length / 3 gives 17 rows per block.
        /// </summary>
        private readonly string[,] header = new string[,] { { "Controller 1", "Contrôleur 1", "Steuerung Einst. 1" }
                                           , { "Controller 2", "Contrôleur 2", "Steuerung Einst. 2" } };
        //con1
        private readonly string[,] con1 = new string[,] { { "Foward RUN time limit (sec)","Reverse RUN time limit (sec)",
                                               "Motor stall time limit (sec)", "Loosening speed (rpm)",
                                               "Acceleration (ms)", "Fastening OK signal out time (ms)", 
                                               "Driver ID", "Error display reset time (sec)",
                                               "Torque calibration (%) (Caution! Select revers)", "LCD brightness",
                                               "Initial torque preset # display when power on", "Password", 
                                               "Controller parameter initialize",
                                               "Automatic driver lock (Model mode only)",
                                               "Selection on panel", "Torque holding time (ms)", "Model start by barcode" }
                                         , { "Limite temps de vissage (sec)", "Limite temps de dévissage (sec)",
                                              "Temps de calage moteur (sec)", "Vitesse de dévissage (tr/min)",
                                              "Accélération (ms)", "Duré signal ok (ms)", "Numéro Identifiant outil (ID)",
                                              "Durée affichage code erreur (sec)", "Ajustement couple (%)", "Rétro-éclairage",
                                              "Programme par défaut", "Mot de passe", "Initialisation paramètre contrôleur",
                                              "Verrouillage visseuse hors étapes vissage", "Programme", "Temps maintient au couple (ms)",
                                              "Model start by barcode" }
                                         , { "VorwärtsLAUF Zeitlimit (Sek)", "RückwertsLAUF Zeitlimit (Sek)",
                                             "Motorstillst. Zeitlimit (Sek)", "Lösegeschw. (UpM)",
                                             "General Soft Start (ms)", "IO Signal aus Zeit (ms)", "Schrauber ID",
                                             "Fehleranzeige Rücksetzzeit (Sek)", "Drehm Kalibrierung (%)", "LCD-Helligkeit",
                                             "Standardanzeige P-Satz #, wenn angeschaltet", "Passwort",
                                              "Steuerungsparam. initialisieren", "Autom. Schrauber gesperrt (nur Modellmodus)",
                                              "P-Satz / Modellauswahl auf Display", "Torque holding time (ms)",
                                              "Model start by barcode"} };
        //con2
        private readonly string[,] con2 = new string[,] { { "Auto speed", "Judged fasten minimum turns", "Model selection mode",
                                               "Fastening stop error", "Reverse lock (handheld only)", "Trigger start (handheld only)","Reverse start (handheld only)",
                                               "Auto data output","Alarm sound control",
                                               "Preset/model selection on panel", "Comport baudrate setting",
                                               "Torque unit (※ All parameters are initialize)", "Screw type", "Auto data output type",
                                               "LED / Light on time (sec)", "Option card", "RS232 select" }
                                         , { "Vitesse optimisée", "Détection relâchement gâchette", "Mode de sélection model",
                                             "Erreur arrêt vissage", "Verrouillage fonction dévissage", "Démarrage impulsion gâchette", 
                                             "Dévissage via inverseur R/F",
                                             "Sortie donnée auto", "Contrôle son des alarmes",
                                             "Activation écran", "Baudrate port com",
                                             "Unité de couple (※ Tous les paramètres sont réinitialisés)", "Sens de vissage",
                                             "Type de communication", "Mise en veille (sec)", "Option carte SD", "Sélection sur RS232" }
                                         , { "Autom. Geschw.", "Geschätzte mind. Dreh. zum Anzieh.", "Modus Modellauswahl",
                                             "Fehler Anziehenstopp", "Lösen gesperrt. (nur Handg.)", "Drückerstart (nur Handg.)", 
                                             "Lösen Start über A/L (nur Handg.)",
                                             "Autom. Datenausgabe", "Alarmton",
                                             "Lock P-Satz / Modellauswahl auf Display", "Einst. COM-Anschl. Baudrate",
                                             "Drehm.-Einheit (※ Alle Parameter initalisiert)", "Schraubentyp", "Ausgabeart autom. Daten",
                                             "LED / Licht ein Zeit (Sek)", "Speicherkarte aktivieren", "RS232 select" } };

        /// <summary>
        /// The position in this array is the integer stored and sent for the baud rate, e.g.
        /// choosing 38400 sends 2, so reordering changes what gets written.
        /// </summary>
        private string[] baudrate = new string[] {  "9600",
                                                    "19200",
                                                    "38400",
                                                    "57600",
                                                    "115200",
                                                    "230400"
                                                   };
        /// <summary>
        /// Same rule as baudrate: the position is the stored value, e.g. N.m is 2.
        /// </summary>
        private string[] unit = new string[] {  "Kgf.cm",
                                                "Kgf.m",
                                                "N.m",
                                                "cN.m",
                                                "Lbf.in",
                                                "Ozf.in",
                                                "Lbf.ft"
                                                };

        /// <summary>
        /// Values are produced by casting 0 or 1, so NO must stay first and YES second; any nonzero
        /// raw value shows as YES. The same ordering rule holds for Type, Direction, Comm and
        /// RS232.
        /// </summary>
        private enum State
        {
            NO,
            YES
        }

        /// <summary>
        /// Choices of the radio group for A285.
        /// </summary>
        private enum Type
        {
            PRESET,
            MODEL
        }

        /// <summary>
        /// Choices of the radio group for A302.
        /// </summary>
        private enum Direction
        {
            CW,
            CCW
        }

        /// <summary>
        /// Choices of the radio group for A303.
        /// </summary>
        private enum Comm
        {
            RS232,
            ETHERNET
        }

        /// <summary>
        /// Choices of the radio group for A306.
        /// </summary>
        private enum RS232
        {
            MODBUS,
            BARCODE
        }

        #endregion

        #region InitializeComponent
        /// <summary>
        /// Controls created in InitializeComponent. Each repository item name carries the address
        /// it edits, e.g. rep284 is the editor of row A284; InitEditors and
        /// gvConSet_CellValueChanged both depend on these names.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btRefreash;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gcConSet;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConSet;
        private DevExpress.XtraGrid.Columns.GridColumn group;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcMin;
        private DevExpress.XtraGrid.Columns.GridColumn gcMax;
        /// <summary>
        /// Spin editors for numeric parameters; their MinValue and MaxValue are replaced from the
        /// device data in InitDataGridview.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep270;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep271;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep272;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep273;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep274;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep275;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep276;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep277;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep278;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep279;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep280;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep282;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep283;
        /// <summary>
        /// Radio groups get their items from the enums in Load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep284;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep285;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep290;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep291;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep292;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep293;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep294;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep295;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep296;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep297;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep298;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep299;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep302;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep303;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep304;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep305;
        /// <summary>
        /// Lookups filled in InitEditors, rep300 with the baud rates and rep301 with the torque
        /// units.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rep300;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rep301;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep286;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep306;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup rep287;
        #endregion

        /// <summary>
        /// Picks LangOffset from the Language setting before the controls are built. Korean,
        /// unknown values and a missing setting all use the English texts, since the tables only
        /// hold English, French and German.
        /// </summary>
        public UCSettingController()
        {
            string tag = AppConfiguration.GetAppConfig("Language");
            if (tag != null)
            {
                switch (tag)
                {
                    case "한국어":          //Korean
                        LangOffset = 0;
                        break;
                    case "French":          //French
                        LangOffset = 1;
                        break;
                    case "English":         //English
                        LangOffset = 0;
                        break;
                    case "Deutsch":         //Deutsch
                        LangOffset = 2;
                        break;
                    default:                //English is default.
                        LangOffset = 0;
                        break;
                }
            }
            else
            {
                LangOffset = 0;
            }
            //Initialize Components
            this.InitializeComponent();
        }

        //Variable Length
        private void InitEditors()
        {
            //Multilingual
            List<LookupRecord> text = new List<LookupRecord>();
            // Each lookup record pairs an array position with its text; with DisplayMember Desc
            // and ValueMember Value the grid shows the text and stores the position.
            for (int loop = 0; loop < baudrate.Length; loop++)
            {
                text.Add(new LookupRecord(loop, baudrate[loop], false));
            }
            this.rep300.DisplayMember = "Desc";
            this.rep300.ValueMember = "Value";
            this.rep300.DataSource = text;

            List<LookupRecord> unit1 = new List<LookupRecord>();

            for (int loop = 0; loop < unit.Length; loop++)
            {
                unit1.Add(new LookupRecord(loop, unit[loop], false));
            }
            this.rep301.DisplayMember = "Desc";
            this.rep301.ValueMember = "Value";
            this.rep301.DataSource = unit1;

            // 17 rows for the first block. Loops 0–10 map to 270–280 and loops 11–16 skip one to
            // 282–287, e.g. loop 11 gives rep282 and A282. Value, min and max start at 0 until
            // data arrives.
            for (int loop = 0; loop < con1.Length / 3; loop++)
            {
                // The editor is looked up by name, so every name built here must exist among the
                // grid's repository items.
                gridEditors.Add(this.gcConSet.RepositoryItems[String.Format("rep{0}", 270 + loop + (loop > 10 ? 1 : 0))]
                                , header[0, LangOffset]
                                , String.Format("A{0}", 270 + loop + (loop > 10 ? 1 : 0))
                                , con1[LangOffset, loop]
                                , 0
                                , 0
                                , 0);
            }

            // 17 rows for the second block, addresses 290–306 with no gap, which become indexes
            // 17–33 of gridEditors.
            for (int loop = 0; loop < con2.Length / 3; loop++)
            {
                gridEditors.Add(this.gcConSet.RepositoryItems[String.Format("rep{0}", 290 + loop)]
                                , header[1, LangOffset]
                                , String.Format("A{0}", 290 + loop)
                                , con2[LangOffset, loop]
                                , 0
                                , 0
                                , 0);
            }
        }

        /// <summary>
        /// Takes one reply chunk per call; only chunks of 17 or 18 values are accepted, and other
        /// lengths return false without touching the buffer. Positions in DisplayBuf are fixed, so
        /// chunks must arrive in the order the refresh asks for them: 0–17 are A270–A287, 18–34 are
        /// A290–A306, 35–69 hold the minimums and 70–104 the maximums. Needs gridEditors from Load.
        /// </summary>
        public bool InitDataGridview(int type, int[] values)
        {
            if (values.Length != 18 && values.Length != 17) return false;
            
            DisplayBuf.AddRange(values);

            // The grid is filled only on a type 2 call that brings the count to exactly 105, which
            // is 18 + 17 three times.
            if (type == 2 && DisplayBuf.Count == 105)
            {
                // Invoke runs the grid updates on the thread that owns the control and blocks the
                // caller until they finish.
                this.Invoke(new EventHandler(delegate
                {
                    // The first pass copies raw integers and skips buffer position 11, the value
                    // of A281, which has no row: row 11 reads position 12.
                    for (int loop = 0; loop < con1.Length / 3; loop++)
                    {
                        gridEditors[loop].Value = DisplayBuf[loop + (loop > 10 ? 1 : 0)];
                    }

                    // Rows A270–A272 and A277 hold tenths: a raw 25 is shown as 2.5, which matches
                    // the spin step of 0.1 these editors use.
                    gridEditors[0].Value = (double)DisplayBuf[0] / 10.0; //270
                    gridEditors[1].Value = (double)DisplayBuf[1] / 10.0; //271
                    gridEditors[2].Value = (double)DisplayBuf[2] / 10.0; //272
                    gridEditors[7].Value = (double)DisplayBuf[7] / 10.0; //277
                    // Radio rows need enum values instead of integers. Row 13 is A284 and reads
                    // buffer position 14; a raw 3 shows as YES.
                    gridEditors[13].Value = (State)(DisplayBuf[14] == 0 ? 0 : 1);  //283
                    gridEditors[14].Value = (Type)(DisplayBuf[15] == 0 ? 0 : 1);  //284
                    // Row 15 is A286, a spin editor, so it keeps the raw integer.
                    gridEditors[15].Value = DisplayBuf[16];                    //285
                    gridEditors[16].Value = (State)(DisplayBuf[17] == 0 ? 0 : 1);  //286

                    // Second block: row 17+n reads position 18+n, directly after the 18 values of
                    // the first block.
                    for (int loop = 0; loop < con2.Length / 3; loop++)
                    {
                        gridEditors[17 + loop].Value = DisplayBuf[con1.Length / 3 + loop + 1];
                    }
                    gridEditors[17].Value = (State)(DisplayBuf[18] == 0 ? 0 : 1);  //290
                    gridEditors[18].Value = (double)DisplayBuf[19] / 10.0; //291 
                    gridEditors[19].Value = (State)(DisplayBuf[20] == 0 ? 0 : 1);  //292 
                    gridEditors[20].Value = (State)(DisplayBuf[21] == 0 ? 0 : 1);  //293 
                    gridEditors[21].Value = (State)(DisplayBuf[22] == 0 ? 0 : 1);  //294
                    gridEditors[22].Value = (State)(DisplayBuf[23] == 0 ? 0 : 1);  //295  
                    gridEditors[23].Value = (State)(DisplayBuf[24] == 0 ? 0 : 1);  //296
                    gridEditors[24].Value = (State)(DisplayBuf[25] == 0 ? 0 : 1);  //297
                    gridEditors[25].Value = (State)(DisplayBuf[26] == 0 ? 0 : 1);  //298
                    gridEditors[26].Value = (State)(DisplayBuf[27] == 0 ? 0 : 1);  //299
                    // Rows 27 and 28 (A300, A301) keep their raw indexes for the lookups, and row
                    // 31 (A304) stays an integer, so those three are not overridden.
                    gridEditors[29].Value = (Direction)(DisplayBuf[30] == 0 ? 0 : 1);  //302
                    gridEditors[30].Value = (Comm)(DisplayBuf[31] == 0 ? 0 : 1);  //303
                    gridEditors[32].Value = (State)(DisplayBuf[33] == 0 ? 0 : 1);  //305
                    gridEditors[33].Value = (RS232)(DisplayBuf[34] == 0 ? 0 : 1);  //306

                    // Minimums start at position 35, the third chunk, with the same skip after
                    // loop 10; the tenths rows are scaled again below.
                    for (int loop = 0; loop < con1.Length / 3; loop++)
                    {
                        gridEditors[loop].Min = DisplayBuf[35 + loop + (loop > 10 ? 1 : 0)];
                    }

                    gridEditors[0].Min = (double)DisplayBuf[35] / 10.0;
                    gridEditors[1].Min = (double)DisplayBuf[36] / 10.0;
                    gridEditors[2].Min = (double)DisplayBuf[37] / 10.0;
                    gridEditors[7].Min = (double)DisplayBuf[42] / 10.0;

                    // (17 + 1) * 2 + 17 + n = 53 + n, the start of the fourth chunk.
                    for (int loop = 0; loop < con2.Length / 3; loop++)
                    {
                        gridEditors[loop + con1.Length / 3].Min = DisplayBuf[(con1.Length / 3 + 1) * 2 + con2.Length / 3 + loop];
                    }

                    // Row 18 is A291, the tenths row of the second block.
                    gridEditors[con1.Length / 3 + 1].Min = (double)DisplayBuf[(con1.Length / 3 + 1) * 2 + con2.Length / 3 + 1] / 10.0;

                    // Maximums start at (17 + 1 + 17) * 2 = 70, the fifth chunk.
                    for (int loop = 0; loop < con1.Length / 3; loop++)
                    {
                        gridEditors[loop].Max = DisplayBuf[(con1.Length / 3 + 1 + con2.Length / 3) * 2 + loop + (loop > 10 ? 1 : 0)];
                    }

                    gridEditors[0].Max = (double)DisplayBuf[(con1.Length / 3 + 1 + con2.Length / 3) * 2] / 10.0;
                    gridEditors[1].Max = (double)DisplayBuf[(con1.Length / 3 + 1 + con2.Length / 3) * 2 + 1] / 10.0;
                    gridEditors[2].Max = (double)DisplayBuf[(con1.Length / 3 + 1 + con2.Length / 3) * 2 + 2] / 10.0;
                    gridEditors[7].Max = (double)DisplayBuf[(con1.Length / 3 + 1 + con2.Length / 3) * 2 + 7] / 10.0;

                    // Second-block maximums start at 70 + 18 = 88.
                    for (int loop = 0; loop < con2.Length / 3; loop++)
                    {
                        gridEditors[loop + con1.Length / 3].Max = DisplayBuf[(con1.Length / 3 + 1 + con2.Length / 3) * 2 + (con1.Length / 3 + 1) + loop];
                    }

                    gridEditors[con1.Length / 3 + 1].Max = (double)DisplayBuf[(con1.Length / 3 + 1 + con2.Length / 3) * 2 + (con1.Length / 3 + 1) + 1] / 10.0;


                    // Copies the bounds onto each spin editor so the editor itself limits the
                    // input. Radio and lookup editors fail the as cast and are skipped. Each row
                    // has its own editor object, so each spin row gets its own range.
                    for (int loop = 0; loop < con1.Length / 3; loop++)
                    {
                        RepositoryItemSpinEdit editor = this.gcConSet.RepositoryItems[String.Format("rep{0}", 270 + loop + (loop > 10 ? 1 : 0))] as RepositoryItemSpinEdit;
                        if (editor == null) continue;
                        editor.MinValue = (decimal)gridEditors[loop].Min;
                        editor.MaxValue = (decimal)gridEditors[loop].Max;
                    }

                    for (int loop = 0; loop < con2.Length / 3; loop++)
                    {
                        RepositoryItemSpinEdit editor = this.gcConSet.RepositoryItems[String.Format("rep{0}", 290 + loop)] as RepositoryItemSpinEdit;
                        if (editor == null) continue;
                        editor.MinValue = (decimal)gridEditors[con1.Length / 3 + loop].Min;
                        editor.MaxValue = (decimal)gridEditors[con1.Length / 3 + loop].Max;
                    }

                    // The items were changed in place, so the grid must be told to read them
                    // again.
                    gcConSet.RefreshDataSource();
                }));
            }

            // The buffer is emptied only once it holds more than 105 values. A chunk that arrives
            // after a completed set pushes the count past 105 and is dropped together with the old
            // set; the refresh button clears the buffer before it asks again.
            if (DisplayBuf.Count > 105)
            {
                DisplayBuf.Clear();
            }

            return true;
        }

        /// <summary>
        /// Fills the current values from one array of exactly 36 entries in a single call; other
        /// lengths return false. Positions 0–17 belong to the first block and 18–34 to the second,
        /// as in the buffered overload.
        /// </summary>
        public bool InitDataGridview(int[] values)
        {
            if (values.Length != 36) return false;

            this.Invoke(new EventHandler(delegate
            {
                // Same mapping as the buffered overload: skip position 11, scale the tenths rows
                // and turn the radio rows into enums.
                for (int loop = 0; loop < con1.Length / 3; loop++)
                {
                    gridEditors[loop].Value = values[loop + (loop > 10 ? 1 : 0)];
                }

                gridEditors[0].Value = (double)values[0] / 10.0; //270
                gridEditors[1].Value = (double)values[1] / 10.0; //271
                gridEditors[2].Value = (double)values[2] / 10.0; //272
                gridEditors[7].Value = (double)values[7] / 10.0; //277
                
                gridEditors[13].Value = (State)(values[14] == 0 ? 0 : 1);  //283
                gridEditors[14].Value = (Type)(values[15] == 0 ? 0 : 1);  //284
                gridEditors[15].Value = values[16];                    //285
                gridEditors[16].Value = (State)(values[17] == 0 ? 0 : 1);  //286

                for (int loop = 0; loop < con2.Length / 3; loop++)
                {
                    gridEditors[17 + loop].Value = values[con1.Length / 3 + loop + 1];
                }
                gridEditors[17].Value = (State)(values[18] == 0 ? 0 : 1);  //290
                gridEditors[18].Value = (double)values[19] / 10.0; //291 
                gridEditors[19].Value = (State)(values[20] == 0 ? 0 : 1);  //292 
                gridEditors[20].Value = (State)(values[21] == 0 ? 0 : 1);  //293 
                gridEditors[21].Value = (State)(values[22] == 0 ? 0 : 1);  //294
                gridEditors[22].Value = (State)(values[23] == 0 ? 0 : 1);  //295  
                gridEditors[23].Value = (State)(values[24] == 0 ? 0 : 1);  //296
                gridEditors[24].Value = (State)(values[25] == 0 ? 0 : 1);  //297
                gridEditors[25].Value = (State)(values[26] == 0 ? 0 : 1);  //298
                gridEditors[26].Value = (State)(values[27] == 0 ? 0 : 1);  //299
                gridEditors[29].Value = (Direction)(values[30] == 0 ? 0 : 1);  //302
                gridEditors[30].Value = (Comm)(values[31] == 0 ? 0 : 1);  //303
                gridEditors[32].Value = (State)(values[33] == 0 ? 0 : 1);  //305
                gridEditors[33].Value = (RS232)(values[34] == 0 ? 0 : 1);  //306

                if (values.Length >= (con1.Length / 3 + 1 + con2.Length / 3) * 2)
                {
                    for (int loop = 0; loop < con1.Length / 3; loop++)
                    {
                        gridEditors[loop].Min = values[35 + loop + (loop > 10 ? 1 : 0)];
                    }

                    gridEditors[0].Min = (double)values[35] / 10.0;
                    gridEditors[1].Min = (double)values[36] / 10.0;
                    gridEditors[2].Min = (double)values[37] / 10.0;
                    gridEditors[7].Min = (double)values[42] / 10.0;

                    for (int loop = 0; loop < con2.Length / 3; loop++)
                    {
                        gridEditors[loop + con1.Length / 3].Min = values[(con1.Length / 3 + 1) * 2 + con2.Length / 3 + loop];
                    }
                }

                gcConSet.RefreshDataSource();
            }));
            
            return true;
        }

        /// <summary>
        /// Radio groups take their choices from the enums before any rows exist. gridEditors must
        /// be created before InitEditors adds to it, and both must finish before either
        /// InitDataGridview overload runs, since those index gridEditors directly.
        /// </summary>
        private void UCSettingController_Load(object sender, EventArgs e)
        {
            rep284.AddEnum(typeof(State));
            rep285.AddEnum(typeof(Type));
            rep287.AddEnum(typeof(State));
            rep290.AddEnum(typeof(State));
            rep292.AddEnum(typeof(State));
            rep293.AddEnum(typeof(State));
            rep294.AddEnum(typeof(State));
            rep295.AddEnum(typeof(State));
            rep296.AddEnum(typeof(State));
            rep297.AddEnum(typeof(State));
            rep298.AddEnum(typeof(State));
            rep299.AddEnum(typeof(State));
            rep305.AddEnum(typeof(State));
            rep302.AddEnum(typeof(Direction));
            rep303.AddEnum(typeof(Comm));
            rep306.AddEnum(typeof(RS232));

            gridEditors = new GridEditorCollection();
            InitEditors();
            gcConSet.DataSource = gridEditors;
        }

        /// <summary>
        /// Gives the Value cell of each row that row's own editor, so a single column can show
        /// spin, radio and lookup editors. All other columns keep their defaults.
        /// </summary>
        private void gvConSet_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == gcValue)
            {
                GridEditorItem editor = this.gvConSet.GetRow(e.RowHandle) as GridEditorItem;
                if (editor != null)
                    e.RepositoryItem = editor.RepositoryItem;
            }
        }

        /// <summary>
        /// Turns an edit into a write request: the address comes from Addr and the value is
        /// converted back into the raw integer form of the device data.
        /// </summary>
        private void gvConSet_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridEditorItem editor = this.gvConSet.GetRow(e.RowHandle) as GridEditorItem;
            if (editor != null)
            {
                // Addr is A followed by three digits, so characters 1–3 give the address, e.g.
                // A291 gives 291.
                int AAA = Convert.ToInt32(editor.Addr.Substring(1, 3));
                // -1 marks an editor that is not listed below; no request is sent for such a row.
                int BBB = -1;
                switch (editor.RepositoryItem.Name)
                {
                    case "rep284":
                    case "rep285":
                    case "rep287":
                    case "rep290":
                    case "rep292":
                    case "rep293":
                    case "rep294":
                    case "rep295":
                    case "rep296":
                    case "rep297":
                    case "rep298":
                    case "rep299":
                    case "rep302":
                    case "rep303":
                    case "rep305":
                    case "rep306":
                        // An enum converts by its underlying number, so NO gives 0 and the second
                        // member of each enum gives 1.
                        BBB = Convert.ToBoolean(editor.Value) ? 1 : 0;
                        break;
                    case "rep270":
                    case "rep271":
                    case "rep272":
                    case "rep277":
                    case "rep291":
                        // Undoes the tenths scaling: 2.5 becomes 25.
                        BBB = Convert.ToInt32((decimal)editor.Value * new decimal(10));
                        break;
                    case "rep273":
                    case "rep274":
                    case "rep275":
                    case "rep276":
                    case "rep278":
                    case "rep279":
                    case "rep280":
                    case "rep282":
                    case "rep283":
                    case "rep286":
                    case "rep304":
                        // Whole-number spin values are sent without scaling.
                        BBB = Convert.ToInt32((decimal)editor.Value);
                        break;
                    case "rep300":
                    case "rep301":
                        // Lookups store the list position, e.g. 115200 baud sends 4.
                        BBB = Convert.ToInt32(editor.Value);
                        break;
                }

                // Without a listener, the edit stays in the grid only.
                if (BBB > -1 && ChangeNotification != null)
                {
                    // Code 0x06 with the address, 0 and the raw value. Writes only go to the
                    // addresses 270–306, never to the 1xxx or 2xxx blocks read for the bounds.
                    FormEventArgs args = new FormEventArgs((byte)0x06, AAA, 0, BBB);
                    ChangeNotification(this, args);
                }

            }
        }

        /// <summary>
        /// Clears any partial data, then asks for all six blocks in buffer order: 270 and 290 for
        /// the values, 1270 and 1290 for Min, and 2270 and 2290 for Max. The counts 18 and 17 match
        /// the chunk sizes InitDataGridview accepts and add up to 105. Without a listener nothing
        /// happens, not even the clearing.
        /// </summary>
        private void btRefreash_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                DisplayBuf.Clear();

                FormEventArgs args = new FormEventArgs((byte)0x03, 270, (ushort)18, (ushort)1);
                ChangeNotification(this, args);
                args = new FormEventArgs((byte)0x03, 290, (ushort)17, (ushort)1);
                ChangeNotification(this, args);
                args = new FormEventArgs((byte)0x03, 1270, (ushort)18, (ushort)1);
                ChangeNotification(this, args);
                args = new FormEventArgs((byte)0x03, 1290, (ushort)17, (ushort)1);
                ChangeNotification(this, args);
                args = new FormEventArgs((byte)0x03, 2270, (ushort)18, (ushort)1);
                ChangeNotification(this, args);
                args = new FormEventArgs((byte)0x03, 2290, (ushort)17, (ushort)1);
                ChangeNotification(this, args);
            }
        }


        /// <summary>
        /// Draws a black frame around the Value column, from its header down to the last filled
        /// row.
        /// </summary>
        private void gcConSet_Paint(object sender, PaintEventArgs e)
        {
            GridControl grid = sender as GridControl;
            if (grid == null) return;
            GridView view = grid.FocusedView as GridView;
            if (view == null) return;

            GridViewInfo info = view.GetViewInfo() as GridViewInfo;
            if (info == null) return;

            // draw border around the Value column
            Rectangle r = info.ColumnsInfo[this.gvConSet.Columns["Value"]].Bounds;
            // Height is the header height plus the rows area minus the empty area, e.g. 20 + 400 -
            // 150 = 270, so the frame stops below the last row.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(r.X, r.Y, r.Width, r.Height + info.ViewRects.Rows.Height - info.ViewRects.EmptyRows.Height));
        }
    }
}
