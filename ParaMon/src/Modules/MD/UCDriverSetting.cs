/*
 * Shows servo drive parameters in a vertical grid and turns user edits into command events for a
 * host. InitDataGridview writes an 11-value array into the grid rows on the control's thread. The
 * cell-change handler converts an edited value back into one or more FormEventArgs and raises them
 * through ChangeNotification. The refresh button raises a read request the same way. Nothing is
 * sent unless a host has subscribed to ChangeNotification. The model code feeds two parallel
 * lookups, one for the name and one for the gear ratio, and both must cover the same codes.
 */
using ParaMon.Interface;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace ParaMon.Modules.MD
{
    /// <summary>
    /// 伺服驱动器设置界面
    /// </summary>
    public partial class UCDriverSetting : DevExpress.XtraEditors.XtraUserControl
    {
        public UCDriverSetting() => InitializeComponent();
        public delegate void EventDataNotification(object sender, FormEventArgs e);
        /// <summary>
        /// Carries every outgoing write and read request; each sender checks it for null first and
        /// silently does nothing without a subscriber.
        /// </summary>
        public event EventDataNotification ChangeNotification;


        /// <summary>
        /// 更新到表格控件中
        /// </summary>
        /// <param name="values">待更新的参数集合</param>
        public bool InitDataGridview(int[] values)
        {
            // Any array whose length is not exactly 11 is rejected before the grid is touched.
            if (values.Length != 11) return false;
            // Invoke runs the updates on the control's thread and waits for them, so this method
            // can be called from a background thread.
            Invoke((EventHandler)delegate
            {
                // The version arrives in tenths: 23 shows as 2.3, and the change handler
                // multiplies by 10 to send it back.
                vGridControl2.SetCellValue(rowDrvVersion, 0, values[0] / 10d);  //版本号
                // Shows the code and name together, e.g. 4 becomes "4: MD2611"; the change handler
                // parses the text before ':' back into the code.
                vGridControl2.SetCellValue(rowDrvModel, 0, $"{values[4]}: {GetModelName(values[4])}"); //驱动类型
                vGridControl2.SetCellValue(rowDrvGearRatio, 0, GetModelGearRatio(values[4])); //驱动器减速比
                // Four values form the serial text: 12, 3, 45, 6 give "12.03.4506"; the last two
                // are joined without a separator.
                vGridControl2.SetCellValue(rowDrvSerialNo, 0, $"{values[5]:D2}.{values[6]:D2}.{values[7]:D2}{values[8]:D2}");  //机身号
                vGridControl2.SetCellValue(rowDrvGearEff, 0, values[3]);  //齿轮比
                vGridControl2.SetCellValue(rowDrvUserGearEff, 0, values[9]);  //增益
            });
            return true;
        }

        /// <summary>
        /// Maps a model code to its display name; 0 and any code outside 1 to 18 give "Unknown".
        /// </summary>
        private string GetModelName(int model = 0)
        {
            switch (model)
            {
                case 1:
                    return "MD2601";
                case 2:
                    return "MD2602";
                case 3:
                    return "MD2604";
                case 4:
                    return "MD2611";
                case 5:
                    return "MD2616";
                case 6:
                    return "MD3201";
                case 7:
                    return "MD3202";
                case 8:
                    return "MD3204";
                case 9:
                    return "MD3211";
                case 10:
                    return "MD3216";
                case 11:
                    return "MD3236";
                case 12:
                    return "MD3264";
                case 13:
                    return "MD2201";
                case 14:
                    return "MD3208";
                case 15:
                    return "MD3210";
                case 16:
                    return "MD2204";
                case 17:
                    return "MD2202";
                case 18:
                    return "MD3228";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Gear ratio per model code, kept in step with GetModelName; unlisted codes give 0.0.
        /// </summary>
        private double GetModelGearRatio(int model = 0)
        {
            switch (model)
            {
                case 1: case 13: case 16:return 1;
                case 2: return 1.96;
                case 3: return 4;
                case 4: return 10.56;
                case 5: return 16;
                case 6: return 1;
                case 7: return 1.96;
                case 8: return 4;
                case 9: return 10.56;
                case 10: return 16;
                case 11: return 40;
                case 12: return 64;
                case 14: return 7.84;
                case 15: return 9.9;
                case 17: return 2.125;
                case 18: return 28.09;
                default:
                    return 0.0;
            }
        }
        private void vGridControl2_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // Acts only while an in-place editor is open.
            if (vGridControl2.ActiveEditor != null)
            {
                // Empty or null values send nothing, which is why clearing rowDriverInit below
                // does not send a second init command.
                if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString())) return;
                if (ChangeNotification == null) return;
                FormEventArgs args;
                // Branches on the parent row's name; e.Row.Index is then the row's position inside
                // that category, so reordering rows in the designer changes which command is sent.
                if (e.Row.ParentRow.Name.Equals("catDrvInfo"))
                {
                    switch (e.Row.Index)
                    {
                        case 0://版本号
                            // 2.3 becomes 23, the reverse of the scaling in InitDataGridview.
                            args = new FormEventArgs((int)FormEventArgs.AxisCommand.MdDriverSet, (int)FormEventArgs.MdDriverSet.SetVersion, 0, Convert.ToInt32(Convert.ToDouble(e.Value) * 10));
                            ChangeNotification(this, args); //发送版本号
                            break;
                        case 1://驱动器型号
                            int model = Convert.ToInt32(e.Value.ToString().Split(':')[0]);
                            args = new FormEventArgs((int)FormEventArgs.AxisCommand.MdDriverSet, (int)FormEventArgs.MdDriverSet.SetModel, 0, model);
                            ChangeNotification(this, args); //发送切换产品型号参数
                            // The ratio is sent as two parts, whole and hundredths: 10.56 becomes
                            // 1056, sent as 10 and then 56. Convert.ToInt32 rounds halves to even,
                            // so 2.125 becomes 212, sent as 2 and 12.
                            args = new FormEventArgs((int)FormEventArgs.AxisCommand.MdDriverSet, (int)FormEventArgs.MdDriverSet.SetRatioInt, 0, Convert.ToInt32(GetModelGearRatio(model) * 100) / 100);
                            ChangeNotification(this, args);
                            args = new FormEventArgs((int)FormEventArgs.AxisCommand.MdDriverSet, (int)FormEventArgs.MdDriverSet.SetRatioInts, 0, Convert.ToInt32(GetModelGearRatio(model) * 100) % 100);
                            ChangeNotification(this, args);
                            // Keeps the displayed ratio in step with the newly chosen model.
                            vGridControl2.SetCellValue(rowDrvGearRatio, 0, GetModelGearRatio(model));
                            break;
                        case 2:  //机身号
                            // Reverses the serial format: "12.03.4506" gives 12, 3 and 4506, and
                            // the third part is sent as 45 and 6.
                            int[] serialno =(e.Value).ToString().Split('.').Select(int.Parse).ToArray();
                            args = new FormEventArgs((int)FormEventArgs.AxisCommand.MdDriverSet, (int)FormEventArgs.MdDriverSet.SerialNo31, 0, serialno[0]);
                            ChangeNotification(this, args); ;
                            args = new FormEventArgs((int)FormEventArgs.AxisCommand.MdDriverSet, (int)FormEventArgs.MdDriverSet.SerialNo32, 0, serialno[1]);
                            ChangeNotification(this, args);
                            args = new FormEventArgs((int)FormEventArgs.AxisCommand.MdDriverSet, (int)FormEventArgs.MdDriverSet.SerialNo11, 0, serialno[2] / 100);
                            ChangeNotification(this, args);
                            args = new FormEventArgs((int)FormEventArgs.AxisCommand.MdDriverSet, (int)FormEventArgs.MdDriverSet.SerialNo12, 0, serialno[2] % 100);
                            ChangeNotification(this, args); //发送机身号
                            break;
                        default:
                            break;
                    }
                }
                else if (e.Row.ParentRow.Name.Equals("catDrvGearEff"))
                {
                    // The first gear row sends command 903, every other row in this category sends
                    // 909.
                    var cmd = e.Row.Index == 0 ? 903 : 909;
                    args = new FormEventArgs((int)FormEventArgs.AxisCommand.MdDriverSet, cmd, 0, Convert.ToInt32(e.Value));
                    ChangeNotification(this, args);
                }
                else if (e.Row.ParentRow.Name.Equals("catDrvInit"))
                {
                    args = new FormEventArgs((int)FormEventArgs.AxisCommand.MdDriverSet, (int)FormEventArgs.MdDriverSet.InitDriver, 0, Convert.ToInt32(e.Value));
                    ChangeNotification(this, args);
                    //重置后需要重新加在一下参数
                    vGridControl2.SetCellValue(rowDriverInit, 0, "");
                    // Re-reads all parameters after the init; the refresh handler ignores its
                    // event argument, so null is passed.
                    btRefreash_Click(this, null);
                }
            }
        }

        private void btRefreash_Click(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                // Requests a read of the drive block; the count 11 equals the array length
                // InitDataGridview accepts.
                FormEventArgs args = new FormEventArgs((int)FormEventArgs.AxisCommand.MdDriverRead, (int)FormEventArgs.MdDriverRead.Driver, 11, 1);
                ChangeNotification(this, args);  //接收刷新按钮
            }
        }
    }


}
