/*
 * Shows eleven network settings in a vertical grid and reports edits to them through
 * ChangeNotification. InitDataGridview fills the grid on the UI thread from an array ordered the
 * same way as the indexes sent out. An edit to a top-level row raises a Network event whose index
 * starts at 200: the IP and gateway rows each send four events, one per dotted part, and the other
 * rows send one. The refresh button raises a Refresh event.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Events;
using ParaMon.Interface;
using System;

namespace ParaMon.Modules.AD
{
    public partial class UCSettingNetwork : XtraUserControl
    {
        public delegate void EventDataNotification(object sender, FormEventArgs e);
        public event EventDataNotification ChangeNotification;

        public UCSettingNetwork()
        {
            InitializeComponent();
        }

        public bool InitDataGridview(int[] values)
        {
            // Values are ordered: serial mode, LAN port, four IP parts, four gateway parts,
            // Ethernet port. Any other length returns false and leaves the grid unchanged.
            if (values.Length != 11)
                return false;

            // Invoke runs the updates on the control's thread and blocks until they finish, so
            // callers on other threads can use this method.
            Invoke(new EventHandler((s, e) =>
            {
                vGridControl1.SetCellValue(rowSerialMode, 0, Convert.ToInt32(values[0]));
                vGridControl1.SetCellValue(rowLanPort, 0, Convert.ToInt32(values[1]));
                // The parent row holds the dotted text, and its read-only child rows hold each
                // part as a number.
                vGridControl1.SetCellValue(rowIpAddress, 0, $"{values[2]}.{values[3]}.{values[4]}.{values[5]}");
                {
                    vGridControl1.SetCellValue(rowIp1, 0, Convert.ToInt32(values[2]));
                    vGridControl1.SetCellValue(rowIp2, 0, Convert.ToInt32(values[3]));
                    vGridControl1.SetCellValue(rowIp3, 0, Convert.ToInt32(values[4]));
                    vGridControl1.SetCellValue(rowIp4, 0, Convert.ToInt32(values[5]));
                }
                vGridControl1.SetCellValue(rowGateWay, 0, $"{values[6]}.{values[7]}.{values[8]}.{values[9]}");
                {
                    vGridControl1.SetCellValue(rowGW1, 0, Convert.ToInt32(values[6]));
                    vGridControl1.SetCellValue(rowGW2, 0, Convert.ToInt32(values[7]));
                    vGridControl1.SetCellValue(rowGW3, 0, Convert.ToInt32(values[8]));
                    vGridControl1.SetCellValue(rowGW4, 0, Convert.ToInt32(values[9]));
                }
                vGridControl1.SetCellValue(rowEthernetPort, 0, Convert.ToInt32(values[10]));
            }));

            return true;
        }

        private void vGridControl1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only changes made through an open editor on top-level rows are forwarded, so child
            // part rows never send events.
            if(vGridControl1.ActiveEditor != null && e.Row.ParentRow == null)
            {
                int value = 0;
                int plus = 0;

                if(e.Row.Index == 2 || e.Row.Index == 3)
                {
                    // IP parts map to 202–205 and gateway parts to 206–209, matching positions 2–9
                    // of the InitDataGridview array.
                    plus = e.Row.Index == 3 ? 4 : 0;
                    for (int i = 0; i < 4; i++)
                    {
                        value = Convert.ToInt32(e.Value.ToString().Split('.')[i]);
                        if (ChangeNotification != null)
                        {
                            FormEventArgs values = new FormEventArgs((int)TDCommand.Network, 202+i+plus , 0, value);
                            ChangeNotification(this, values);
                        }
                    }
                    

                    // The child rows are rewritten so they match the newly typed dotted text.
                    Invoke(new EventHandler((s, x) =>
                    {
                        string[] vs = e.Value.ToString().Split('.');
                        vGridControl1.SetCellValue((e.Row.Index == 2 ? rowIp1 : rowGW1), 0, Convert.ToInt32(vs[0]));
                        vGridControl1.SetCellValue((e.Row.Index == 2 ? rowIp2 : rowGW2), 0, Convert.ToInt32(vs[1]));
                        vGridControl1.SetCellValue((e.Row.Index == 2 ? rowIp3 : rowGW3), 0, Convert.ToInt32(vs[2]));
                        vGridControl1.SetCellValue((e.Row.Index == 2 ? rowIp4 : rowGW4), 0, Convert.ToInt32(vs[3]));
                    }));
                    return;
                }
                // Serial mode (row 0) gives 200 and LAN port (row 1) gives 201. Ethernet port (row
                // 4) gives 200 + 4 + 6 = 210, which is position 10.
                plus = e.Row.Index == 4 ? 6 : 0;
                value = Convert.ToInt32(e.Value);
                if (ChangeNotification != null)
                {
                    FormEventArgs values = new FormEventArgs((int)TDCommand.Network, 200 + e.Row.Index + plus, 0, value);
                    ChangeNotification(this, values);
                }
            }
        }

        private void btRefreash_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                // 200 is the first network index, and 11 is the array length that InitDataGridview
                // expects.
                FormEventArgs values = new FormEventArgs((int)TDCommand.Refresh, 200, 11, 0x01);
                ChangeNotification(this, values);
            }
        }
    }
}
