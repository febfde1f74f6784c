/*
 * Handles edits to the step selected in gvStepList and to the barcode-to-job table on the job
 * manager page. Each step handler reads Manager.Job.EditJobInfo.StepInfos at the step list's
 * focused row, casts it to the type its panel edits, and writes the edited value into that object.
 * The input and output handlers also copy the new value into Manager.InputItems or
 * Manager.OutputItems. Every barcode change rewrites the whole local barcode.prox file from the
 * current list, uploads it through HComm.File, and then sends a ReadBarcode request. Importing
 * takes two steps: tbImportFile_ButtonClick parses a file into ImportBarcodeItems, and
 * btImportBarcode then replaces the live list with those items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using HCommPro;
using HCommPro.Info;
using HCommPro.Manager;
using SetManager = HCommPro.Manager.SetManager;
using ParaMon.Forms;
using ParaMon.Manager;
using ParaMon.Utils;
using Message = ParaMon.Localization.Message.Message;
using JobManager = ParaMon.Manager.JobManager;
using DevExpress.Utils.Drawing;

namespace ParaMon.Modules
{
    // ReSharper disable once InconsistentNaming
    public partial class PageJobManager : XtraUserControl, IModule, IProX
    {
        private void tbFastenThumbnail_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            // The focused step is cast to Fastening, so this handler assumes the fastening panel
            // is only reachable when a Fastening step is selected.
            var step = (Fastening)Manager.Job.EditJobInfo.StepInfos[gvStepList.FocusedRowHandle];
            using (var form = new FormPos(step, JobManager.RootFolder, Manager.Job.EditJobInfo.Name))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The dialog works on its own step, and its values are copied back only on OK, so
                // Cancel leaves the job's step untouched.
                step.SetValues(form.Step.GetValues());

                tbFastenScrews.Value = step.Screws;
                tbFastenImagePath.Text = step.Image ? Path.GetFileName(step.ImageName) : string.Empty;

                if (!step.Image || string.IsNullOrEmpty(step.ImageName))
                {
                    return;
                }

                // The first two characters of the stored image name are dropped before it is
                // joined to RootFolder, so the stored name is expected to carry a two-character
                // prefix in front of the relative path.
                var path = Path.Combine(JobManager.RootFolder, step.ImageName.Substring(2));
                if (!File.Exists(path))
                {
                    return;
                }

                // The thumbnail gets a copy of the loaded bitmap, and the original is disposed at
                // once, because a GDI+ Bitmap built from a path keeps the file locked for as long
                // as it lives.
                using (var image = new Bitmap(path))
                {
                    tbFastenThumbnail.Image = null;
                    tbFastenThumbnail.Image = new Bitmap(image);
                }
            }
        }

        #region REGION IN / OUT

        /// <summary>
        /// Both I/O grids share this handler. Rows whose channel is assigned a function, meaning
        /// the type is not None, show that function's display text instead of the bound name. If
        /// the enum has no display text the cell becomes empty rather than null.
        /// </summary>
        private void gvInOutValues_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (sender == gvInputValues)
            {
                if (e.Column != colInputName)
                {
                    return;
                }

                var type = HComm.Set.Input.GetInputType(e.ListSourceRowIndex);
                if (type == SetManager.InputSet.InputTypes.None)
                {
                    return;
                }

                e.DisplayText = UtilManager.GetDisplayFromEnum(type) ?? "";

                return;
            }
            
            if (sender == gvOutputValues)
            {
                if (e.Column != colOutputName)
                {
                    return;
                }

                var type = HComm.Set.Output.GetOutputType(e.ListSourceRowIndex);
                if (type == SetManager.OutputSet.OutputTypes.None)
                {
                    return;
                }
                e.DisplayText = UtilManager.GetDisplayFromEnum(type) ?? "";

            }
        }

        /// <summary>
        /// Rows with an assigned function are drawn bold on a translucent red background (alpha 50
        /// of 255). The row handle is used directly as the channel index, and group rows with
        /// negative handles are skipped first.
        /// </summary>
        private void gvInOutValues_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;

            if (sender == gvInputValues)
            {
                if (HComm.Set.Input.GetInputType(e.RowHandle) == SetManager.InputSet.InputTypes.None) return;
            }
            else if (sender == gvOutputValues)
            {
                if (HComm.Set.Output.GetOutputType(e.RowHandle) == SetManager.OutputSet.OutputTypes.None) return;
            }

            e.Appearance.BackColor = Color.FromArgb(50, Color.Red);
            e.Appearance.FontStyleDelta = FontStyle.Bold;
        }

        /// <summary>
        /// Cancels editing on rows whose channel has an assigned function. Together with the row
        /// style, this marks those rows as fixed while free channels stay editable.
        /// </summary>
        private void gvInOutValues_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (sender == gvInputValues)
            {
                if (HComm.Set.Input.GetInputType(gvInputValues.FocusedRowHandle) != SetManager.InputSet.InputTypes.None)
                {
                    e.Cancel = true;
                }
            }
            else if (sender == gvOutputValues)
            {
                if (HComm.Set.Output.GetOutputType(gvOutputValues.FocusedRowHandle) != SetManager.OutputSet.OutputTypes.None)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// While IsUpdate is set, grid edits are ignored. Otherwise the checked state goes into the
        /// Input step at this row's channel, is mirrored to Manager.InputItems, and the grid is
        /// reloaded so it shows the stored value.
        /// </summary>
        private void gvInputValues_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (IsUpdate)
            {
                return;
            }

            var step = (Input)Manager.Job.EditJobInfo.StepInfos[gvStepList.FocusedRowHandle];
            step[e.RowHandle] = Convert.ToBoolean(e.Value);

            Manager.InputItems[e.RowHandle].State = step[e.RowHandle];
            gcInputValues.RefreshDataSource();
        }

        private void tbInputValue_Changed(object sender, EventArgs e)
        {
            if (IsUpdate)
            {
                return;
            }

            var step = (Input)Manager.Job.EditJobInfo.StepInfos[gvStepList.FocusedRowHandle];
            // The combo's SelectedIndex is cast straight to Input.InputTypes, so the combo's item
            // order must match the enum's numeric values.
            step.InputType = (Input.InputTypes) tbInputType.SelectedIndex;
        }

        /// <summary>
        /// The Output step has two indexers: an int index reads or writes a channel's boolean
        /// state, and a float index reads or writes its OutputTypes value. The column that changed
        /// decides which one is written.
        /// </summary>
        private void gvOutputValues_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (IsUpdate)
            {
                return;
            }

            var step = (Output)Manager.Job.EditJobInfo.StepInfos[gvStepList.FocusedRowHandle];

            if (e.Column == colOutputState)
            {
                step[e.RowHandle] = Convert.ToBoolean(e.Value);
            }
            else if (e.Column == colOutputType)
            {
                // Casting the row handle to float picks the type indexer rather than the state
                // indexer. For example, a type change in row 2 writes step[2f].
                step[(float)e.RowHandle] = (Output.OutputTypes)Convert.ToInt32(e.Value);
            }

            // Both the state and the type are copied to Manager.OutputItems after every edit,
            // whichever column changed, so the mirror always matches the step.
            Manager.OutputItems[e.RowHandle].State = step[e.RowHandle];
            Manager.OutputItems[e.RowHandle].Type = step[(float)e.RowHandle];
        }

        private void tbOutputValue_Changed(object sender, EventArgs e)
        {
            if (IsUpdate)
            {
                return;
            }

            var step = (Output)Manager.Job.EditJobInfo.StepInfos[gvStepList.FocusedRowHandle];
            // The spin value is converted to an int duration, so any fractional part entered in
            // the editor is rounded to a whole number.
            step.Duration = Convert.ToInt32(tbOutputTime.Value);
        }

        #endregion

        #region REGION DELAY

        /// <summary>
        /// One handler serves every delay editor and sends each sender to the property it edits.
        /// Nothing is written while IsUpdate is set.
        /// </summary>
        private void tbDelayValue_Changed(object sender, EventArgs e)
        {
            if (IsUpdate) return;

            var step = (Delay)Manager.Job.EditJobInfo.StepInfos[gvStepList.FocusedRowHandle];

            // The three check edits act as a radio group. Each one also fires when it is
            // unchecked, so only the one becoming checked sets the delay type.
            if (sender == tbDelayTime || sender == tbDelayMessage || sender == tbDelayBarcode)
            {
                var temp = (CheckEdit)sender;
                if (!temp.Checked)
                {
                    return;
                }

                // The check edit's Tag holds the numeric DelayTypes value. Only the editor group
                // for the chosen type is enabled, and a Tag outside the three handled values
                // throws.
                step.DelayType = (Delay.DelayTypes)Convert.ToInt32(temp.Tag);
                switch (step.DelayType)
                {
                    case Delay.DelayTypes.Time:
                        gcDelayTime.Enabled = true;
                        gcDelayMessage.Enabled = false;
                        gcDelayBarcode.Enabled = false;
                        break;
                    case Delay.DelayTypes.Message:
                        gcDelayTime.Enabled = false;
                        gcDelayMessage.Enabled = true;
                        gcDelayBarcode.Enabled = false;
                        break;
                    case Delay.DelayTypes.Barcode:
                        gcDelayTime.Enabled = false;
                        gcDelayMessage.Enabled = false;
                        gcDelayBarcode.Enabled = true;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            else if (sender == tbDelayTimeValue)
            {
                step.Time = Convert.ToInt32(tbDelayTimeValue.Value);
            }
            else if (sender == tbDelayTimeUnitValue)
            {
                // SelectedIndex is cast straight to the enum, so the unit combo's item order must
                // match DelayTimeUnitTypes.
                step.Unit = (Delay.DelayTimeUnitTypes) tbDelayTimeUnitValue.SelectedIndex;
            }
            else if (sender == tbDelayMessageValue1 || sender == tbDelayMessageValue2 || sender == tbDelayMessageValue3)
            {
                var temp = (TextEdit)sender;
                // The Tag of each message box is the line index in the step, so the three boxes
                // write to separate slots. Text is trimmed before it is stored.
                step[Convert.ToInt32(temp.Tag)] = temp.Text.Trim();
            }
            else if (sender == tbDelayBarcodeValue)
            {
                step.Barcode = tbDelayBarcodeValue.Text.Trim();
            }
            else if (sender == tbDelayBarcodeTypeValue)
            {
                // As with the time unit, the barcode type combo's order must match
                // DelayBarcodeTypes.
                step.BarcodeType = (Delay.DelayBarcodeTypes) tbDelayBarcodeTypeValue.SelectedIndex;
            }
            else if (sender == tbDelayBarcodeStart)
            {
                step.Start = Convert.ToInt32(tbDelayBarcodeStart.Value);
            }
            else if (sender == tbDelayBarcodeEnd)
            {
                step.End = Convert.ToInt32(tbDelayBarcodeEnd.Value);
            }
        }

        #endregion

        private void tbMessageValue_Changed(object sender, EventArgs e)
        {
            if (IsUpdate)
            {
                return;
            }

            var temp = (TextEdit)sender;
            var step = (HCommPro.Info.Message)Manager.Job.EditJobInfo.StepInfos[gvStepList.FocusedRowHandle];
            // The Tag on each text box picks which message line of the step is written. The stored
            // text is trimmed, and nothing is written while IsUpdate is set.
            step[Convert.ToInt32(temp.Tag)] = temp.Text.Trim();
        }

        /// <summary>
        /// One async handler covers every barcode list button. Branches that change the list
        /// rewrite barcode.prox, upload it to ./files/barcode.prox, request ReadBarcode, and
        /// refresh the grid, in that order, so the reload request goes out only after the upload
        /// has been awaited.
        /// </summary>
        private async void BarcodeAction_Click(object sender, EventArgs e)
        {
            var index = gvBarcodeList.FocusedRowHandle;
            var path = Path.Combine(JobManager.RootFolder, "files", "barcode.prox");
            if (sender == btBarcodeUp || sender == btBarcodeDown)
            {
                // Reordering is refused while a find or filter is active, because the focused row
                // handle is used as a list index and only matches it when every row is shown.
                if (!string.IsNullOrEmpty(gvBarcodeList.FindFilterText) || !string.IsNullOrEmpty(gvBarcodeList.FilterPanelText))
                {
                    return;
                }

                if (index < 0 || index >= JobBarcodeManager.JobBarcodeItems.Count)
                {
                    return;
                }

                var info = JobBarcodeManager.JobBarcodeItems[index];
                // Barcode Index is 1-based, so the first item cannot move up and the item whose
                // Index equals Count cannot move down.
                if ((sender == btBarcodeUp && info.Index == 1) ||
                    (sender == btBarcodeDown && info.Index == JobBarcodeManager.JobBarcodeItems.Count))
                {
                    return;
                }

                // dstIndex is zero-based. For example, moving the item with Index 3 up gives (3 -
                // 1) - 1 = 1, so positions 2 and 1 are swapped and focus follows to row 1.
                var dstIndex = (sender == btBarcodeUp ? info.Index - 1 : info.Index + 1) - 1;
                JobBarcodeManager.SwapBarcode(info.Index - 1, dstIndex);
                using (var fs = new StreamWriter(path, false))
                {
                    foreach (var jobBarcodeInfo in JobBarcodeManager.JobBarcodeItems)
                    {
                        await fs.WriteLineAsync(jobBarcodeInfo.GetLine());
                    }
                }

                await HComm.File.UploadFileAsync(path, "./files/barcode.prox", true);
                HComm.RequestMessage(MessageIdTypes.ReadBarcode);

                gcBarcodeList.RefreshDataSource();
                gvBarcodeList.FocusedRowHandle = dstIndex;
            }
            else if (sender == btBarcodeAdd)
            {
                // Adding stops silently once MaxBarcode entries exist.
                if (JobBarcodeManager.JobBarcodeItems.Count >= JobBarcodeManager.MaxBarcode)
                {
                    return;
                }

                var jobInfo = new JobBarcodeManager.JobBarcodeInfo
                {
                    Index = JobBarcodeManager.JobBarcodeItems.Count
                };

                // The dialog works on jobInfo and is given the job list so a job can be chosen.
                // Its results are copied field by field, and the item is added only on OK.
                using (var form = new FormBarcodeJob(jobInfo, Manager.Job.JobInfos))
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    jobInfo.Barcode = form.Barcode.Barcode;
                    jobInfo.Range = form.Barcode.Range;
                    jobInfo.From = form.Barcode.From;
                    jobInfo.To = form.Barcode.To;
                    jobInfo.JobName = form.Barcode.JobName;

                    JobBarcodeManager.AddBarcode(jobInfo);

                    using (var fs = new StreamWriter(path, false))
                    {
                        foreach (var jobBarcodeInfo in JobBarcodeManager.JobBarcodeItems)
                        {
                            await fs.WriteLineAsync(jobBarcodeInfo.GetLine());
                        }
                    }

                    await HComm.File.UploadFileAsync(path, "./files/barcode.prox", true);
                    HComm.RequestMessage(MessageIdTypes.ReadBarcode);

                    gcBarcodeList.RefreshDataSource();
                }
            }
            else if (sender == btBarcodeDelete)
            {
                if (index < 0 || index >= JobBarcodeManager.JobBarcodeItems.Count)
                {
                    return;
                }

                if (UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Warning, Message.BarcodeDelete, SystemIcons.Warning) != DialogResult.OK)
                {
                    return;
                }

                // The item at the focused row is removed only after the user confirms with OK.
                JobBarcodeManager.JobBarcodeItems.Remove(JobBarcodeManager.JobBarcodeItems[index]);

                using (var fs = new StreamWriter(path, false))
                {
                    foreach (var jobBarcodeInfo in JobBarcodeManager.JobBarcodeItems)
                    {
                        await fs.WriteLineAsync(jobBarcodeInfo.GetLine());
                    }
                }

                await HComm.File.UploadFileAsync(path, "./files/barcode.prox", true);
                HComm.RequestMessage(MessageIdTypes.ReadBarcode);

                gcBarcodeList.RefreshDataSource();
            }
            else if (sender == btBarcodeEdit)
            {
                if (index < 0 || index >= JobBarcodeManager.JobBarcodeItems.Count)
                {
                    return;
                }

                // temp is the same object held in the list, so the field assignments below edit
                // the stored entry in place before the file is rewritten.
                var temp = JobBarcodeManager.JobBarcodeItems[index];
                using (var form = new FormBarcodeJob(temp, Manager.Job.JobInfos))
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    temp.Barcode = form.Barcode.Barcode;
                    temp.Range = form.Barcode.Range;
                    temp.From = form.Barcode.From;
                    temp.To = form.Barcode.To;
                    temp.JobName = form.Barcode.JobName;

                    using (var fs = new StreamWriter(path, false))
                    {
                        foreach (var jobBarcodeInfo in JobBarcodeManager.JobBarcodeItems)
                        {
                            await fs.WriteLineAsync(jobBarcodeInfo.GetLine());
                        }
                    }

                    await HComm.File.UploadFileAsync(path, "./files/barcode.prox", true);
                    HComm.RequestMessage(MessageIdTypes.ReadBarcode);

                    gcBarcodeList.RefreshDataSource();
                }
            }
            else if (sender == btJobBarcodeBack)
            {
                navFrame.SelectedPage = pageJobList;
            }
            else if (sender == btImportBarcode)
            {
                // tbImportFile.Text is only set after a successful parse, so an empty or missing
                // path means nothing has been loaded to import.
                if (string.IsNullOrEmpty(tbImportFile.Text) || !File.Exists(tbImportFile.Text))
                {
                    return;
                }

                // The current list is replaced entirely by the parsed items. The file is then
                // written from ImportBarcodeItems, which at this point holds the same entries as
                // the live list.
                JobBarcodeManager.ClearBarcode();
                foreach (var temp in ImportBarcodeItems)
                {
                    JobBarcodeManager.AddBarcode(temp);
                }

                using (var fs = new StreamWriter(path, false))
                {
                    foreach (var jobBarcodeInfo in ImportBarcodeItems)
                    {
                        await fs.WriteLineAsync(jobBarcodeInfo.GetLine());
                    }
                }

                await HComm.File.UploadFileAsync(path, "./files/barcode.prox", true);
                HComm.RequestMessage(MessageIdTypes.ReadBarcode);

                gcBarcodeList.RefreshDataSource();
                navFrame.SelectedPage = pageBarcodeList;
            }
            else if (sender == btImportCancel)
            {
                navFrame.SelectedPage = pageBarcodeList;
            }
        }

        /// <summary>
        /// Handles the barcode toolbar. Import resets the import page and opens it, Export writes a
        /// CSV file, and Delete All empties both the list and the uploaded file.
        /// </summary>
        private async void bbBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item == bbBarcodeImport)
            {
                tbImportFile.Text = string.Empty;

                ImportBarcodeItems.Clear();
                gcBarcodeImport.RefreshDataSource();

                navFrame.SelectedPage = pageImportBarcode;
            }
            else if (e.Item == bbBarcodeExport)
            {
                using (var dlg = new XtraSaveFileDialog())
                {
                    dlg.StartPosition = FormStartPosition.CenterScreen;
                    dlg.Filter = "CSV files (.csv) | *.csv | Text files (.txt) | *.txt";
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    using (var stream = new FileStream(dlg.FileName, FileMode.Create, FileAccess.ReadWrite))
                    {
                        using (var writer = new StreamWriter(stream))
                        {
                            // The header row uses the same four-column layout that the importer
                            // expects. Its From and To fields are not integers, so importing an
                            // exported file skips the header on its own.
                            await writer.WriteLineAsync("Barcode,From,To,Job name");

                            foreach (var temp in JobBarcodeManager.JobBarcodeItems)
                            {
                                // Fields are joined with commas and not quoted, so the Range flag
                                // is not written. On import it is rebuilt from From and To.
                                await writer.WriteLineAsync(string.Format("{0},{1},{2},{3}", temp.Barcode, temp.From, temp.To, temp.JobName));
                            }
                        }
                    }

                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Complete, "Barcode export complete", SystemIcons.Information, DialogManager.CloseTime);
                }
            }
            else if (e.Item == bbBarcodeDeleteAll)
            {
                if (UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Warning, "Do you want to delete all barcode.", SystemIcons.Warning) != DialogResult.OK)
                {
                    return;
                }

                JobBarcodeManager.ClearBarcode();

                var path = Path.Combine(JobManager.RootFolder, "files", "barcode.prox");
                // Opening a StreamWriter with default settings truncates the file, so an empty
                // barcode.prox is uploaded to match the cleared list.
                using (new StreamWriter(path))
                {
                }

                await HComm.File.UploadFileAsync(path, "./files/barcode.prox", true);
                HComm.RequestMessage(MessageIdTypes.ReadBarcode);

                gcBarcodeList.RefreshDataSource();
            }
        }

        /// <summary>
        /// Picks a CSV or text file and parses it into ImportBarcodeItems for the import page to
        /// preview. The path is shown in tbImportFile only if reading finishes without an
        /// exception.
        /// </summary>
        private void tbImportFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var dlg = new XtraOpenFileDialog())
            {
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.Filter = "Barcode files (*.csv, *.txt) | *.csv;*.txt";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    using (var stream = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (var reader = new StreamReader(stream))
                        {
                            ImportBarcodeItems.Clear();
                            string temp;
                            // Reading stops at end of file or at the first blank or
                            // whitespace-only line, so any lines after a blank line are ignored.
                            while (!string.IsNullOrWhiteSpace(temp = reader.ReadLine()))
                            {
                                var split = temp.Split(',');
                                // Only lines with exactly four comma fields whose second and third
                                // fields parse as integers are kept, and other lines are skipped
                                // silently. For example, "ABC,0,5,Job1" gives From 0, To 5 and
                                // Range true, while "ABC,0,0,Job1" gives Range false.
                                if (split.Length == 4 && int.TryParse(split[1], out _) && int.TryParse(split[2], out _))
                                {
                                    ImportBarcodeItems.Add(
                                        new JobBarcodeManager.JobBarcodeInfo
                                        {
                                            Barcode = split[0],
                                            Range = Convert.ToInt32(split[1]) > 0 || Convert.ToInt32(split[2]) > 0,
                                            From = Convert.ToInt32(split[1]),
                                            To = Convert.ToInt32(split[2]),
                                            JobName = split[3]
                                        });
                                }
                            }
                        }
                    }
                    
                    gcBarcodeImport.RefreshDataSource();
                    tbImportFile.Text = dlg.FileName;
                }
                catch (Exception ex)
                {
                    // A read error is only logged. Items parsed before the error stay in
                    // ImportBarcodeItems, but the path box is left unchanged.
                    LogManager.WriteLog(ex.Message);
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then defers to the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
