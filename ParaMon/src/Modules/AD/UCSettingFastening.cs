/*
 * Shows a grid of 225 fastening parameters (15 presets of 15 parameters each), lets the user edit
 * their values, and exchanges them with the host only through the ChangeNotification event. The
 * refresh button raises a series of read requests. Replies come back through InitDataGridview,
 * which fills Value, Min and Max in 30-row blocks. The last Max block divides positions 1, 2 and 6
 * of every preset by 100, relabels rows by each preset's type, and binds the list on the UI
 * thread. Editing a cell multiplies those same positions back by 100 before raising a change
 * event, and editing a preset's type or first torque starts a full refresh. Labels come from fixed
 * English, French and German tables chosen by the "Language" setting read in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ParaMon.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using ParaMon.Interface;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ParaMon.Modules.AD
{
    /// <summary>
    /// 작업 설정
    /// </summary>
    public partial class UCSettingFastening : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void EventDataNotification(object sender, FormEventArgs e);

        /// <summary>
        /// Raised with code 3 for every read request from the refresh button, and with code 6, the
        /// 1-based parameter number and an integer value after a user edit. With no subscriber,
        /// both refresh and edits send nothing.
        /// </summary>
        public event EventDataNotification ChangeNotification;

        /// <summary>
        /// Backing store for FSettingList, created on first access, so it is never seen as null
        /// from outside.
        /// </summary>
        private BindingList<FSRecord> _FSettingList;

        public UCSettingFastening()
        {
            string szCultureName = AppConfiguration.GetAppConfig("Language");
            if (szCultureName != null)
            {
                // Korean and English both map to offset 0, French to 1 and German to 2. An
                // unrecognised setting leaves the property at its default of 0, the same as a
                // missing one.
                switch (szCultureName)
                {
                    case "한국어": LangOffset = 0; break;
                    case "French": LangOffset = 1; break;
                    case "English": LangOffset = 0; break;
                    case "Deutsch": LangOffset = 2; break;
                }
            }
            else LangOffset = 0;

            InitializeComponent();
        }

        /// <summary>
        /// Row index into Type and, when doubled, the first of this language's two rows in
        /// ParamName.
        /// </summary>
        private int LangOffset { get; set; }

        /// <summary>
        /// Six rows of 15 labels, one per parameter position within a preset. Rows come in pairs
        /// per language, the first for preset type 0 and the second for type 1, indexed as
        /// LangOffset*2 + type; German with type 1 is row 5.
        /// </summary>
        private readonly string[,] ParamName =
        {
            { "Type", "Target torque", "Torque limit (%)", "Target angle (not use)", "Min angle (degree)", 
                "Max angle (degree)", "Snug torque", "Speed (rpm)", "Free angle (degree)", "Free speed (rpm)", 
                "Soft start (ms)", "Seating point from 'Target torque' (%)", "Torque rising time (ms)", 
                "Ramp-up speed (rpm)", "Torque compensation (%)" },
            { "Type", "Max torque", "Min torque", "Target angle (degree)", "Min angle (degree)", 
                "Max angle (degree)", "Snug torque", "Speed (rpm)", "Free angle (degree)", "Free speed (rpm)", 
                "Soft start (ms)", "Seating point from 'Max torque' (%)", "Torque rising time (ms)", 
                "Ramp-up speed (rpm)", "Torque compensation (%)" },
            { "Type", "Couple cible (CC)", "Limite couple (CC) (%)", "Angle cible (Non utilisé)", 
                "Angle Min (degré)", "Angle Max (degré)", "Seuil comptage d'angle", "Vitesse (tr/min)", 
                "Angle vitesse d'approche (degré)", "Vitesse d'approche (tr/min)", "Rampe d'accélération (ms)", 
                "Point d'accostage (%)", "Temps de montée en couple (ms)", "Vitesse de rampe (tr/min)", 
                "Ajustement du couple (%)" },
            { "Type", "Couple max (CA)", "Couple min (CA)", "Angle cible (degré)", "Angle Min (degré)", 
                "Angle Max (degré)", "Seuil comptage d'angle", "Vitesse (tr/min)", 
                "Angle vitesse d'approche (degré)", "Vitesse d'approche (tr/min)", "Rampe d'accélération (ms)", 
                "Point d'accostage (%)", "Temps de montée en couple (ms)", "Vitesse de rampe (tr/min)", 
                "Ajustement du couple (%)" },
            { "Schraubstrategie", "Solldrehm.", "Drehmomentgrenzen (%)", "Sollwinkel (nicht verw.)(Grad)", 
                "Min Winkel (Grad)", "Max Winkel (Grad)", "Winkelstartmoment", "Geschw. (UpM)", 
                "Einschraubwinkel (Grad)", "Einschraubdrehzahl. (UpM)", "Soft start (ms)", 
                "Auflagepunkt von 'Solldrehm.' (%)", "Anstiegszeit Drehm. (ms)", "Ramp-up speed (rpm)", 
                "Abgleichung Drehm. (%)" },
            { "Schraubstrategie", "Max Drehm.", "Min Drehm.", "Sollwinkel (Grad)", "Min Winkel (Grad)", 
                "Max Winkel (Grad)", "Winkelstartmoment", "Geschw. (UpM)", "Einschraubwinkel (Grad)", 
                "Einschraubdrehzahl. (UpM)", "Soft start (ms)", "Auflagepunkt von 'Max Drehm.' (%)", 
                "Anstiegszeit Drehm. (ms)", "Ramp-up speed (rpm)", "Abgleichung Drehm. (%)" }
        };

        /// <summary>
        /// Display text of the two preset types, one row per LangOffset value (0, 1 or 2).
        /// </summary>
        private readonly string[,] Type =
                {
                    { "TC/AM", "AC/TM" },
                    { "CC/SA", "CA/SC" },
                    { "TC/AM", "AC/TM" }
                };

        /// <summary>
        /// Fastening Setting
        /// </summary>
        public BindingList<FSRecord> FSettingList
        {
            get
            {
                // Lazy creation means reading FSettingList always yields a list, possibly empty.
                if (_FSettingList == null)
                    _FSettingList = new BindingList<FSRecord>();

                return _FSettingList;
            }
        }

        /// <summary>
        /// Last torque unit code received. Codes 0 to 6 pick a unit suffix for the torque and snug
        /// editors; any other code shows the bare number.
        /// </summary>
        private int TorqueUnit { get; set; }

        /// <summary>
        /// 폼이 시작될 때 이벤트 처리
        /// </summary>
        private void UCSettingFastening_Load(object sender, EventArgs e)
        {
            // Init Fastening Setting gridview
            if (FSettingList.Count == 0)
            {
                // Rows are built only when the list is still empty, so rows already filled by
                // InitDataGridview survive a later Load. i/15 gives the preset and i%15 the
                // position: i = 17 yields preset "02", parameter "A018" and the type 0 label of
                // position 2. The list index always equals the ParamNo number minus one, which the
                // edit handler depends on.
                for (int i = 0; i < 15 * 15; i++)
                {
                    FSettingList.Add(new FSRecord()
                    {
                        PresetNo = String.Format("{0:D2}", i / 15 + 1),
                        ParamNo = String.Format("A{0:D3}", i + 1),
                        Name = ParamName[LangOffset * 2, i % 15],
                        Value = 0,
                        Min = 0,
                        Max = 0
                    });
                }
            }

            // Each lookup entry stores the type code 0 or 1 as its value and the localised type
            // text as its description, matching ValueMember and DisplayMember below.
            List<LookupRecord> TypeList = new List<LookupRecord>();
            for (int i = 0; i < 2; i++)
            {
                TypeList.Add(new LookupRecord(i, Type[LangOffset, i],	false));
            }

            repType.ValueMember = "Value";
            repType.DisplayMember = "Desc";
            repType.DataSource = TypeList;
            repType.BestFitMode = BestFitMode.BestFitResizePopup;
            // Length of a 2-D array counts every element, so this is 6 for the 3x2 Type table.
            repType.DropDownRows = Type.Length;
            repType.SearchMode = SearchMode.AutoComplete;
            repType.AutoSearchColumnIndex = 1;
        }

        /// <summary>
        /// Fastening Setting parameter 수신시 data binding처리
        /// </summary>
        public bool InitDataGridview(int type, int[] values)
        {
            // The only false return: type 0 carries the torque unit and must hold exactly one
            // value.
            if (type == 0 && values.Length != 1) return false;

            double PercentToDecimal = 100;

            // Types 1-8, 9-16 and 17-24 fill Value, Min and Max respectively. (type-1)%8 picks one
            // of eight 30-row blocks, so type 9 starts at row 0 and type 24 at row 210. Types
            // outside 0-24 change nothing and still return true.
            if(type > 0 && type < 9)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    FSettingList[i + 30 * ((type - 1) % 8)].Value = values[i];
                }
            }
            else if(type > 8 && type < 17)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    FSettingList[i + 30 * ((type - 1) % 8)].Min = values[i];
                }
            }
            else if (type > 16 && type < 25)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    FSettingList[i + 30 * ((type - 1) % 8)].Max = values[i];
                }

                // Post-processing runs only on type 24, the last Max block. Every Value and Min
                // block must already have arrived, and each further type 24 divides the same rows
                // by 100 again.
                if (type == 24)
                {
                    int Lang = 0;

                    // For each of the 15 presets, positions 1, 2 and 6 arrive as integers scaled
                    // by 100 in Value, Min and Max: 1250 becomes 12.5.
                    for (int i = 0; i < 15; i++)
                    {
                        FSettingList[15 * i + 1].Value /= PercentToDecimal;
                        FSettingList[15 * i + 1].Min /= PercentToDecimal;
                        FSettingList[15 * i + 1].Max /= PercentToDecimal;

                        FSettingList[15 * i + 2].Value /= PercentToDecimal;
                        FSettingList[15 * i + 2].Min /= PercentToDecimal;
                        FSettingList[15 * i + 2].Max /= PercentToDecimal;

                        FSettingList[15 * i + 6].Value /= PercentToDecimal;
                        FSettingList[15 * i + 6].Min /= PercentToDecimal;
                        FSettingList[15 * i + 6].Max /= PercentToDecimal;

                        // The preset's type (0 or 1) plus the language pair offset picks the label
                        // row. Only positions 1, 2, 3 and 11 are relabelled, because only their
                        // labels differ between the two types.
                        Lang = Convert.ToInt32(FSettingList[15 * i].Value);
                        Lang += LangOffset * 2;
                        FSettingList[15 * i + 1].Name = ParamName[Lang, 1];
                        FSettingList[15 * i + 2].Name = ParamName[Lang, 2];
                        FSettingList[15 * i + 3].Name = ParamName[Lang, 3];
                        FSettingList[15 * i + 11].Name = ParamName[Lang, 11];
                    }

                    // Binding and refresh go through Invoke, so they run on the control's UI
                    // thread while this caller waits. Invoke needs the control's handle to exist.
                    this.Invoke(new EventHandler((object e, EventArgs s) =>
                    {
                        gridFastening.DataSource = FSettingList;
                        gridFastening.RefreshDataSource();
                    }));
                }
            }
            else if (type == 0)
            {
                // The unit code is stored at once, while the editor formats change on the UI
                // thread. With unit 2, a torque of 12.5 displays as "12.5 N.m".
                TorqueUnit = values[0];
                this.Invoke(new EventHandler((object e, EventArgs s) =>
                {
                    repTorque.DisplayFormat.FormatString = "{0} " + $"{(TorqueUnit == 0 ? "Kgf.cm" : TorqueUnit == 1 ? "Kgf.m" : TorqueUnit == 2 ? "N.m" : TorqueUnit == 3 ? "cN.m" : TorqueUnit == 4 ? "lbf.in" : TorqueUnit == 5 ? "Ozf.in" : TorqueUnit == 6 ? "lbf.ft" : "")}";
                    repSnug.DisplayFormat.FormatString = "{0} " + $"{(TorqueUnit == 0 ? "Kgf.cm" : TorqueUnit == 1 ? "Kgf.m" : TorqueUnit == 2 ? "N.m" : TorqueUnit == 3 ? "cN.m" : TorqueUnit == 4 ? "lbf.in" : TorqueUnit == 5 ? "Ozf.in" : TorqueUnit == 6 ? "lbf.ft" : "")}";
                }));
            }

            return true;
        }

        /// <summary>
        /// Rebuilds all 225 rows from one flat array in row order, with Min and Max reset to 0, in
        /// a single call instead of 24 blocks. values must have at most 225 entries; a shorter
        /// array leaves the remaining rows at 0. It touches controls without Invoke, so it has to
        /// run on the UI thread.
        /// </summary>
        public bool InitDataGridview(int[] values, int unit)
        {
            FSettingList.Clear();
            for (int i = 0; i < 15 * 15; i++)
            {
                FSettingList.Add(new FSRecord()
                {
                    PresetNo = String.Format("{0:D2}", i / 15 + 1),
                    ParamNo = String.Format("A{0:D3}", i + 1),
                    Name = ParamName[LangOffset * 2, i % 15],
                    Value = 0,
                    Min = 0,
                    Max = 0
                });
            }

            double PercentToDecimal = 100;
            int Lang = 0;
            for (int i = 0; i < values.Length; i++)
            {
                FSettingList[i].Value = values[i];
                FSettingList[i].Min = 0;
                FSettingList[i].Max = 0;
            }
            // Same divide-by-100 and relabelling as the type 24 path, but only Value is scaled
            // because Min and Max are all 0 here.
            for (int i = 0; i < 15; i++)
            {
                FSettingList[15 * i + 1].Value /= PercentToDecimal;
                FSettingList[15 * i + 2].Value /= PercentToDecimal;
                FSettingList[15 * i + 6].Value /= PercentToDecimal;

                Lang = Convert.ToInt32(FSettingList[15 * i].Value);
                Lang += LangOffset * 2;
                FSettingList[15 * i + 1].Name = ParamName[Lang, 1];
                FSettingList[15 * i + 2].Name = ParamName[Lang, 2];
                FSettingList[15 * i + 3].Name = ParamName[Lang, 3];
                FSettingList[15 * i + 11].Name = ParamName[Lang, 11];
            }

            // Unit codes map to the same suffixes as the type 0 path.
            TorqueUnit = unit;
            repTorque.DisplayFormat.FormatString = "{0} " + $"{(TorqueUnit == 0 ? "Kgf.cm" : TorqueUnit == 1 ? "Kgf.m" : TorqueUnit == 2 ? "N.m" : TorqueUnit == 3 ? "cN.m" : TorqueUnit == 4 ? "lbf.in" : TorqueUnit == 5 ? "Ozf.in" : TorqueUnit == 6 ? "lbf.ft" : "")}";
            repSnug.DisplayFormat.FormatString = "{0} " + $"{(TorqueUnit == 0 ? "Kgf.cm" : TorqueUnit == 1 ? "Kgf.m" : TorqueUnit == 2 ? "N.m" : TorqueUnit == 3 ? "cN.m" : TorqueUnit == 4 ? "lbf.in" : TorqueUnit == 5 ? "Ozf.in" : TorqueUnit == 6 ? "lbf.ft" : "")}";

            gridFastening.DataSource = FSettingList;
            gridFastening.RefreshDataSource();

            return true;
        }

        /// <summary>
        /// gridView2 cell 데이터 변경시 이벤트 처리
        /// </summary>
        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The ParamNo digits minus one give the list index: "A018" gives 17, and 17 % 15 = 2
            // is its position within preset 02.
            int nParam = Convert.ToInt32((gridView2.GetRow(e.RowHandle) as FSRecord).ParamNo.Substring(1, 3)) - 1;
            double nValue = Convert.ToDouble(e.Value);

            // A change to a preset's type relabels the four type-dependent rows of that preset
            // right away, using the new type code as the row offset.
            if (nParam % 15 == 0)
            {
                int nLang = Convert.ToInt32(nValue);
                nLang += LangOffset * 2;
                FSettingList[nParam + 1].Name = ParamName[nLang, 1];
                FSettingList[nParam + 2].Name = ParamName[nLang, 2];
                FSettingList[nParam + 3].Name = ParamName[nLang, 3];
                FSettingList[nParam + 11].Name = ParamName[nLang, 11];
            }

            // Reverses the divide-by-100 applied on receipt: an edited 12.5 is sent as 1250, while
            // the grid keeps 12.5.
            if (nParam % 15 == 1 || nParam % 15 == 2 || nParam % 15 == 6)
            {
                nValue *= 100;
            }

            if (ChangeNotification != null)
            {
                // Convert.ToInt32 rounds the double to the nearest integer rather than truncating
                // it.
                FormEventArgs fe = new FormEventArgs(6, nParam + 1, 0, Convert.ToInt32(nValue));
                ChangeNotification.Invoke(this, fe);

                // Edits to position 0 (type) or 1 (first torque) trigger a full reread, so Value,
                // Min and Max of every preset are requested again.
                if (nParam % 15 < 2)
                {
                    this.btRefreash_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Target Value, Torque limit, Snug cell에 대한 에디터 범위 설정
        /// </summary>
        private void gridView2_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the Value cell of the focused row gets a per-parameter editor; every other cell
            // keeps its column's default editor.
            if (!e.Column.FieldName.Equals("Value")) return;

            var help = sender as GridView;
            if (help == null) return;

            if (e.RowHandle != gridView2.FocusedRowHandle) return;

            var record = help.GetRow(gridView2.FocusedRowHandle) as FSRecord;
            if (record == null) return;

            // The spin editors are shared by all 15 presets, so their MinValue and MaxValue are
            // reset from the focused record each time. For example, a focused row at position 6
            // uses repSnug bounded by that row's Min and Max.
            gridView2.BeginUpdate();

            switch ((Convert.ToInt32(record.ParamNo.Substring(1)) - 1) % 15)
            {
                case 0: e.RepositoryItem = repType; break;
                case 1: repTorque.MinValue = Convert.ToDecimal(record.Min);
                        repTorque.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repTorque; break;
                case 2: repTorqueLimit.MinValue = Convert.ToDecimal(record.Min);
                        repTorqueLimit.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repTorqueLimit; break;
                case 3: repAngle.MinValue = Convert.ToDecimal(record.Min);
                        repAngle.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repAngle; break;
                case 4: repMinAngle.MinValue = Convert.ToDecimal(record.Min);
                        repMinAngle.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repMinAngle; break;
                case 5: repMaxAngle.MinValue = Convert.ToDecimal(record.Min);
                        repMaxAngle.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repMaxAngle; break;
                case 6: repSnug.MinValue = Convert.ToDecimal(record.Min);
                        repSnug.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repSnug; break;
                case 7: repSpeed.MinValue = Convert.ToDecimal(record.Min);
                        repSpeed.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repSpeed; break;
                case 8: repFreeAngle.MinValue = Convert.ToDecimal(record.Min);
                        repFreeAngle.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repFreeAngle; break;
                case 9: repFreeSpeed.MinValue = Convert.ToDecimal(record.Min);
                        repFreeSpeed.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repFreeSpeed; break;
                case 10: repSoftStart.MinValue = Convert.ToDecimal(record.Min);
                        repSoftStart.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repSoftStart; break;
                case 11: repSeatingPoint.MinValue = Convert.ToDecimal(record.Min);
                        repSeatingPoint.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repSeatingPoint; break;
                case 12: repTrqRisingTime.MinValue = Convert.ToDecimal(record.Min);
                        repTrqRisingTime.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repTrqRisingTime; break;
                case 13: repTrqHoldingTime.MinValue = Convert.ToDecimal(record.Min);
                        repTrqHoldingTime.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repTrqHoldingTime; break;
                case 14: repTorqueComp.MinValue = Convert.ToDecimal(record.Min);
                        repTorqueComp.MaxValue = Convert.ToDecimal(record.Max);
                        e.RepositoryItem = repTorqueComp; break;
            }
            gridView2.EndUpdate();
        }

        /// <summary>
        /// refresh 버튼 클릭시 fastening setting value 수신 요청
        /// </summary>
        private void btRefreash_Click(object sender, EventArgs e)
        {
            // Sends 25 requests in a fixed order, and only when a handler is attached: first one
            // with second argument 301, then three series of eight. Within each series the second
            // argument steps by 30 and the third is 30, except 15 for the last. That gives 7*30+15
            // = 225 entries per series, one for each grid row.
            if (ChangeNotification != null)
            {
                /** RESP_FASTENING_SETTING1 
                 * Preset No. : 01           Parameter : A001 ~ A015
                 * Preset No. : 02           Parameter : A016 ~ A030
                 * Preset No. : 03           Parameter : A031 ~ A045
                 * Preset No. : 04           Parameter : A046 ~ A060
                 * Preset No. : 05           Parameter : A061 ~ A075
                 * Preset No. : 06           Parameter : A076 ~ A090
                 * Preset No. : 07           Parameter : A091 ~ A105
                 * Preset No. : 08           Parameter : A106 ~ A120
                 * Preset No. : 09           Parameter : A121 ~ A135
                 * Preset No. : 10           Parameter : A136 ~ A150
                 * Preset No. : 11           Parameter : A151 ~ A165
                 * Preset No. : 12           Parameter : A166 ~ A180
                 * Preset No. : 13           Parameter : A181 ~ A195
                 * Preset No. : 14           Parameter : A196 ~ A210
                 * Preset No. : 15           Parameter : A211 ~ A225
                 **/

                FormEventArgs fe = new FormEventArgs(3, 301, 1, 1);
                ChangeNotification.Invoke(this, fe);

                // First series starts at 1; the later ones start at 1001 and 2001 with the same
                // steps.
                fe = new FormEventArgs(3, 1, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 31, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 61, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 91, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 121, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 151, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 181, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 211, 15, 1);
                ChangeNotification.Invoke(this, fe);

                // Second series, same 30-step shape offset by 1000.
                fe = new FormEventArgs(3, 1001, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 1031, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 1061, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 1091, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 1121, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 1151, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 1181, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 1211, 15, 1);
                ChangeNotification.Invoke(this, fe);

                // Third series, same shape offset by 2000, ending with the 15-entry block at 2211.
                fe = new FormEventArgs(3, 2001, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 2031, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 2061, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 2091, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 2121, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 2151, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 2181, 30, 1);
                ChangeNotification.Invoke(this, fe);

                fe = new FormEventArgs(3, 2211, 15, 1);
                ChangeNotification.Invoke(this, fe);
            }
        }

        /// <summary>
        /// Draws a black frame around the Value column after the grid paints.
        /// </summary>
        private void gridFastening_Paint(object sender, PaintEventArgs e)
        {
            var grid = sender as GridControl;
            if (grid == null) return;

            var view = grid.FocusedView as GridView;
            if (view == null) return;

            var vi = view.GetViewInfo() as GridViewInfo;
            if (vi == null) return;

            // Starts from the Value header bounds and extends the height by the rows area minus
            // its empty part, so the frame stops at the last drawn row. With a header of height
            // 25, a rows area of 400 and 100 of it empty, the frame is 25 + 300 = 325 high.
            var lamdaColumnInfo = vi.ColumnsInfo[gridView2.Columns["Value"]];
            var onShiftBounds = lamdaColumnInfo.Bounds;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(onShiftBounds.X, onShiftBounds.Y, onShiftBounds.Width, onShiftBounds.Height + vi.ViewRects.Rows.Height - vi.ViewRects.EmptyRows.Height));
        }
    }
}
