/*
 * Handles the barcode, event-log and network pages of the tool settings module. The barcode
 * handlers keep the focused tool's list in BarcodeItems and mirror every change into a local
 * barcode.bm under that tool's folder. Each change then uploads the file to the controller and
 * sends SET_BARCODE. Import runs in two steps: tbImportFile_ButtonClick parses a CSV/TXT file into
 * ImportBarcodeItems, and btImportBarcode later writes those items out. The log and network
 * handlers copy control values into HComm.Set.Log or HComm.Set.Network and send the whole block to
 * the controller. IsUpdate stops the log handlers from sending while the log controls are being
 * changed in bulk.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;
using HCommAir;
using HCommAir.Manager;
using HCommAir.Utils;
using HCommAir.Utils.Extend;
using HCommPro;
using static HCommPro.Info.Fastening;
using HCommPro.Manager;
using HCommPro.Utils;
using ICSharpCode.SharpZipLib.Zip;
using ParaMon.Forms;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using ParaMon.Properties;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static HCommPro.Manager.SetManager;
using JobManager = ParaMon.Manager.JobManager;
using Message = ParaMon.Localization.Message.Message;

namespace ParaMon.Modules
{
    public partial class PageSetManager : XtraUserControl, IModule, IProX
    {
        #region Functions of Barcode
        
        /// <summary>
        /// One handler for every barcode button and the enable toggle, chosen by sender. Most
        /// branches follow the same order: change BarcodeItems, write barcode.bm, await the upload,
        /// send SET_BARCODE, then refresh the grid. The upload is awaited, so the SET_BARCODE
        /// request goes out only after the upload call returns.
        /// </summary>
        private async void btBarcodeAction_Click(object sender, EventArgs e)
        {
            object toolRow = gvToolList.GetFocusedRow();
            // With no tool row focused, no barcode action runs, not even the enable toggle.
            if (!(toolRow is HCommPro.Info.ToolInfo tool))
            {
                return;
            }

            int index = gvBarcodeList.FocusedRowHandle;
            // The focused row handle of the tool grid is used as the tool number in the
            // SET_BARCODE payload.
            int toolindex = gvToolList.FocusedRowHandle;
            // The current state of the enable toggle is sent with every SET_BARCODE, so any list
            // edit also re-sends enable.
            int enable = tbBarcodeEnable.Checked ? 1 : 0;
            // Local copy of the list, kept under JobManager.ToolFolder in a folder named after the
            // tool.
            String file = Path.Combine(JobManager.ToolFolder, tool.ToolName,
                "barcode.bm");
            // Upload target on the controller, with backslashes from Path.Combine turned into
            // forward slashes.
            String path = Path.Combine(UtilManager.GetDescFromEnum(FileManager.SystemPath.TOOL),
                tool.ToolName, "barcode.bm").Replace(@"\", @"/");

            if (sender == btBarcodeUp)
            {
                // Row 0 cannot move up, so index must be at least 1; the handle must also be a
                // real list row.
                if (index < 1 || index >= BarcodeItems.Count) { return; }

                BarcodeItems.Swap(index, index - 1);

                // The file is rewritten from scratch (append false) because the order of every
                // line changed.
                using (StreamWriter sw = new StreamWriter(file, false))
                {
                    foreach (var item in BarcodeItems)
                    {
                        await sw.WriteLineAsync(item.GetLine());
                    }
                }

                await HComm.File.UploadFileAsync(file, path);   // upload file on server
                // Payload is two bytes: the low byte of the tool index (for example 257 & 0xFF =
                // 1) and 1 or 0 for enabled.
                HComm.RequestMessage(HCommPro.Info.MessageIdTypes.SET_BARCODE, new byte[] { (byte)(toolindex & 0xFF), (byte)enable });

                gcBarcodeList.RefreshDataSource();
                // Focus follows the moved entry so the user can keep pressing Up.
                gvBarcodeList.FocusedRowHandle = index - 1;
            }
            else if (sender == btBarcodeDown)
            {
                // The last row cannot move down: with 3 items, index 2 is already Count - 1 and
                // returns.
                if (index < 0 || index >= BarcodeItems.Count - 1) { return; }

                BarcodeItems.Swap(index, index + 1);

                using (StreamWriter sw = new StreamWriter(file, false))
                {
                    foreach (var item in BarcodeItems)
                    {
                        await sw.WriteLineAsync(item.GetLine());
                    }
                }

                await HComm.File.UploadFileAsync(file, path);   // upload file on server
                HComm.RequestMessage(HCommPro.Info.MessageIdTypes.SET_BARCODE, new byte[] { (byte)(toolindex & 0xFF), (byte)enable });

                gcBarcodeList.RefreshDataSource();
                gvBarcodeList.FocusedRowHandle = index + 1;
            }
            else if (sender == btBarcodeAdd)
            {
                // The list is capped at 1024 entries; Add does nothing once it is full.
                if (BarcodeItems.Count >= 1024) { return; }

                using (FormBarcodeSet form = new FormBarcodeSet())
                {
                    // Only Add shows the "all tools" option; Edit hides it.
                    form.tbAllTools.Visible = true;
                    if (form.ShowDialog() != DialogResult.OK) { return; }

                    // A new SetBarcodeInfo is built from the dialog's values, so later edits in
                    // the dialog do not reach the stored entry.
                    BarcodeItems.Add(new SetBarcodeInfo
                    {
                        Barcode = form.Barcode.Barcode,
                        Range = form.Barcode.Range,
                        Start = form.Barcode.Start,
                        End = form.Barcode.End,
                        Preset = form.Barcode.Preset
                    });

                    // Only the new line is appended (append true). The local file must already
                    // hold the current list for it to match BarcodeItems.
                    using (StreamWriter sw = new StreamWriter(file, true))
                    {
                        await sw.WriteLineAsync(BarcodeItems.Last().GetLine());
                    }

                    await HComm.File.UploadFileAsync(file, path);   // upload file on server
                    HComm.RequestMessage(HCommPro.Info.MessageIdTypes.SET_BARCODE, new byte[] { (byte)(toolindex & 0xFF), (byte)enable });

                    gcBarcodeList.RefreshDataSource();
                    // Focus moves to the new entry at the end of the list.
                    gvBarcodeList.FocusedRowHandle = BarcodeItems.Count - 1;

                    // Add barcode for same type of all tools
                    if (form.tbAllTools.Checked)
                    {
                        // Every other member tool gets the same new entry. The focused tool is
                        // excluded because it was already written above.
                        var tools = MemberTools.FindAll(x => x.ToolName != tool.ToolName);
                        foreach(var info in tools)
                        {
                            String _file = Path.Combine(JobManager.ToolFolder, info.ToolName,
                                "barcode.bm");
                            String _path = Path.Combine(UtilManager.GetDescFromEnum(FileManager.SystemPath.TOOL),
                                info.ToolName, "barcode.bm").Replace(@"\", @"/");
                            // Each other tool's number is its position in MemberTools. That number
                            // goes into the first payload byte.
                            int _index = MemberTools.FindIndex(x => x.ToolName == info.ToolName);

                            // The entry is appended to the end of each other tool's file, whatever
                            // that tool's list already holds.
                            using (StreamWriter sw = new StreamWriter(_file, true))
                            {
                                await sw.WriteLineAsync(BarcodeItems.Last().GetLine());
                            }

                            await HComm.File.UploadFileAsync(_file, _path);   // upload file on server
                            HComm.RequestMessage(HCommPro.Info.MessageIdTypes.SET_BARCODE, new byte[] { (byte)(_index & 0xFF), (byte)enable });
                        }
                    }
                }
            }
            else if (sender == btBarcodeDelete)
            {
                // Guards against a negative handle, such as no focused row, before removing.
                if (index < 0 || index >= BarcodeItems.Count) { return; }

                // Deleting needs an OK in the warning dialog; Cancel leaves the list and file
                // untouched.
                if (UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Warning, Message.BarcodeDelete, SystemIcons.Warning, 0) != DialogResult.OK) { return; }

                BarcodeItems.RemoveAt(index);

                // After removal the whole file is rewritten, so the line for the deleted entry is
                // gone.
                using (StreamWriter sw = new StreamWriter(file, false))
                {
                    foreach (var item in BarcodeItems)
                    {
                        await sw.WriteLineAsync(item.GetLine());
                    }
                }

                await HComm.File.UploadFileAsync(file, path);   // upload file on server
                HComm.RequestMessage(HCommPro.Info.MessageIdTypes.SET_BARCODE, new byte[] { (byte)(toolindex & 0xFF), (byte)enable });

                gcBarcodeList.RefreshDataSource();
            }
            else if (sender == btBarcodeEdit)
            {
                if (index < 0 || index >= BarcodeItems.Count) { return; }

                // The focused row object is edited in place. Because it is the item in
                // BarcodeItems, rewriting from BarcodeItems picks up the change.
                if (!(gvBarcodeList.GetFocusedRow() is SetBarcodeInfo info))
                {
                    return;
                }

                // The dialog opens with the current entry's values; Cancel leaves the entry
                // unchanged.
                using (FormBarcodeSet form = new FormBarcodeSet(info))
                {
                    form.tbAllTools.Visible = false;
                    if (form.ShowDialog() != DialogResult.OK) { return; }

                    info.Barcode = form.Barcode.Barcode;
                    info.Range = form.Barcode.Range;
                    info.Start = form.Barcode.Start;
                    info.End = form.Barcode.End;
                    info.Preset = form.Barcode.Preset;

                    using (StreamWriter sw = new StreamWriter(file, false))
                    {
                        foreach (var item in BarcodeItems)
                        {
                            await sw.WriteLineAsync(item.GetLine());
                        }
                    }

                    await HComm.File.UploadFileAsync(file, path);   // upload file on server
                    HComm.RequestMessage(HCommPro.Info.MessageIdTypes.SET_BARCODE, new byte[] { (byte)(toolindex & 0xFF), (byte)enable });

                    gcBarcodeList.RefreshDataSource();
                }
            }
            else if (sender == tbBarcodeEnable)
            {
                // Toggling enable sends only SET_BARCODE with the new flag. The barcode file is
                // neither rewritten nor uploaded.
                HComm.RequestMessage(HCommPro.Info.MessageIdTypes.SET_BARCODE, new byte[] { (byte)(toolindex & 0xFF), (byte)enable });
            }
            else if (sender == btImportBarcode)
            {
                // tbImportFile.Text is set only after a successful parse, so an empty box means no
                // file was loaded yet.
                if (string.IsNullOrEmpty(tbImportFile.Text) || !File.Exists(tbImportFile.Text)) { return; }

                // Import replaces the tool's list; the file is overwritten with ImportBarcodeItems
                // only.
                using (StreamWriter sw = new StreamWriter(file, false))
                {
                    foreach (var item in ImportBarcodeItems)
                    {
                        await sw.WriteLineAsync(item.GetLine());
                    }
                }

                await HComm.File.UploadFileAsync(file, path);   // upload file on server
                HComm.RequestMessage(HCommPro.Info.MessageIdTypes.SET_BARCODE, new byte[] { (byte)(toolindex & 0xFF), (byte)enable });

                BarcodeItems.Clear();
                // BarcodeItems takes the same objects that ImportBarcodeItems holds.
                BarcodeItems.AddRange(ImportBarcodeItems);
                gcBarcodeList.RefreshDataSource();

                // Save to all tools
                if (tbImportAllTools.Checked)
                {
                    // With "all tools" checked, every other member tool's local file is
                    // overwritten with the imported list.
                    var tools = MemberTools.FindAll(x => x.ToolName != tool.ToolName);
                    foreach (var info in tools)
                    {
                        String _file = Path.Combine(JobManager.ToolFolder, info.ToolName,
                            "barcode.bm");
                        String _path = Path.Combine(UtilManager.GetDescFromEnum(FileManager.SystemPath.TOOL),
                            info.ToolName, "barcode.bm").Replace(@"\", @"/");
                        int _index = MemberTools.FindIndex(x => x.ToolName == info.ToolName);

                        using (StreamWriter sw = new StreamWriter(_file, false))
                        {
                            foreach (var item in ImportBarcodeItems)
                            {
                                await sw.WriteLineAsync(item.GetLine());
                            }
                        }

                        await HComm.File.UploadFileAsync(file, _path);   // upload file on server
                        HComm.RequestMessage(HCommPro.Info.MessageIdTypes.SET_BARCODE, new byte[] { (byte)(_index & 0xFF), (byte)enable });
                    }
                }

                // Return to barcode list navigation frame
                navFrame.SelectedPage = pageBarcode;
            }
            else if (sender == btImportCancel)
            {
                // Return to barcode list navigation frame
                navFrame.SelectedPage = pageBarcode;
            }
        }
        
        /// <summary>
        /// Handles the barcode toolbar: import opens the import page, export writes a CSV, and
        /// delete-all empties the focused tool's list.
        /// </summary>
        private async void bbBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item == bbBarcodeImport)
            {
                // Clears the previous import state so that confirming without picking a file hits
                // the empty-path check in btBarcodeAction_Click.
                tbImportFile.Text = string.Empty;
                tbImportAllTools.Checked = false;

                ImportBarcodeItems.Clear();
                gcBarcodeImportList.RefreshDataSource();

                // Switch to import navigation frame
                navFrame.SelectedPage = pageImport;
            }
            else if (e.Item == bbBarcodeExport)
            {
                using (XtraSaveFileDialog dlg = new XtraSaveFileDialog())
                {
                    dlg.StartPosition = FormStartPosition.CenterScreen;
                    // The export format matches what tbImportFile_ButtonClick reads back: four
                    // comma-separated fields, Barcode, From, To and Preset number.
                    dlg.Filter = @"CSV files (.csv) | *.csv | Text files (.txt) | *.txt";

                    if (dlg.ShowDialog() != DialogResult.OK) { return; }

                    // FileMode.Create overwrites any existing file with that name.
                    using (FileStream stream = new FileStream(dlg.FileName, FileMode.Create, FileAccess.ReadWrite))
                    {
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            // Header line; on import its "From" field is not an integer, so it is
                            // skipped.
                            await writer.WriteLineAsync("Barcode,From,To,Preset");
                            foreach(var item in BarcodeItems)
                            {
                                // Range is not written; on import it comes back from From and To.
                                // Preset is written as its integer value.
                                await writer.WriteLineAsync($"{item.Barcode},{item.Start},{item.End},{(int)item.Preset}");
                            }
                        }
                    }

                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Complete, "Barcode export complete", SystemIcons.Information, DialogManager.CloseTime);
                }
            }
            else if (e.Item == bbBarcodeDeleteAll)
            {
                // Delete-all needs a focused tool to know which file to empty.
                if (!(gvToolList.GetFocusedRow() is HCommPro.Info.ToolInfo tool))
                {
                    return;
                }

                if (UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Warning, "Do you want to delete all barcode.", SystemIcons.Warning, 0) != DialogResult.OK)
                {
                    return;
                }

                BarcodeItems.Clear();
                int toolindex = gvToolList.FocusedRowHandle;
                int enable = tbBarcodeEnable.Checked ? 1 : 0;
                String file = Path.Combine(JobManager.ToolFolder, tool.ToolName,
                    "barcode.bm");
                String path = Path.Combine(UtilManager.GetDescFromEnum(FileManager.SystemPath.TOOL),
                    tool.ToolName, "barcode.bm").Replace(@"\", @"/");

                // Opening a StreamWriter without append and closing it at once leaves barcode.bm
                // empty. That empty file is then uploaded.
                using (StreamWriter sw = new StreamWriter(file)) { }

                await HComm.File.UploadFileAsync(file, path);   // upload file on server
                HComm.RequestMessage(HCommPro.Info.MessageIdTypes.SET_BARCODE, new byte[] { (byte)(toolindex & 0xFF), (byte)enable });

                gcBarcodeList.RefreshDataSource();
            }
        }

        /// <summary>
        /// Parses the chosen file into ImportBarcodeItems for preview on the import page; nothing
        /// is sent to the controller here.
        /// </summary>
        private void tbImportFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (XtraOpenFileDialog dlg = new XtraOpenFileDialog())
            {
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.Filter = @"Barcode files (*.csv, *.txt) | *.csv;*.txt";

                if (dlg.ShowDialog() != DialogResult.OK) { return; }

                // Read barcode data
                try
                {
                    // FileShare.ReadWrite lets the file be read while another program still has it
                    // open for writing.
                    using (FileStream stream = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (TextReader reader = new StreamReader(stream))
                        {
                            ImportBarcodeItems.Clear();
                            String line;
                            // Reading stops at end of file or at the first blank or
                            // whitespace-only line; any lines after a blank line are ignored.
                            while (!string.IsNullOrWhiteSpace(line = reader.ReadLine()))
                            {
                                String[] temp = line.Split(',');
                                // Only lines with exactly four fields and an integer second field
                                // are kept. This drops the header, and a barcode holding a comma
                                // gives more fields and is dropped.
                                if (temp.Length == 4 && int.TryParse(temp[1], out int _))
                                {
                                    // Range is derived: "ABC,0,0,2" gives Range false, and
                                    // "ABC,3,8,2" gives Range true with Start 3, End 8 and Preset
                                    // 2.
                                    ImportBarcodeItems.Add(new SetBarcodeInfo
                                    {
                                        Barcode = temp[0],
                                        Range = (Convert.ToInt32(temp[1]) > 0 || Convert.ToInt32(temp[2]) > 0),
                                        Start = Convert.ToInt32(temp[1]),
                                        End = Convert.ToInt32(temp[2]),
                                        Preset = (PresetTypes)Convert.ToInt32(temp[3])
                                    });
                                }
                            }

                            gcBarcodeImportList.RefreshDataSource();

                            // The path is shown only after the whole file parsed. A non-integer To
                            // or Preset throws to the catch, which logs it and leaves the box
                            // unchanged.
                            tbImportFile.Text = dlg.FileName;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(ex.Message);
                }
            }
        }
        #endregion

        #region Functions of Event Log Settings

        /// <summary>
        /// The log option buttons set many check boxes at once. IsUpdate is raised first so
        /// cbLogOptions_ItemCheck does not send a message for every single box.
        /// </summary>
        private void btLogAction_Click(object sender, EventArgs e)
        {
            IsUpdate = true;

            if (sender == btLogSelectAll)
            {
                // Set all event data to enable
                for (int i = 0; i < cbLogOptions.Items.Count; i++)
                {
                    cbLogOptions.Items[i].CheckState = CheckState.Checked;
                }
            }
            else if (sender == btLogReleaseAll)
            {
                // Set all event data to disable
                for (int i = 0; i < cbLogOptions.Items.Count; i++)
                {
                    cbLogOptions.Items[i].CheckState = CheckState.Unchecked;
                }
            }
            else if (sender == btLogDefault)
            {
                // Factory default
                cbLogOptions.Items[0].CheckState = CheckState.Unchecked;    // Job
                cbLogOptions.Items[1].CheckState = CheckState.Unchecked;    // Step
                cbLogOptions.Items[2].CheckState = CheckState.Unchecked;    // Barcode
                cbLogOptions.Items[3].CheckState = CheckState.Checked;      // Tool
                cbLogOptions.Items[4].CheckState = CheckState.Checked;      // Fastening Time
                cbLogOptions.Items[5].CheckState = CheckState.Checked;      // Preset No.
                cbLogOptions.Items[6].CheckState = CheckState.Checked;      // Target Torque
                cbLogOptions.Items[7].CheckState = CheckState.Checked;      // Converted Torque
                cbLogOptions.Items[8].CheckState = CheckState.Checked;      // Speed
                cbLogOptions.Items[9].CheckState = CheckState.Unchecked;    // Angle 1
                cbLogOptions.Items[10].CheckState = CheckState.Unchecked;   // Angle 2
                cbLogOptions.Items[11].CheckState = CheckState.Checked;     // Angle 3
                cbLogOptions.Items[12].CheckState = CheckState.Checked;     // Screw No.
                cbLogOptions.Items[13].CheckState = CheckState.Checked;     // Error count
                cbLogOptions.Items[14].CheckState = CheckState.Checked;     // Direction
                cbLogOptions.Items[15].CheckState = CheckState.Checked;     // Status
                cbLogOptions.Items[16].CheckState = CheckState.Unchecked;   // Snug Angle
                cbLogOptions.Items[17].CheckState = CheckState.Unchecked;   // Seating Torque
                cbLogOptions.Items[18].CheckState = CheckState.Unchecked;   // Clamp Torque
                cbLogOptions.Items[19].CheckState = CheckState.Unchecked;   // Prevailing Torque
                cbLogOptions.Items[20].CheckState = CheckState.Unchecked;   // Snug Torque
            }

            IsUpdate = false;

            // Update event log settings
            cbLogOptions_ItemCheck(cbLogOptions, null);
        }

        /// <summary>
        /// Shared by the graph, channel, sampling and storage controls of the log page. It is
        /// ignored while IsUpdate is set.
        /// </summary>
        private void rbLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsUpdate) { return; }

            if (sender == rbLogGraph)
            {
                // Event log graph options
                HComm.Set.Log.Graph = rbLogGraph.SelectedIndex == 1;
            }
            else if (sender == cbLogChannel1)
            {
                // The combo index is cast straight to the enum, so the combo items must be in the
                // enum's order.
                HComm.Set.Log.Channel1 = (LogSet.GraphTypes)cbLogChannel1.SelectedIndex;
            }
            else if (sender == cbLogChannel2)
            {
                HComm.Set.Log.Channel2 = (LogSet.GraphTypes)cbLogChannel2.SelectedIndex;
            }
            else if (sender == cbLogSampling)
            {
                HComm.Set.Log.Sampling = (LogSet.SamplingTypes)cbLogSampling.SelectedIndex;
            }
            else if (sender == rbLogMode)
            {
                // Storage mode is true only for the second choice (index 1).
                HComm.Set.Log.Storage = rbLogMode.SelectedIndex == 1;
            }

            // send settings to the controller
            HComm.RequestMessage(
                HCommPro.Info.MessageIdTypes.SET_LOG,
                HComm.Set.Log.GetValues().Take(LogSet.Size));
        }

        /// <summary>
        /// Rebuilds all 21 log flags from the current check states instead of using the changed
        /// item. It works the same when called with null args, and any item past index 20 is
        /// ignored.
        /// </summary>
        private void cbLogOptions_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (IsUpdate) { return; }

            for (int i = 0; i < cbLogOptions.Items.Count; i++)
            {
                bool check = cbLogOptions.Items[i].CheckState == CheckState.Checked;

                switch (i)
                {
                    case 0: HComm.Set.Log.JobName = check; break;
                    case 1: HComm.Set.Log.StepName = check; break;
                    case 2: HComm.Set.Log.BarcodeValue = check; break;
                    case 3: HComm.Set.Log.ToolName = check; break;
                    case 4: HComm.Set.Log.FastenTime = check; break;
                    case 5: HComm.Set.Log.PresetNo = check; break;
                    case 6: HComm.Set.Log.TargetTorque = check; break;
                    case 7: HComm.Set.Log.ConvertedTorque = check; break;
                    case 8: HComm.Set.Log.Speed = check; break;
                    case 9: HComm.Set.Log.Angle1 = check; break;
                    case 10: HComm.Set.Log.Angle2 = check; break;
                    case 11: HComm.Set.Log.Angle3 = check; break;
                    case 12: HComm.Set.Log.ScrewNo = check; break;
                    case 13: HComm.Set.Log.Error = check; break;
                    case 14: HComm.Set.Log.Direction = check; break;
                    case 15: HComm.Set.Log.Status = check; break;
                    case 16: HComm.Set.Log.SnugAngle = check; break;
                    case 17: HComm.Set.Log.SeatingTorque = check; break;
                    case 18: HComm.Set.Log.ClampTorque = check; break;
                    case 19: HComm.Set.Log.PrevailingTorque = check; break;
                    case 20: HComm.Set.Log.SnugTorque = check; break;
                    default: break;
                }
            }

            // send settings to the controller
            HComm.RequestMessage(
                HCommPro.Info.MessageIdTypes.SET_LOG,
                HComm.Set.Log.GetValues().Take(LogSet.Size));
        }
        #endregion

        #region Functions of Network

        private void btNetSet_Click(object sender, EventArgs e)
        {
            // Network settings are sent only after the user confirms the warning.
            if (UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Warning, Message.SetNetwork, SystemIcons.Question, 0) != DialogResult.OK)
            {
                return;
            }

            // Save settings
            HComm.Set.Network.Ssid = tbNetSsid.Text.Trim();
            HComm.Set.Network.Password = tbNetPassword.Text;
            HComm.Set.Network.BandType = tbNetBand.SelectedIndex;
            HComm.Set.Network.Country = tbNetCountry.SelectedIndex;
            HComm.Set.Network.ChannelSelection = tbNetChannelMode.SelectedIndex;
            // Convert.ToInt32 of a null item gives 0, so with nothing selected the channel number
            // is 0.
            HComm.Set.Network.ChannelNo = Convert.ToInt32(tbNetChannel.SelectedItem);

            // send settings to the controller
            HComm.RequestMessage(
                HCommPro.Info.MessageIdTypes.NETWORK_SETTING,
                HComm.Set.Network.GetValues().Take(NetworkSet.Size));
        }

        /// <summary>
        /// Refills the channel list when a band or country radio group changes. Senders that are
        /// not radio groups are ignored.
        /// </summary>
        private void tbNetChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(sender is RadioGroup group)) { return; }

            tbNetChannel.Properties.Items.Clear();
            // Band index 0 uses ChannelList[0]. Any other case uses the country's list shifted by
            // one, so country index 2 uses ChannelList[3].
            if (group == tbNetBand && group.SelectedIndex == 0)
            {
                tbNetChannel.Properties.Items.AddRange(NetworkSet.ChannelList[0]);
            }
            else
            {
                tbNetChannel.Properties.Items.AddRange(NetworkSet.ChannelList[tbNetCountry.SelectedIndex + 1]);
            }
            // After every refill the first channel is selected.
            tbNetChannel.SelectedIndex = 0;
        }

        private void tbNetChannelMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Manual channel choice is possible only in channel mode 1; in every other mode the
            // channel picker is disabled.
            tbNetChannel.Enabled = (tbNetChannelMode.SelectedIndex == 1);
        }

        #endregion
    }
}
