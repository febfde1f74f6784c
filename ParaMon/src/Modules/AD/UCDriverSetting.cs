/*
 * Shows a driver's parameters in a vertical grid and turns user edits into ChangeNotification
 * events tagged with numeric addresses. InitDataGridview takes a 14-value array and fills the grid
 * on the UI thread. Each edit is raised at address 900 plus that value's index in the array, so
 * version (index 0) goes to 900, model (4) to 904 and user gear efficiency (9) to 909. The refresh
 * button raises 900 with 14, and a driver init edit raises 950 and then a refresh.
 */
using DevExpress.XtraEditors;
using ParaMon.Interface;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ParaMon.Modules.AD
{
    public partial class UCDriverSetting : XtraUserControl
    {
        #region - Global variables -
        public delegate void EventDataNotification(object sender, FormEventArgs e);
        /// <summary>
        /// With no subscriber, both edits and refresh send nothing.
        /// </summary>
        public event EventDataNotification ChangeNotification;
        #endregion

        #region - Constructors -
        public UCDriverSetting()
        {
            InitializeComponent();
        }
        #endregion

        #region - Class methods -
        public bool InitDataGridview(int[] values)
        {
            // Any other length returns false and leaves the grid as it was.
            if (values.Length != 14)      // WORD
                return false;

            // Invoke runs the lambda on the control's thread and waits, so the grid is filled
            // before true is returned.
            this.Invoke(new EventHandler((s, e) => {
                // The device holds version times ten, so 12 shows as 1.2.
                vGridControl2.SetCellValue(rowDrvVersion, 0, values[0] / 10.0);
                vGridControl2.SetCellValue(rowDrvModel, 0, $"{values[4]}: {GetModelName(values[4])}");
                vGridControl2.SetCellValue(rowDrvGearRatio, 0, GetModelGearRatio(values[4]));
                // Four two-digit parts, e.g. 16, 1, 20, 24 give "16.01.2024", the form the
                // serial-number mask accepts and the edit handler splits apart.
                vGridControl2.SetCellValue(rowDrvSerialNo, 0, $"{values[5]:D2}.{values[6]:D2}.{values[7]:D2}{values[8]:D2}");

                vGridControl2.SetCellValue(rowDrvGearEff, 0, values[3]);
                vGridControl2.SetCellValue(rowDrvUserGearEff, 0, values[9]);
            }));

            return true;
        }

        private void vGridControl2_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // Only changes made while an editor is open are sent, and an empty value sends
            // nothing.
            if (vGridControl2.ActiveEditor != null)
            {
                if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
                    return;
                if (ChangeNotification == null)
                    return;

                if (e.Row.ParentRow.Name.Equals("catDrvInfo"))
                {
                    // Index is the position under the category: version 0, model 1, serial 2. Gear
                    // ratio hangs under the model row, so its parent name matches no branch here.
                    switch (e.Row.Index)
                    {
                        case 0:     // version
                            // 1.2 * 10 is 12.000000000000002 in floating point. Convert.ToInt32
                            // rounds it to 12 rather than truncating.
                            ChangeNotification(this, new FormEventArgs(6, 900, 0, Convert.ToInt32(Convert.ToDouble(e.Value) * 10)));
                            break;
                        case 1:     // model
                            // "3: AD100R01" splits at the colon to 3, which is the code written.
                            ChangeNotification(this, new FormEventArgs(6, 904, 0, Convert.ToInt32(e.Value.ToString().Split(':')[0])));
                            break;
                        case 2:     // serial no.
                            // "16.01.2024" gives [16, 1, 2024]. The year is sent as 20 and 24 to
                            // match the two words read at 907 and 908.
                            int[] ary = e.Value.ToString().Split('.').Select(int.Parse).ToArray();
                            ChangeNotification(this, new FormEventArgs(6, 905, 0, ary[0]));
                            ChangeNotification(this, new FormEventArgs(6, 906, 0, ary[1]));
                            ChangeNotification(this, new FormEventArgs(6, 907, 0, ary[2] / 100));
                            ChangeNotification(this, new FormEventArgs(6, 908, 0, ary[2] % 100));
                            break;
                    }
                }
                else if (e.Row.ParentRow.Name.Equals("catDrvGearEff"))
                {
                    // Under this category, row 0 is the gear efficiency and row 1 the user gear
                    // efficiency.
                    int cadr = e.Row.Index == 0 ? 903 : 909;
                    ChangeNotification(this, new FormEventArgs(6, cadr, 0, Convert.ToInt32(e.Value)));
                }
                else if (e.Row.ParentRow.Name.Equals("catDrvInit"))
                {
                    ChangeNotification(this, new FormEventArgs(6, 950, 0, Convert.ToInt32(e.Value)));
                    // Clears the cell. An empty value sends nothing through the check above.
                    vGridControl2.SetCellValue(rowDrvInit, 0, "");
                    // After a reset, the whole block is requested again so the grid shows the new
                    // values.
                    btRefreash_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Names match the combo items, so "4: AD150R01" is the same text as the list entry. Code 0
        /// or an unknown code yields "", which shows as "0: ".
        /// </summary>
        private string GetModelName(int model = 0)
        {
            switch (model)
            {
                case 1:
                    return "AD030R01";
                case 2:
                    return "AD050R01";
                case 3:
                    return "AD100R01";
                case 4:
                    return "AD150R01";
                case 5:
                    return "AD150R02";
                case 6:
                    return "AD150R04";
                case 7:
                    return "AD150R11";
                case 8:
                    return "AD150R16";
                case 9:
                    return "AD150R36";
                case 10:
                    return "AD150R64";
                case 11:
                    return "AD400R03";
                case 12:
                    return "AD400R04";
                case 13:
                    return "AD400R05";
                case 14:
                    return "AD400R10";
                case 15:
                    return "AD400R20";
                case 16:
                    return "AD01KR05";
                case 17:
                    return "AD01KR10";
                case 18:
                    return "AD01KR20";
                case 19:
                    return "AD150R03";
                case 20:
                    return "AD050R02";
                case 21:
                    return "AD01KR25";
                case 22:
                    return "AD150R27";
                case 23:
                    return "AD400R07";
            }
            return string.Empty;
        }

        /// <summary>
        /// Codes without a case, such as 0, return 0.
        /// </summary>
        private double GetModelGearRatio(int model = 0)
        {
            switch (model)
            {
                case 1:     // AD030R01
                case 2:     // AD050R01
                case 3:     // AD100R01
                case 4:     // AD150R01
                    return 1.0;
                case 5:     // AD150R02
                    return 1.96;
                case 6:     // AD150R04
                case 11:    // AD400R03
                    return 4.0;
                case 7:     // AD150R11
                case 12:    // AD400R04
                    return 10.56;
                case 8:     // AD150R16
                case 13:    // AD400R05
                    return 16.0;
                case 9:     // AD150R36
                    return 40.0;
                case 10:    // AD150R64
                    return 64.0;
                case 14:    // AD400R10
                    return 5.0;
                case 15:    // AD400R20
                    return 10.0;
                case 16:    // AD01KR05
                    return 20.0;
                case 19:    // AD150R03
                    return 3.29;
                case 20:    // AD050R02
                    return 2.0;
                case 21:    // AD01KR25
                    return 25.0;
                case 22:    // AD150R27
                    return 27.04;
                case 23:    // AD400R07
                    return 7.0;
            }
            return 0;
        }

        private void btRefreash_Click(object sender, EventArgs e)
        {
            if(ChangeNotification != null)
            {
                // Requests the same 14 words from 900 that InitDataGridview expects. The handler
                // also calls this with null args, which it never reads.
                FormEventArgs args = new FormEventArgs(3, 900, 14, 1);
                ChangeNotification(this, args);
            }
        }
        #endregion
    }
}
