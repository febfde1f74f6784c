/*
 * Shows input and output selections in a vertical grid and passes reads and edits to a listener
 * through ChangeNotification. Refresh asks the listener for the current values, InitDataGridview
 * writes the replies into the grid, and each cell edit raises a change event with a computed
 * address. Input rows 0–7 map to addresses 226–233, input rows 8–15 to 310–317, and output rows
 * 0–7 to 234–241.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using System;
using System.Windows.Forms;
using ParaMon.Interface;

namespace ParaMon.Modules.AD
{
    public partial class UCSettingInOut : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void EventDataNotification(object sender, FormEventArgs e);
        public event EventDataNotification ChangeNotification;

        public UCSettingInOut()
        {
            InitializeComponent();
        }

        public bool InitDataGridview(int[] values)
        {
            // Invoke runs the update on the control's UI thread. A 16-value array fills input rows
            // 0–7 from values[0..7] and output rows from values[8..15]. An 8-value array fills
            // input rows 8–15. Arrays of any other length change nothing, and the method still
            // returns true.
            this.Invoke(new EventHandler((e, s) =>
            {
                if (values.Length == 16)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // An index outside the combo's item list leaves that cell unchanged.
                        if (values[i] >= 0 && values[i] < gridComboInput.Items.Count)
                            vGridControl1.SetCellValue(vGridControl1.Rows[0].ChildRows[i], 0, gridComboInput.Items[values[i]]);
                        if (values[i + 8] >= 0 && values[i + 8] < gridComboOutput.Items.Count)
                            vGridControl1.SetCellValue(vGridControl1.Rows[1].ChildRows[i], 0, gridComboOutput.Items[values[i + 8]]);
                    }
                   
                }
                else if (values.Length == 8)
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (values[i] >= 0 && values[i] < gridComboInput.Items.Count)
                        {
                            vGridControl1.SetCellValue(vGridControl1.Rows[0].ChildRows[i + 8], 0, gridComboInput.Items[values[i]]);
                        }
                    }

                }
            }));

            return true;
        }

        private void btRefreash_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                // Requests 8 values from 310, which suit the 8-value branch, then 16 from 226,
                // covering addresses 226–241 for the 16-value branch.
                FormEventArgs fe = new FormEventArgs((int)EventType.ESettingRead,310,8,1);
                ChangeNotification(this, fe);

                fe = new FormEventArgs((int)EventType.ESettingRead, 226, 16, 1);
                ChangeNotification(this, fe);
            }
        }

        private void vGridControl1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (vGridControl1.ActiveEditor != null && ChangeNotification != null)
            {
                int subItem = e.Row.Index;
                // type is the position of the chosen item in the combo list.
                int type = (vGridControl1.ActiveEditor as ComboBoxEdit).Properties.Items.IndexOf(e.Value);

                if (e.Row.ParentRow.Index == 0)
                {
                    // Example: input row 10 gives 310 + 10 - 8 = 312.
                    if (subItem < 8)
                        subItem = 226 + subItem;
                    else
                        subItem = 310 + subItem - 8;
                }
                else
                {
                   subItem += 234;
                }

                FormEventArgs fe = new FormEventArgs((int)EventType.ESettingChange, subItem, 0, type);
                ChangeNotification(this, fe);
            }
        }
    }
}
