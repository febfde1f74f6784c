/*
 * Shows sixteen settings in a vertical grid, eight input rows then eight output rows, each chosen
 * from a combo list. InitDataGridview fills the grid from combo indexes; the refresh button raises
 * a QUERY event and each user edit raises a SET event through ChangeNotification.
 */
using ParaMon.Interface;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ParaMon.Modules.MD
{
    public partial class UCSettingInOut : XtraUserControl
    {

        public event EventDataNotification ChangeNotification;
        public UCSettingInOut()
        {
            InitializeComponent();
        }

        public bool InitDataGridview(int[] values)
        {
            // Needs exactly 16 indexes, the first 8 for inputs and the last 8 for outputs; any
            // other length returns false and leaves the grid untouched.
            if (values.Length != 16) return false;

            // Invoke runs the fill on the UI thread and waits for it to finish.
            this.Invoke(new EventHandler((object e, EventArgs s) =>
            {
                for (var x = 0; x < 8; x++)
                {
                    vGridControl1.SetCellValue(vGridControl1.Rows[0].ChildRows[x], 0, gridComboInput.Items[values[x]]);
                    vGridControl1.SetCellValue(vGridControl1.Rows[1].ChildRows[x], 0, gridComboOutput.Items[values[x + 8]]);
                }
            }));
            return true;
        }

        private void btRefreash_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                FormEventArgs ags = new FormEventArgs(EventEnum.QUERY, 226, 16, 1);
                this.ChangeNotification(this, ags);
            }
        }

        private void vGridControl1_CellValueChanging(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            if (vGridControl1.ActiveEditor == null) return;
            if (ChangeNotification != null)
            {
                // Input row 2 gives 226+2+0=228; output row 2 gives 226+2+8=236.
                int d = 226 + e.Row.Index + e.Row.ParentRow.Index * 8;
                // Sends the chosen item's index in the combo list, not its text.
                var value = (vGridControl1.ActiveEditor as ComboBoxEdit).Properties.Items.IndexOf(e.Value);
                FormEventArgs ags = new FormEventArgs(EventEnum.SET, d, 0, value);
                this.ChangeNotification(this, ags);
            }
        }

        public delegate void EventDataNotification(object sender, FormEventArgs e);
    }
}
