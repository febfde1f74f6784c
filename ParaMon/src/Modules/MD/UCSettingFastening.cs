/*
 * Shows and edits fastening parameters for 15 presets of 15 parameter slots each in a grid grouped
 * by preset, and exchanges them with a device through the ChangeNotification event. The refresh
 * button raises read requests, and the data comes back through the first InitDataGridview overload
 * in blocks keyed by a type code, or all at once through the second overload. Both paths divide
 * three torque-related slots by 100 for display and relabel some slots from the preset's type. An
 * edited cell undoes that scaling before a write request is raised. LangOffset, chosen once in the
 * constructor, selects the labels used at every step.
 */
using FSRecord = ParaMon.Modules.AD.FSRecord;
using ParaMon.Interface;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace ParaMon.Modules.MD
{
    public partial class UCSettingFastening : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backing store for FSettingList, created on first access. Once loaded it holds 225
        /// records, and slot s of preset p sits at index (p-1)*15+s.
        /// </summary>
        private BindingList<FSRecord> _FSettingList;

        /// <summary>
        /// Language index from 0 to 2. The ParamName row is LangOffset*2 plus the preset type (0 or
        /// 1), and the Type row is LangOffset.
        /// </summary>
        private int LangOffset { set; get; }
        /// <summary>
        /// Slot labels: six rows, two per language (one for each preset type), each with 15 columns
        /// in the same slot order that gridView2_CustomRowCellEdit switches on.
        /// </summary>
        private string[,] ParamName = {
                                          // 0:한국어 Lang 
                                          { "Type", "Target torque", "Torque limit (%)", "Target angle (not use)", "Min angle (degree)", "Max angle (degree)", "Snug torque", 
                                          "Speed (rpm)", "Free angle (degree)", "Free speed (rpm)", "Soft start (ms)", "Seating point from 'Target torque' (%)", 
                                          "Torque rising time (ms)", "Ramp-up speed (rpm)", "Torque compensation (%)" },
                                          { "Type", "Max torque", "Min torque", "Target angle (degree)", "Min angle (degree)", "Max angle (degree)", "Snug torque", 
                                          "Speed (rpm)", "Free angle (degree)", "Free speed (rpm)", "Soft start (ms)", "Seating point from 'Max torque' (%)", 
                                          "Torque rising time (ms)", "Ramp-up speed (rpm)", "Torque compensation (%)" },

                                          // 1:프랑스어 French 
                                          { "Type", "Couple cible (CC)", "Limite couple (CC) (%)", "Angle cible (Non utilisé)", "Angle Min (degré)", "Angle Max (degré)", "Seuil comptage d'angle",
                                          "Vitesse (tr/min)", "Angle vitesse d'approche (degré)", "Vitesse d'approche (tr/min)", "Rampe d'accélération (ms)", "Point d'accostage (%)", 
                                          "Temps de montée en couple (ms)", "Vitesse de rampe (tr/min)", "Ajustement du couple (%)"},
                                          { "Type", "Couple max (CA)", "Couple min (CA)", "Angle cible (degré)", "Angle Min (degré)", "Angle Max (degré)", "Seuil comptage d'angle",
                                          "Vitesse (tr/min)", "Angle vitesse d'approche (degré)", "Vitesse d'approche (tr/min)", "Rampe d'accélération (ms)", "Point d'accostage (%)", 
                                          "Temps de montée en couple (ms)", "Vitesse de rampe (tr/min)", "Ajustement du couple (%)"},

                                          // 2:독일어 Deutsch 
                                          { "Schraubstrategie", "Solldrehm.", "Drehmomentgrenzen (%)", "Sollwinkel (nicht verw.)(Grad)", "Min Winkel (Grad)", "Max Winkel (Grad)", "Winkelstartmoment",
                                          "Geschw. (UpM)", "Einschraubwinkel (Grad)", "Einschraubdrehzahl. (UpM)", "Soft start (ms)", "Auflagepunkt von 'Solldrehm.' (%)", 
                                          "Anstiegszeit Drehm. (ms)", "Ramp-up speed (rpm)", "Abgleichung Drehm. (%)"},
                                          { "Schraubstrategie", "Max Drehm.", "Min Drehm.", "Sollwinkel (Grad)", "Min Winkel (Grad)", "Max Winkel (Grad)", "Winkelstartmoment",
                                          "Geschw. (UpM)", "Einschraubwinkel (Grad)", "Einschraubdrehzahl. (UpM)", "Soft start (ms)", "Auflagepunkt von 'Max Drehm.' (%)", 
                                          "Anstiegszeit Drehm. (ms)", "Ramp-up speed (rpm)", "Abgleichung Drehm. (%)"}
                                       };

        /// <summary>
        /// Lookup texts for slot 0, one row per language; column 0 and column 1 are shown for type
        /// values 0 and 1.
        /// </summary>
        private string[,] Type =
        {
            {"TC/AM", "AC/TM" },
            {"CC/SA", "CA/SC" },
            {"TC/AM", "AC/TM" },
        };

        /// <summary>
        /// The grid binds to this list, so records are changed in place and the list object is
        /// never replaced.
        /// </summary>
        public BindingList<FSRecord> FSettingList
        {
            get
            {
                if (_FSettingList == null)
                {
                    _FSettingList = new BindingList<FSRecord>();
                }
                return _FSettingList;
            }
        }

        /// <summary>
        /// Device unit code from 0 to 6. Any other code leaves the unit suffix of the torque
        /// editors empty.
        /// </summary>
        private int TorqueUnit { set; get; }

        public UCSettingFastening()
        {
            string sLang = AppConfiguration.GetAppConfig("Language");
            if (sLang != null)
            {
                // The Korean and English settings, unknown values and a missing setting all use
                // offset 0.
                switch (sLang)
                {
                    case "한국어": LangOffset = 0; break;
                    case "French": LangOffset = 1; break;
                    case "English": LangOffset = 0; break;
                    case "Deutsch": LangOffset = 2; break;
                    default: LangOffset = 0; break;
                }
            }
            else
                LangOffset = 0;

            // LangOffset has to be set before this point because the Load handler builds labels
            // from it.
            InitializeComponent();
        }

        private void UCSettingFastening_Load(object sender, EventArgs e)
        {
            // Rows are built only when the list is empty, which is why the second InitDataGridview
            // clears it first. Example, i=17: PresetNo "02", ParamNo "A018", slot 2.
            if (FSettingList.Count == 0)
            {
                for (int i = 0; i < 15 * 15; i++)
                {
                    // Names start from the type-0 label row and are replaced once the preset's
                    // type value is known.
                    FSettingList.Add(new FSRecord { PresetNo = String.Format("{0:D2}", (i / 15) + 1), ParamNo = String.Format("A{0:D3}", i + 1), Name = ParamName[LangOffset * 2, (i % 15)], Value = 0, Min = 0, Max = 0 });
                }
            }

            // The lookup source for the type editor is rebuilt on every call, pairing values 0 and
            // 1 with this language's texts.
            List<LookupRecord> data = new List<LookupRecord>();
            for (int i = 0; i < 2; i++)
            {
                data.Add(new LookupRecord(i, Type[LangOffset, i], false));
            }
            repType.ValueMember = "Value";
            repType.DisplayMember = "Desc";
            repType.DataSource = data;
            repType.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // Type.Length counts every entry of the 3x2 table, so this is 6.
            repType.DropDownRows = Type.Length;
            repType.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            // Auto-complete search matches against the second lookup column.
            repType.AutoSearchColumnIndex = 1;
        }

        /// <summary>
        /// Type 0 carries the unit code in a one-element array and returns false for any other
        /// length. Odd types 1, 3 and 5 write from list index 0, and even types 2, 4 and 6 write
        /// from index 110. Types 1 and 2 fill Value, 3 and 4 fill Min, 5 and 6 fill Max. Types 5
        /// and 6 rebind the grid, and type 6 also scales and relabels. Types 1 to 5 therefore must
        /// arrive before 6, and 6 should arrive once per full load, because the scaling divides
        /// whatever is currently stored.
        /// </summary>
        public bool InitDataGridview(int type , int[] values)
        {
            if (type == 0)
            {
                if (values.Length != 1) return false;

                TorqueUnit = values[0];
                // Invoke runs the editor changes on the control's UI thread, so this method can be
                // called from another thread.
                this.Invoke((EventHandler)(delegate
                {
                    // Example: TorqueUnit 2 gives "{0} N.m", so 12.5 shows as "12.5 N.m". The snug
                    // editor below gets the same suffix.
                    repTorque.DisplayFormat.FormatString = "{0} " + String.Format("{0}"
                        , TorqueUnit == 0 ? "Kgf.cm" : TorqueUnit == 1 ? "Kgf.m" : TorqueUnit == 2 ? "N.m" : TorqueUnit == 3 ? "cN.m"
                        : TorqueUnit == 4 ? "lbf.in" : TorqueUnit == 5 ? "Ozf.in" : TorqueUnit == 6 ? "lbf.ft" : "");

                    repSnug.DisplayFormat.FormatString = "{0} " + String.Format("{0}"
                        , TorqueUnit == 0 ? "Kgf.cm" : TorqueUnit == 1 ? "Kgf.m" : TorqueUnit == 2 ? "N.m" : TorqueUnit == 3 ? "cN.m"
                        : TorqueUnit == 4 ? "lbf.in" : TorqueUnit == 5 ? "Ozf.in" : TorqueUnit == 6 ? "lbf.ft" : "");
                }));
            }
            else
            {
                double erruptedNumber = 100f;
                switch (type)
                {
                    case 1:
                    case 2:
                        for (int i = 0; i < values.Length; i++)
                        {
                            // Example: type 2 with i=0 writes index 110. That is preset 08, slot
                            // 5, since 110 = 7*15+5.
                            FSettingList[i + ((type - 1) % 2) * 110].Value = values[i];
                        }
                        break;
                    case 3:
                    case 4:
                        for (int i = 0; i < values.Length; i++)
                        {
                            FSettingList[i + ((type - 1) % 2) * 110].Min = values[i];
                        }
                        break;
                    case 5:
                    case 6:
                        for (int i = 0; i < values.Length; i++)
                        {
                            FSettingList[i + ((type - 1) % 2) * 110].Max = values[i];
                        }
                        if (type == 6)
                        {
                            // Slots 1, 2 and 6 of every preset arrive in hundredths. Value, Min
                            // and Max are each divided, so 1250 becomes 12.5.
                            int nPresetType = 0;
                            for (int i = 0; i < 15; i++)
                            {
                                FSettingList[1 + i * 15].Value /= erruptedNumber;
                                FSettingList[1 + i * 15].Min /= erruptedNumber;
                                FSettingList[1 + i * 15].Max /= erruptedNumber;
                                FSettingList[2 + i * 15].Value /= erruptedNumber;
                                FSettingList[2 + i * 15].Min /= erruptedNumber;
                                FSettingList[2 + i * 15].Max /= erruptedNumber;
                                FSettingList[6 + i * 15].Value /= erruptedNumber;
                                FSettingList[6 + i * 15].Min /= erruptedNumber;
                                FSettingList[6 + i * 15].Max /= erruptedNumber;
                                // Slot 0 holds the preset type. Adding LangOffset*2 selects this
                                // language's label pair, and the labels of slots 1, 2, 3 and 11
                                // depend on it. The type is expected to be 0 or 1.
                                nPresetType = Convert.ToInt32(FSettingList[0 + i * 15].Value);
                                nPresetType = nPresetType + LangOffset * 2;
                                FSettingList[1 + i * 15].Name = ParamName[nPresetType, 1];
                                FSettingList[2 + i * 15].Name = ParamName[nPresetType, 2];
                                FSettingList[3 + i * 15].Name = ParamName[nPresetType, 3];
                                FSettingList[11 + i * 15].Name = ParamName[nPresetType, 11];
                            }
                        }
                        // Rebinding and RefreshDataSource on the UI thread make the grid show the
                        // in-place changes made above.
                        this.Invoke(new EventHandler(delegate (object o, EventArgs a)
                        {
                            gridFastening.DataSource = FSettingList;
                            gridFastening.RefreshDataSource();
                        }));
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Full reload from one array. It rebuilds the 225 default rows, copies values by position,
        /// sets bounds to 0, scales and relabels as type 6 does, and applies the unit. It touches
        /// the controls directly, without Invoke, so it must run on the UI thread.
        /// </summary>
        public bool InitDataGridview(int[] values, int unit)
        {
            // Clearing the list first makes the Load handler rebuild every row with default
            // labels.
            FSettingList.Clear();
            UCSettingFastening_Load(this, null);

            double erruptedNumber = 100f;
            for (int i = 0; i < values.Length; i++)
            {
                FSettingList[i].Value = values[i];
                FSettingList[i].Min = 0;
                FSettingList[i].Max = 0;
            }
            int nPresetType = 0;
            for (int i = 0; i < 15; i++)
            {
                // Only Value is divided here, because Min and Max were just set to 0.
                FSettingList[1 + i * 15].Value /= erruptedNumber;
                FSettingList[2 + i * 15].Value /= erruptedNumber;
                FSettingList[6 + i * 15].Value /= erruptedNumber;
                nPresetType = Convert.ToInt32(FSettingList[0 + i * 15].Value);
                nPresetType = nPresetType + LangOffset * 2;
                FSettingList[1 + i * 15].Name = ParamName[nPresetType, 1];
                FSettingList[2 + i * 15].Name = ParamName[nPresetType, 2];
                FSettingList[3 + i * 15].Name = ParamName[nPresetType, 3];
                FSettingList[11 + i * 15].Name = ParamName[nPresetType, 11];
            }

            TorqueUnit = unit;
            repTorque.DisplayFormat.FormatString = "{0} " + String.Format("{0}"
                , TorqueUnit == 0 ? "Kgf.cm" : TorqueUnit == 1 ? "Kgf.m" : TorqueUnit == 2 ? "N.m" : TorqueUnit == 3 ? "cN.m"
                : TorqueUnit == 4 ? "lbf.in" : TorqueUnit == 5 ? "Ozf.in" : TorqueUnit == 6 ? "lbf.ft" : "");

            repSnug.DisplayFormat.FormatString = "{0} " + String.Format("{0}"
                , TorqueUnit == 0 ? "Kgf.cm" : TorqueUnit == 1 ? "Kgf.m" : TorqueUnit == 2 ? "N.m" : TorqueUnit == 3 ? "cN.m"
                : TorqueUnit == 4 ? "lbf.in" : TorqueUnit == 5 ? "Ozf.in" : TorqueUnit == 6 ? "lbf.ft" : "");

            gridFastening.DataSource = FSettingList;
            gridFastening.RefreshDataSource();
            return true;
        }

        /// <summary>
        /// Carries both read and write requests. With no subscriber, edits and refresh clicks send
        /// nothing to the device.
        /// </summary>
        public event EventDataNotification ChangeNotification;
        public delegate void EventDataNotification(object sender, FormEventArgs e);

        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // ParamNo "A013" gives "013", then 13, then index 12. This is the 0-based list index,
            // and index%15 is the slot.
            int index = Convert.ToInt32((gridView2.GetRow(e.RowHandle) as FSRecord).ParamNo.Substring(1, 3)) - 1;
            double dValue = Convert.ToDouble(e.Value);

            // When a type slot is edited, the dependent labels of the same preset are updated at
            // once. Index is a multiple of 15 here, so index+1, +2, +3 and +11 stay within that
            // preset.
            if (((index) % 15) == 0)
            {
                int nPresetType = Convert.ToInt32(dValue);
                nPresetType = nPresetType + LangOffset * 2;
                FSettingList[1 + index].Name = ParamName[nPresetType, 1];
                FSettingList[2 + index].Name = ParamName[nPresetType, 2];
                FSettingList[3 + index].Name = ParamName[nPresetType, 3];
                FSettingList[11 + index].Name = ParamName[nPresetType, 11];
            }

            // Undoes the display scaling: 12.5 becomes 1250. Convert.ToInt32 then rounds to the
            // nearest integer, with halves going to the even one.
            if (((index) % 15) == 1 || ((index) % 15) == 2 || ((index) % 15) == 6)
                dValue *= 100;
            if (ChangeNotification != null)
            {
                // The write address is index+1, the same number shown in ParamNo.
                FormEventArgs args = new FormEventArgs((int)FormEventArgs.MONDATAID.POWER_FN_SET, index + 1, 0, Convert.ToInt32(dValue));
                ChangeNotification(this, args);
                // Editing slot 0 or slot 1 starts a full reread of all parameters through the
                // refresh requests.
                if (((index) % 15) < 2)
                    btRefreash_Click(this, null);
            }
        }

        /// <summary>
        /// Picks the Value cell editor by slot, but only for the focused row. The spin editors are
        /// shared by all rows, so their MinValue and MaxValue are reset from the focused record
        /// each time; other rows keep the column's default editor.
        /// </summary>
        private void gridView2_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (!e.Column.FieldName.Equals("Value")) return;

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;

            if (e.RowHandle != gridView2.FocusedRowHandle) return;

            FSRecord data = view.GetRow(gridView2.FocusedRowHandle) as FSRecord;
            if (data == null) return;

            gridView2.BeginUpdate();

            // Substring(1) reads all the digits after the prefix, giving the same index as
            // gridView2_CellValueChanged.
            switch ((Convert.ToInt32(data.ParamNo.Substring(1)) - 1) % 15)
            {
                // The type slot uses the lookup editor and sets no bounds.
                case 0:
                    e.RepositoryItem = repType;
                    break;
                case 1:
                    repTorque.MinValue = Convert.ToDecimal(data.Min);
                    repTorque.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repTorque;
                    break;
                case 2:
                    repTorqueLimit.MinValue = Convert.ToDecimal(data.Min);
                    repTorqueLimit.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repTorqueLimit;
                    break;
                case 3:
                    repAngle.MinValue = Convert.ToDecimal(data.Min);
                    repAngle.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repAngle;
                    break;
                case 4:
                    repMinAngle.MinValue = Convert.ToDecimal(data.Min);
                    repMinAngle.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repMinAngle;
                    break;
                case 5:
                    repMaxAngle.MinValue = Convert.ToDecimal(data.Min);
                    repMaxAngle.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repMaxAngle;
                    break;
                case 6:
                    repSnug.MinValue = Convert.ToDecimal(data.Min);
                    repSnug.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repSnug;
                    break;
                case 7:
                    repSpeed.MinValue = Convert.ToDecimal(data.Min);
                    repSpeed.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repSpeed;
                    break;
                case 8:
                    repFreeAngle.MinValue = Convert.ToDecimal(data.Min);
                    repFreeAngle.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repFreeAngle;
                    break;
                case 9:
                    repFreeSpeed.MinValue = Convert.ToDecimal(data.Min);
                    repFreeSpeed.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repFreeSpeed;
                    break;
                case 10:
                    repSoftStart.MinValue = Convert.ToDecimal(data.Min);
                    repSoftStart.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repSoftStart;
                    break;
                case 11:
                    repSeatingPoint.MinValue = Convert.ToDecimal(data.Min);
                    repSeatingPoint.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repSeatingPoint;
                    break;
                case 12:
                    repTrqRisingTime.MinValue = Convert.ToDecimal(data.Min);
                    repTrqRisingTime.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repTrqRisingTime;
                    break;
                case 13:
                    repTrqHoldingTime.MinValue = Convert.ToDecimal(data.Min);
                    repTrqHoldingTime.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repTrqHoldingTime;
                    break;
                case 14:
                    repTorqueComp.MinValue = Convert.ToDecimal(data.Min);
                    repTorqueComp.MaxValue = Convert.ToDecimal(data.Max);
                    e.RepositoryItem = repTorqueComp;
                    break;
            }

            gridView2.EndUpdate();
        }

        /// <summary>
        /// Requests a full reread: address 301 with length 1, then three blocks at 1, 1001 and
        /// 2001. Each block is split into 110 and 115 entries, matching the 0 and 110 offsets in
        /// InitDataGridview and covering all 225 records.
        /// </summary>
        private void btRefreash_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                FormEventArgs args;
                args = new FormEventArgs((int)FormEventArgs.MONDATAID.POWER_FN_GET, 301, 1, 1);  // data-id, 시작-번지, 길이, 설정값
                ChangeNotification(this, args);

                args = new FormEventArgs((int)FormEventArgs.MONDATAID.POWER_FN_GET, 1, 110, 1);
                ChangeNotification(this, args);

                args = new FormEventArgs((int)FormEventArgs.MONDATAID.POWER_FN_GET, 111, 115, 1);
                ChangeNotification(this, args);

                args = new FormEventArgs((int)FormEventArgs.MONDATAID.POWER_FN_GET, 1001, 110, 1);
                ChangeNotification(this, args);

                args = new FormEventArgs((int)FormEventArgs.MONDATAID.POWER_FN_GET, 1111, 115, 1);
                ChangeNotification(this, args);

                args = new FormEventArgs((int)FormEventArgs.MONDATAID.POWER_FN_GET, 2001, 110, 1);
                ChangeNotification(this, args);

                args = new FormEventArgs((int)FormEventArgs.MONDATAID.POWER_FN_GET, 2111, 115, 1);
                ChangeNotification(this, args);
            }
        }

        /// <summary>
        /// Draws a black frame around the Value column, from its header down to the last drawn row.
        /// </summary>
        private void gridFastening_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            var control = sender as DevExpress.XtraGrid.GridControl;
            if (control == null) return;

            var gridView = control.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null) return;


            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo = gridView.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            if (viewInfo == null) return;

            // These bounds cover only the header cell. The height is extended by the rows area
            // minus its empty part. Example: header 20, rows area 400 and empty area 150 give a
            // frame 270 tall.
            Rectangle rect = viewInfo.ColumnsInfo[gridView2.Columns["Value"]].Bounds;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(rect.X, rect.Y, rect.Width, rect.Height + viewInfo.ViewRects.Rows.Height - viewInfo.ViewRects.EmptyRows.Height));
        }
    }
}
