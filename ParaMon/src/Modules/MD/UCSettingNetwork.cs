/*
 * Shows network settings (IP address, gateway, port) in a vertical grid and turns user edits into
 * FormEventArgs raised through ChangeNotification. InitDataGridview fills each dotted row, its
 * four read-only octet child rows and the port row from a nine-value array. An edit to a dotted
 * row is split into four notifications, at 310-313 for the IP or 314-317 for the gateway, and a
 * port edit goes to 318. The refresh button raises a single notification naming 310 and 9.
 */
using System;
using System.IO.Ports;
namespace ParaMon.Modules.MD
{
    #region Define UCSettingNetwork class
    public partial class UCSettingNetwork : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void EventDataNotification(object sender, Interface.FormEventArgs e);
        public event EventDataNotification ChangeNotification;
        public UCSettingNetwork()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects exactly nine values: four IP octets, four gateway octets, then the port. Any
        /// other length returns false and leaves the grid untouched.
        /// </summary>
        public bool InitDataGridview(int[] values)
        {
            //IP + GW + port
            if (values.Length != (4 + 4 + 1)) return false;
            // Invoke runs the update on the UI thread, so this method can be called from other
            // threads, and it waits until the update is done.
            this.Invoke(new EventHandler(delegate (object s, EventArgs x)
            {
                this.vGridControl1.SetCellValue(this.rowIpAddress, 0, string.Format("{0}.{1}.{2}.{3}", values[0], values[1], values[2], values[3]));
                this.vGridControl1.SetCellValue(this.rowIp1, 0, Convert.ToInt32(values[0]));
                this.vGridControl1.SetCellValue(this.rowIp2, 0, Convert.ToInt32(values[1]));
                this.vGridControl1.SetCellValue(this.rowIp3, 0, Convert.ToInt32(values[2]));
                this.vGridControl1.SetCellValue(this.rowIp4, 0, Convert.ToInt32(values[3]));
                this.vGridControl1.SetCellValue(this.rowGateWay, 0, string.Format("{0}.{1}.{2}.{3}", values[4], values[5], values[6], values[7]));
                this.vGridControl1.SetCellValue(this.rowGW1, 0, Convert.ToInt32(values[4]));
                this.vGridControl1.SetCellValue(this.rowGW2, 0, Convert.ToInt32(values[5]));
                this.vGridControl1.SetCellValue(this.rowGW3, 0, Convert.ToInt32(values[6]));
                this.vGridControl1.SetCellValue(this.rowGW4, 0, Convert.ToInt32(values[7]));
                this.vGridControl1.SetCellValue(this.rowEthernetPort, 0, Convert.ToInt32(values[8]));
            }));
            return true;
        }

        /// <summary>
        /// Only edits made through an open editor are handled.
        /// </summary>
        private void vGridControl1_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            //NUD-IP @310 -> @313
            //NUD-GW @314 -> @317
            //NUD-TCP_IP_PORT @318
            if (this.vGridControl1.ActiveEditor != null)
            {
                int temp = 0;
                int index = 0;
                // Octet child rows have a parent row, so they are skipped. Top-level indices
                // follow the Rows.AddRange order: 2 is the IP, 3 the gateway, 4 the port.
                if (e.Row.ParentRow == null)
                {
                    //change IP
                    if ((e.Row.Index == 2) || (e.Row.Index == 3))
                    {
                        // For example, gateway octet i=1 gives address 310+1+4=315.
                        index = e.Row.Index == 3 ? 4 : 0;
                        for (int i = 0; i < 4; i++)
                        {
                            temp = Convert.ToInt32(e.Value.ToString().Split('.')[i]);
                            if (ChangeNotification != null)
                            {
                                Interface.FormEventArgs s = new Interface.FormEventArgs(6, 310 + i + index, 0, temp);
                                ChangeNotification.Invoke(this, s);
                            }
                        }
                        // Copies the new octets into the read-only child rows so they stay in step
                        // with the edited dotted row.
                        this.Invoke(new EventHandler(delegate (object s, EventArgs x)
                        {
                            string[] str = e.Value.ToString().Split('.');
                            this.vGridControl1.SetCellValue(e.Row.Index == 2 ? rowIp1 : rowGW1, 0, Convert.ToInt32(str[0]));
                            this.vGridControl1.SetCellValue(e.Row.Index == 2 ? rowIp2 : rowGW2, 0, Convert.ToInt32(str[1]));
                            this.vGridControl1.SetCellValue(e.Row.Index == 2 ? rowIp3 : rowGW3, 0, Convert.ToInt32(str[2]));
                            this.vGridControl1.SetCellValue(e.Row.Index == 2 ? rowIp4 : rowGW4, 0, Convert.ToInt32(str[3]));
                        }));
                        return;
                    }
                    if (e.Row.Index == 4)
                    {
                        temp = Convert.ToInt32(e.Value);
                        if (ChangeNotification != null)
                        {
                            Interface.FormEventArgs s = new Interface.FormEventArgs(6, 318, 0, temp);
                            ChangeNotification.Invoke(this, s);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises one notification built from the arguments 3, 310, 9 and 1. No grid values are
        /// changed here.
        /// </summary>
        private void btRefreash_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                Interface.FormEventArgs s = new Interface.FormEventArgs(3, 310, 9, 1);
                ChangeNotification.Invoke(this, s);
            }
        }
    }
    #endregion
}
