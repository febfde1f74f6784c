/*
 * Helper members of the ParaMon form that map numeric model codes to model name strings, collect
 * parameter values for a backup file, list Plug and Play entities through WMI, send a test request
 * and dispose the form. BackupParam is called repeatedly, each call appending a batch to the
 * shared BackupArray. When exactly 500 values have built up, it asks for a file on the form's
 * thread, writes them out and clears IsBackupFlag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.IO;

using ParaMon.Utils;
using ParaMon.Resources;

namespace ParaMon
{
	public partial class ParaMon
	{
        private string GetModelName(bool IsDriverModel = false, int model = 0)
        {
            // With IsDriverModel false the code maps to a controller name; otherwise the current
            // device list selection picks which driver table to use.
            if (!IsDriverModel)
            {
                switch (model)
                {
                    case 1: return "MDC26";
                    case 2: return "MDC32";
                    case 100: return "ADC100";
                    case 200: return "ADC200";
                    case 400: return "ADC400";
                    case 700: return "ADC700";
                    case 1000: return "ADC1000";
                    case 2000: return "ADC2000";
                    default: return "UNKNOWN";
                }
            }
            else
            {
                // Selection indexes 0 and 1, and -1 when nothing is selected, use the MD table;
                // every higher index uses the AD table. For example, index 2 with model 3 gives
                // "AD100R01", while index 0 with model 3 gives "MD2604".
                if (cbDeviceList.SelectedIndex < 2)
                {
                    switch (model)
                    {
                        case 1: return "MD2601";
                        case 2: return "MD2602";
                        case 3: return "MD2604";
                        case 4: return "MD2611";
                        case 5: return "MD2616";
                        case 6: return "MD3201";
                        case 7: return "MD3202";
                        case 8: return "MD3204";
                        case 9: return "MD3211";
                        case 10: return "MD3216";
                        case 11: return "MD3236";
                        case 12: return "MD3264";
                        case 13: return "MD2201";
                        case 14: return "MD3208";
                        case 15: return "MD3210";
                        case 16: return "MD2204";
                        case 17: return "MD2202";
                        case 18: return "MD3228";
                        default: return "UNKNOWN";
                    }
                }
                else
                {
                    switch (model)
                    {
                        case 1: return "AD030R01";
                        case 2: return "AD050R01";
                        case 3: return "AD100R01";
                        case 4: return "AD150R01";
                        case 5: return "AD150R02";
                        case 6: return "AD150R04";
                        case 7: return "AD150R11";
                        case 8: return "AD150R16";
                        case 9: return "AD150R36";
                        case 10: return "AD150R64";
                        case 11: return "AD400R03";
                        case 12: return "AD400R04";
                        case 13: return "AD400R05";
                        case 14: return "AD400R10";
                        case 15: return "AD400R20";
                        case 16: return "AD01KR05";
                        case 17: return "AD01KR10";
                        case 18: return "AD01KR20";
                        case 19: return "AD150R03";
                        case 20: return "AD050R02";
                        case 21: return "AD01KR25";
                        case 22: return "AD150R27";
                        case 23: return "AD400R07";
                        default: return "UNKNOWN";
                    }
                }
            }
        }

        // Backup & Restore
        private void BackupParam(int[] values)
        {
            // A null or empty batch adds nothing, but the count check below still runs.
            if (values != null)
                if (values.Length > 0)
                    BackupArray.AddRange(values);

            // The save runs only when the accumulated count equals exactly 500, not when it passes
            // it.
            if (BackupArray.Count == 500)
            {
                SaveFileDialog dlg = new SaveFileDialog
                {
                    Filter = @"Settings backup File | *.txt",
                    Title = MD_CaptionResources.BakcupCaption,
                    InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                    FileName = string.Format("Backup_{0:D4}{1:D2}{2:D2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)
                };

                // Invoke runs the dialog and the write on the thread that owns the form and blocks
                // until they finish, so the flag below is cleared only afterwards.
                Invoke((EventHandler)((e, s) =>
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        using (FileStream ar = dlg.OpenFile() as FileStream)
                        {
                            using (StreamWriter sw = new StreamWriter(ar))
                            {
                                // Each value gets a one-based, three-digit index. The first value
                                // 42, for example, is written as "A001:42".
                                for (int i = 0; i < BackupArray.Count; i++)
                                    sw.WriteLine(string.Format("A{0:D3}:{1}", i + 1, BackupArray[i]));
                            }
                        }

                        barLogHistory.Strings.Add(string.Format("{0}: {1}", MD_CaptionResources.Journal, MD_MsgResources.Restore_CompleteMsg));
                    }
                }));

                // Cleared whether or not the user confirmed the dialog, so a cancelled save still
                // ends the backup.
                IsBackupFlag = false;
            }
        }

        // USB Device
        private static List<USBDeviceInfo> GetUSBDevices()
        {
            List<USBDeviceInfo> devices = new List<USBDeviceInfo>();

            // The query covers every Plug and Play entity, not only USB ones. Each result becomes
            // one USBDeviceInfo built from its DeviceID, PNPDeviceID and Description.
            using (var searcher = new ManagementObjectSearcher(@"SELECT * FROM Win32_PnPEntity"))
            {
                var collection = searcher.Get();

                foreach (var device in collection)
                {
                    devices.Add(new USBDeviceInfo(
                    (string)device.GetPropertyValue("DeviceID"),
                    (string)device.GetPropertyValue("PNPDeviceID"),
                    (string)device.GetPropertyValue("Description")
                    ));
                }

                // The returned collection holds its own WMI resources, so it is disposed
                // separately from the searcher.
                collection.Dispose();
            }

            return devices;
        }        

        /// <summary>
        /// Test button handler that sends one fixed parameter request through Comm.
        /// </summary>
        private void btTest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Comm.GetParam(1, 1001, 15);
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from finalization;
            // base.Dispose then handles the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
