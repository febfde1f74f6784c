/*
 * Handles two setting actions on the set-manager page. The share action checks two address boxes,
 * asks for confirmation, copies the share form into HComm.Set.Share and sends it as an update
 * request. The sound action picks a .wav file for one of four sound slots, sends all four slot
 * names as fixed-size fields, then uploads the chosen file to the alarm path.
 */
using HComm;
using HCommPro;
using HCommPro.Info;
using HCommPro.Manager;
using SetManager = HCommPro.Manager.SetManager;
using ParaMon.Manager;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon.Modules
{
    public partial class PageSetManager : DevExpress.XtraEditors.XtraUserControl, IModule, IProX
    {
        #region METHOD EVENT : CONTROLS ------------------------------------------------------------
        private void btShareAction_Click(object sender, EventArgs e)
        {
            // An empty box becomes an all-zero address, so it passes the check below and is sent
            // like any other address.
            if (string.IsNullOrWhiteSpace(tbShareBackupIp.Text))
            {
                tbShareBackupIp.Text = "0.0.0.0";
            }
            if (string.IsNullOrWhiteSpace(tbShareClientIp.Text))
            {
                tbShareClientIp.Text = "0.0.0.0";
            }
            // The four-part split check is needed because IPAddress.TryParse also accepts short
            // forms; "192.168.1" parses there but splits into only 3 parts, so it is rejected.
            if (tbShareBackupIp.Text.Split('.').Length != 4 || tbShareClientIp.Text.Split('.').Length != 4 || !System.Net.IPAddress.TryParse(tbShareBackupIp.Text.Trim(), out System.Net.IPAddress _) || !System.Net.IPAddress.TryParse(tbShareClientIp.Text.Trim(), out System.Net.IPAddress _))
            {
                UtilManager.Dialog.ShowMessageBox(new DialogResult[1] { DialogResult.OK }, Message.Warning, "Invalid IP address", SystemIcons.Warning, DialogManager.CloseTime);
            }
            else if (UtilManager.Dialog.ShowMessageBox(new DialogResult[2] { DialogResult.OK, DialogResult.Cancel }, Message.Warning, Message.SetShare, SystemIcons.Question, 0) == DialogResult.OK)
            {
                // Each combo box maps index 1 to enabled; any other index disables the feature.
                HComm.Set.Share.FtpEnable = (tbShareFtp.SelectedIndex == 1);
                HComm.Set.Share.FtpUserName = tbShareFtpUser.Text.Trim();
                HComm.Set.Share.FtpPassword = tbShareFtpPass.Text;
                HComm.Set.Share.ForwardEnable = (tbShareBackup.SelectedIndex == 1);
                HComm.Set.Share.ForwardIp = tbShareBackupIp.Text;
                HComm.Set.Share.ForwardPort = Convert.ToInt32(tbShareBackupPort.Value);
                HComm.Set.Share.ProxyEnable = (tbShareModbus.SelectedIndex == 1);
                HComm.Set.Share.ProxyPort = Convert.ToInt32(tbShareModbusPort.Value);
                HComm.Set.Share.ClientEnable = (tbShareClient.SelectedIndex == 1);
                HComm.Set.Share.ClientServerIp = tbShareClientIp.Text;
                HComm.Set.Share.ClientPort = Convert.ToInt32(tbShareClientPort.Value);
                HComm.Set.Share.ServerEnable = (tbShareServer.SelectedIndex == 1);
                HComm.Set.Share.ServerPort = Convert.ToInt32(tbShareServerPort.Value);
                HComm.Set.Share.RemoteJobEnable = (tbShareJob.SelectedIndex == 1);
                HComm.Set.Share.RemoteJobPort = Convert.ToInt32(tbShareJobPort.Value);
                // Only the first SetManager.ShareSet.Size values of the share set go into the
                // request, which is sent with ack set.
                HComm.RequestMessage(MessageIdTypes.Update_SetShare, HComm.Set.Share.GetValues().Take(SetManager.ShareSet.Size), ack: true);
            }
        }
        private async void btSoundAction_Click(object sender, EventArgs e)
        {
            // Maps the clicked button to its text box. Any sender other than the OK, NG and Etc
            // buttons falls through to the Tap box.
            DevExpress.XtraEditors.TextEdit edit = (sender == btSoundOk) ? tbSoundOk : ((sender == btSoundNg) ? tbSoundNg : ((sender == btSoundEtc) ? tbSoundEtc : tbSoundTap));
            using (DevExpress.XtraEditors.XtraOpenFileDialog dlg = new DevExpress.XtraEditors.XtraOpenFileDialog())
            {
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.Filter = "Sound files | *.wav";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Each name fills a 128-byte slot, so a longer name would make the padding
                    // size below negative and the array allocation would throw.
                    if (dlg.SafeFileName.Length > 128)
                    {
                        UtilManager.Dialog.ShowMessageBox(new DialogResult[1] { DialogResult.OK }, Message.Warning, "File name is too long (max 128 characters)", SystemIcons.Warning, DialogManager.CloseTime);
                        return;
                    }
                    edit.Text = dlg.SafeFileName;

                    // The payload is four 128-byte slots in the order OK, NG, Etc, Tap, 512 bytes
                    // in all. For example, "ok.wav" gives 6 ASCII bytes followed by 122 zero
                    // bytes.
                    List<byte> adds = new List<byte>() { };
                    adds.AddRange(Encoding.ASCII.GetBytes(tbSoundOk.Text));
                    adds.AddRange(new byte[128 - tbSoundOk.Text.Length]);
                    adds.AddRange(Encoding.ASCII.GetBytes(tbSoundNg.Text));
                    adds.AddRange(new byte[128 - tbSoundNg.Text.Length]);
                    adds.AddRange(Encoding.ASCII.GetBytes(tbSoundEtc.Text));
                    adds.AddRange(new byte[128 - tbSoundEtc.Text.Length]);
                    adds.AddRange(Encoding.ASCII.GetBytes(tbSoundTap.Text));
                    adds.AddRange(new byte[128 - tbSoundTap.Text.Length]);
                    // All four names are sent each time, including the slots that did not change,
                    // and this happens before the upload starts.
                    HComm.RequestMessage(MessageIdTypes.Update_SetAlarm, adds.ToArray(), true);

                    // Uploads the full local path to the device directory described by the Alarm
                    // system path.
                    await HComm.File.UploadFilesAsync(new string[] { dlg.FileName }, UtilManager.GetDescFromEnum(HCommPro.Manager.FileManager.SystemPath.Alarm), true);

                    edit.Text = dlg.SafeFileName;
                }
            }
        }
        #endregion ---------------------------------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on the disposing path, and only
            // if one was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
