/*
 * Ribbon and connection-panel handlers for the main form, which drive a device link through the
 * static Comm object and a shared MsgQueue. Connecting opens Comm for the selected transport, then
 * starts the queue and the keep-alive timer; disconnecting stops the visible module, closes Comm
 * and stops both again. Backup, restore, MAC and settings actions only enqueue SendMessage items,
 * so they depend on the queue having been started by a connection. RestoreLineCount acts as a busy
 * guard: while it is above zero, login, backup/restore and settings-open do nothing. The list
 * index of cbDeviceList splits MD (indexes 0 and 1) from AD (2 and up) for module types, file
 * names and button visibility.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using ParaMon.Modules;
using ParaMon.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;

namespace ParaMon
{
    public partial class ParaMon
    {
        /// <summary>
        /// Toggles the link: when disconnected it tries to open Comm for the chosen transport, and
        /// when connected it tears the link down. The event args are never read, which is why other
        /// handlers call it with null.
        /// </summary>
        private void btConnectControl_Click(object sender, EventArgs e)
        {
            if(Comm.IsConnected == false)
            {
                // Stays false whenever a field check fails, so any invalid input falls through to
                // the failure journal entry below.
                bool flag = false;
                if(this.cbDeviceList.SelectedIndex < 0)
                    return;

                switch(this.cbDeviceList.SelectedItem.ToString())
                {
                    case "SERIAL (MD)":
                    case "SERIAL (AD)":
                        if(this.cbPortName.SelectedIndex < 0 || this.cbBaudRate.SelectedIndex < 0 || this.spinSerialID.Value < 1)
                            break;
                        flag = Comm.OpenComm(this.cbPortName.SelectedItem.ToString(), Convert.ToInt32(this.cbBaudRate.SelectedItem), Convert.ToInt32(this.spinSerialID.Value));
                        break;
                    case "ETHERNET (MD)":
                        if(!System.Net.IPAddress.TryParse(this.tbIpAddress.Text, out System.Net.IPAddress ipAddr) || this.spinEthPort.Value < 1)
                            break;
                        // Ethernet passes the host text and port, with 0 as the ID argument.
                        flag = Comm.OpenComm(this.tbIpAddress.Text, Convert.ToInt32(this.spinEthPort.Value), 0);
                        break;
                    case "USB (AD)":
                        if(this.cbUsbDeviceList.SelectedItem == null || this.spinUsbID.Value < 1)
                            break;
                        // Entries are built by btRefreash_Click as
                        // "token:VID_xxxx:PID_yyyy:description". For "USB:VID_ABCD:PID_1F2E:Dev",
                        // Substring(4, 4) gives "ABCD" as text and "1F2E" parsed as hex gives
                        // 7982. A description containing a colon yields more than four parts, and
                        // then nothing is opened.
                        string[] vpstring = this.cbUsbDeviceList.SelectedItem.ToString().Split(':');
                        if(vpstring.Length == 4)
                            flag = Comm.OpenComm(vpstring[1].Substring(4, 4), Convert.ToInt32(vpstring[2].Substring(4, 4), 16), Convert.ToInt32(this.spinUsbID.Value));
                        break;
                }
                if(flag)
                {
                    // The queue and timer start only after a successful open. Clearing
                    // KeepAliveMorState restarts that tracking for the new session.
                    this.MsgQueue.StartManaging();
                    this.KeepAliveTimer.Start();
                    this.KeepAliveMorState = false;
                }
                else
                {
                    // Logs the failure and refreshes the journal caption to the new entry count.
                    // LogStringCount is kept equal to that count.
                    barLogHistory.Strings.Add(string.Format("ERROR: {0}", Resources.MD_MsgResources.Connect_FailedNotReady));
                    this.barLogHistory.Caption = string.Format("{0}: {1}", Resources.MD_CaptionResources.Journal, this.barLogHistory.Strings.Count);
                    this.LogStringCount = barLogHistory.Strings.Count;
                }
            }
            else
            {
                // Indexes above 1 are the AD entries, so the AD module classes are checked. Only
                // the control at position 0 of panelContainer is stopped, and it must match one of
                // the four listed types.
                if(this.cbDeviceList.SelectedIndex > 1)
                {
                    if(this.panelContainer.Controls[0] is global::ParaMon.Modules.AD.UCMonitorRealTime)
                        (this.panelContainer.Controls[0] as global::ParaMon.Modules.AD.UCMonitorRealTime).StopMonitoring();
                    if(this.panelContainer.Controls[0] is global::ParaMon.Modules.AD.UCMonitorGraph)
                        (this.panelContainer.Controls[0] as global::ParaMon.Modules.AD.UCMonitorGraph).StopMonitoring();
                    if(this.panelContainer.Controls[0] is global::ParaMon.Modules.AD.UCMonitorProcessCapability)
                        (this.panelContainer.Controls[0] as global::ParaMon.Modules.AD.UCMonitorProcessCapability).StopMonitoring();
                    if(this.panelContainer.Controls[0] is global::ParaMon.Modules.AD.UCAutoCustom)
                        (this.panelContainer.Controls[0] as global::ParaMon.Modules.AD.UCAutoCustom).StopManaging();
                }
                else
                {
                    if(this.panelContainer.Controls[0] is global::ParaMon.Modules.MD.UCMonitorRealTime)
                        (this.panelContainer.Controls[0] as global::ParaMon.Modules.MD.UCMonitorRealTime).StopMonitoring();
                    if(this.panelContainer.Controls[0] is global::ParaMon.Modules.MD.UCMonitorGraph)
                        (this.panelContainer.Controls[0] as global::ParaMon.Modules.MD.UCMonitorGraph).StopMonitoring();
                    if(this.panelContainer.Controls[0] is global::ParaMon.Modules.MD.UCMonitorProcessCapability)
                        (this.panelContainer.Controls[0] as global::ParaMon.Modules.MD.UCMonitorProcessCapability).StopMonitoring();
                    if(this.panelContainer.Controls[0] is global::ParaMon.Modules.MD.UCAutoCustom)
                        (this.panelContainer.Controls[0] as global::ParaMon.Modules.MD.UCAutoCustom).StopManaging();
                }

                // Comm is closed only if it still reports a connection.
                if(Comm.IsConnected)
                    Comm.CloseComm();

                this.KeepAliveTimer.Stop();
                this.MsgQueue.StopManaging();
                // The connection indicator, the driver and equipment text boxes and the selected
                // tab are reset only when KeepAliveState was set. CommState takes the post-close
                // value of Comm.IsConnected.
                if(this.KeepAliveState)
                {
                    this.CommState = Comm.IsConnected;
                    this.KeepAliveState = false;
                    this.KeepAliveMorState = false;
                    this.barConnectionItem.ImageIndex = 2;
                    this.barConnectionItem.Caption = Resources.MD_CaptionResources.DisConnected;
                    this.tbDriverModel.Text = string.Empty;
                    this.tbDriverSerial.Text = string.Empty;
                    this.tbEquipModel.Text = string.Empty;
                    this.tbEquipVersion.Text = string.Empty;
                    this.tbNavBar.SelectedTabPage = this.tabConnection;
                }
            }
        }

        /// <summary>
        /// The admin buttons become visible only after the login dialog returns OK. The MAC button
        /// is shown only for MD devices (index below 2), and any other result hides both buttons.
        /// </summary>
        private void btLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(RestoreLineCount > 0)
                return;

            if(FLogin.ShowDialog() == DialogResult.OK)
            {
                if(this.cbDeviceList.SelectedIndex < 2)
                    this.btMacAddr.Visibility = BarItemVisibility.Always;
                this.btDriverSettings.Visibility = BarItemVisibility.Always;
            }
            else
            {
                this.btMacAddr.Visibility = BarItemVisibility.Never;
                this.btDriverSettings.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Colours MD entries and AD entries differently. Handled stays false so the list still
        /// draws the item text itself.
        /// </summary>
        private void cbDeviceList_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            switch(e.Item.ToString())
            {
                case "SERIAL (MD)":
                case "ETHERNET (MD)":
                    e.Appearance.ForeColor = System.Drawing.Color.CadetBlue;
                    break;
                case "SERIAL (AD)":
                case "USB (AD)":
                    e.Appearance.ForeColor = System.Drawing.Color.MediumVioletRed;
                    break;
            }
            e.Appearance.DrawBackground(e.Cache, e.Bounds);
            e.Handled = false;
        }

        /// <summary>
        /// The same handler serves two buttons and tells them apart by the sender's Name:
        /// btRefreash reloads serial port names, any other button rescans USB devices. It does
        /// nothing while connected, so the lists cannot change under an open link.
        /// </summary>
        private void btRefreash_Click(object sender, EventArgs e)
        {
            if(Comm.IsConnected)
                return;

            if((sender as SimpleButton).Name.Equals("btRefreash"))
            {
                this.cbPortName.Properties.Items.Clear();
                this.cbPortName.Properties.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
                if(this.cbPortName.Properties.Items.Count > 0)
                    this.cbPortName.SelectedIndex = 0;
                else
                    this.cbPortName.Text = string.Empty;
            }
            else
            {
                this.cbUsbDeviceList.Properties.Items.Clear();
                try
                {
                    // Keeps only devices whose ID contains both "5710" and "USB". A Windows ID
                    // such as "USB\VID_ABCD&PID_1F2E\123" splits on '\' into "USB" and
                    // "VID_ABCD&PID_1F2E", and splitting that on '&' gives the VID and PID parts
                    // of the entry.
                    foreach(USBDeviceInfo device in GetUSBDevices().Where<USBDeviceInfo>(device => device.DeviceID.IndexOf("5710") > -1 && device.DeviceID.IndexOf("USB") > -1))
                    {
                        string[] token = device.DeviceID.Split('\\');
                        this.cbUsbDeviceList.Properties.Items.Add(string.Format("{0}:{1}:{2}:{3}", token[0], token[1].Split('&')[0], token[1].Split('&')[1], device.Description));
                    }

                    if(this.cbUsbDeviceList.Properties.Items.Count > 0)
                        this.cbUsbDeviceList.SelectedIndex = 0;
                    else
                        this.cbUsbDeviceList.Text = string.Empty;
                }
                catch { }
            }
        }

        /// <summary>
        /// Reuses the connect toggle from the ribbon button.
        /// </summary>
        private void btSimpleConnectControl_Click(object sender, ItemClickEventArgs e)
        {
            btConnectControl_Click(this, null);
        }

        private void btLogClear_Click(object sender, ItemClickEventArgs e)
        {
            this.barLogHistory.Caption = Resources.MD_CaptionResources.Journal;
            this.barLogHistory.Strings.Clear();
            this.LogStringCount = 0;
        }

        /// <summary>
        /// The Tag "Backup" reads all parameters from the device, and any other tag restores them
        /// from a file.
        /// </summary>
        private void btBackupAndRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(RestoreLineCount > 0)
                return;

            if(e.Item.Tag.ToString().Equals("Backup"))
            {
                if(BackupArray == null)
                    BackupArray = new System.Collections.Generic.List<int>(500);
                BackupArray.Clear();

                IsBackupFlag = true;

                // Sixteen reads of 30 registers each cover addresses 1 to 480 (the last one starts
                // at 1 + 30 × 15 = 451). The final read of 20 registers from 481 completes
                // addresses 1 to 500.
                for(int i = 0; i < 16; i++)
                    MsgQueue.EnQueue(new SendMessage() { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 1 + (30 * i), MsgCount = 30, MsgValue = 0 });

                MsgQueue.EnQueue(new SendMessage() { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 481, MsgCount = 20, MsgValue = 0 });
            }
            else
            {
                // The file is expected to hold one value per line. The first five characters of
                // each line are skipped and the rest is parsed as an integer, so a line "xxxxx42"
                // yields 42.
                OpenFileDialog op = new OpenFileDialog()
                {
                    Filter = "ParaMon backup File | *.txt",
                    Title = Resources.MD_CaptionResources.RestoreCaption,
                    InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                };

                if(op.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string readLine = string.Empty;
                    int itemCount = 0;
                    int[] paramTemp = new int[500];
                    try
                    {
                        using(Stream st = op.OpenFile() as FileStream)
                        using(StreamReader reader = new StreamReader(st))
                        {
                            while((readLine = reader.ReadLine()) != null)
                            {
                                // A line shorter than five characters, non-numeric text, or a
                                // 501st line throws, and the catch logs a restore failure.
                                paramTemp[itemCount++] = Convert.ToInt32(readLine.Substring(5, readLine.Length - 5));
                            }
                        }

                        // Restore only starts with exactly 500 values. Fewer are dropped silently
                        // with no journal entry.
                        if(itemCount == 500)
                        {
                            // Setting RestoreLineCount above zero blocks the other guarded
                            // handlers while the writes are pending.
                            RestoreLineCount = itemCount;

                            SplashScreenManager.ShowForm(this, typeof(SplashRestore), false, true);
                            SplashScreenManager.ActivateParentOnSplashFormClosing = false;

                            for(int i = 0; i < itemCount; i++)
                            {
                                // Address 301 (i = 300) is never written. The counter is lowered
                                // by one for it, so it ends at 499, matching the writes queued.
                                if(i + 1 == 301)
                                    RestoreLineCount -= 1;
                                else
                                    MsgQueue.EnQueue(new SendMessage() { MsgId = Comm.SelectedSlaveID, MsgCmd = 6, MsgAddr = 1 + i, MsgValue = paramTemp[i] });
                            }
                        }
                    }
                    catch
                    {
                        barLogHistory.Strings.Add(string.Format("ERROR: {0}", Resources.MD_MsgResources.Restore_FailedMsg));
                    }
                }
            }
        }

        /// <summary>
        /// Loads a parameter file for offline editing. If a link is open, the user must confirm
        /// first, and the connect toggle is then used to disconnect.
        /// </summary>
        private void btSettingOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(RestoreLineCount > 0)
                return;

            if(Comm.IsConnected)
            {
                if(MessageBox.Show(Resources.MD_MsgResources.SettingOpenMsg, Resources.MD_MsgResources.MD_Custom_WarningCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.OK)
                    return;
                btConnectControl_Click(this, null);
            }

            OpenFileDialog op = new OpenFileDialog()
            {
                Filter = "Seltelio backup File | *.txt",
                Title = Resources.MD_CaptionResources.OpenCaption,
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
            };

            if(op.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string readLine = string.Empty;
                int itemCount = 0;

                // ParamTemprary is reused across loads and cleared, so a failed load leaves it
                // empty rather than half filled.
                if(this.ParamTemprary == null)
                    this.ParamTemprary = new System.Collections.Generic.List<int>(500);
                ParamTemprary.Clear();
                try
                {
                    using(StreamReader reader = new StreamReader(op.OpenFile() as FileStream))
                    {
                        while((readLine = reader.ReadLine()) != null)
                        {
                            ParamTemprary.Add(Convert.ToInt32(readLine.Substring(5, readLine.Length - 5)));
                            itemCount++;
                        }
                    }

                    // Only a file of exactly 500 values switches the form into offline mode,
                    // changes the button glyph and reveals the save button.
                    if(itemCount != 500)
                    {
                        ParamTemprary.Clear();
                        barLogHistory.Strings.Add(string.Format("ERROR: {0}", Resources.MD_MsgResources.Open_FailedMsg));
                    }
                    else
                    {
                        ParamOffMode = true;

                        btSettingOpen.LargeGlyph = this.igConnectionLarge.Images[3];
                        btSettingSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                }
                catch(System.Exception)
                {
                    ParamTemprary.Clear();
                    barLogHistory.Strings.Add(string.Format("ERROR: {0}", Resources.MD_MsgResources.Open_FailedMsg));
                }
                finally
                {
                    // Runs for both success and failure, so the caption always shows the current
                    // journal count.
                    this.barLogHistory.Caption = string.Format("{0}: {1}", Resources.MD_CaptionResources.Journal, this.barLogHistory.Strings.Count);
                    this.LogStringCount = barLogHistory.Strings.Count;
                }
            }
        }

        /// <summary>
        /// Acts only when a file has been loaded in offline mode. BackupArray is created or
        /// cleared, then the loaded values are handed to BackupParam.
        /// </summary>
        private void btSettingSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(this.ParamTemprary != null && this.ParamOffMode)
            {
                if(BackupArray == null)
                    BackupArray = new System.Collections.Generic.List<int>(500);
                BackupArray.Clear();
                BackupParam(ParamTemprary.ToArray());
            }
        }

        /// <summary>
        /// Launches the MD or AD firmware tool from the application-data folder, chosen by the
        /// device list index, or shows a message if the file is absent.
        /// </summary>
        private void btConFirmDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            string formPath = string.Format(@"Seltelio\ParaMon\{0}firmware.exe", cbDeviceList.SelectedIndex < 2 ? "MD" : "AD");
            string confirmPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), formPath);

            if(!File.Exists(confirmPath))
            {
                MessageBox.Show(Resources.MD_MsgResources.Firm_FailedMsg);
            }
            else
            {
                System.Diagnostics.Process.Start(confirmPath);
            }
        }

        /// <summary>
        /// Stores the item caption as the "Language" setting, adding the key if it does not exist
        /// yet. The form closes only if the user accepts the restart prompt.
        /// </summary>
        private void btLangChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(AppConfiguration.GetAppConfig("Language") == null)
                AppConfiguration.AddAppConfig("Language", e.Item.Caption);
            else
                AppConfiguration.SetAppConfig("Language", e.Item.Caption);
            if(MessageBox.Show(Resources.MD_MsgResources.RebootMsg, "Language", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
                this.Close();
        }

        private void btFullWindow_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.WindowState = this.WindowState != FormWindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal;
        }

        private void btExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Queues a read of 6 registers from address 600 before the modal dialog opens. The handler
        /// is attached only while the dialog is shown, and afterwards the form is disposed and the
        /// field cleared.
        /// </summary>
        private void btMacAddr_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.MacForm = new FormMacAddr();
            MacForm.StartPosition = FormStartPosition.CenterParent;

            MsgQueue.EnQueue(new SendMessage() { MsgId = Comm.SelectedSlaveID, MsgCmd = 3, MsgAddr = 600, MsgCount = 6, MsgValue = 0 });

            MacForm.ChangeNotification += new FormMacAddr.EventDataNotification(ValueChanged_DataNotification);
            MacForm.ShowDialog();
            MacForm.ChangeNotification -= new FormMacAddr.EventDataNotification(ValueChanged_DataNotification);

            MacForm.Dispose();
            MacForm = null;
        }

        /// <summary>
        /// Starts the sync monitor executable from the application-data folder, or shows a message
        /// if it is missing.
        /// </summary>
        private void btADSyncMor_ItemClick(object sender, ItemClickEventArgs e)
        {
            string formPath = string.Format(@"Seltelio\ParaMon\ADSyncMonitor.exe");
            string confirmPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), formPath);

            if(!File.Exists(confirmPath))
            {
                MessageBox.Show(Resources.MD_MsgResources.Sync_FailedMsg);
            }
            else
            {
                System.Diagnostics.Process.Start(confirmPath);
            }
        }

        /// <summary>
        /// Opens the MD or AD help file, chosen by the same index rule as the firmware tool.
        /// </summary>
        private void btHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            string formPath = string.Format(@"Seltelio\ParaMon\{0}.chm", cbDeviceList.SelectedIndex < 2 ? "Paramon manual for MDC" : "Paramon manual for ADC");
            string confirmPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), formPath);

            if(!File.Exists(confirmPath))
            {
                MessageBox.Show(Resources.MD_MsgResources.Help_FailedMsg);
            }
            else
            {
                System.Diagnostics.Process.Start(confirmPath);
            }
        }
    }
}
