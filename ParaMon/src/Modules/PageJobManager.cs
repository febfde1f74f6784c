/*
 * Manages jobs on a paged screen: it loads the .job files from the job folder into
 * Manager.Job.JobInfos, binds them and the barcode entries to grids, and runs the job-list
 * buttons. Each job-list action changes the local .job files first, then pushes them to the
 * connected device through HComm.File and asks it for fresh job information with RequestMessage.
 * Manager.File and Manager.Job are taken from the HCommPro given to UpdateHComm, and HComm is
 * dereferenced by every upload, so that call has to come before the page loads and before any
 * button is used. Editing a job binds the step grid to Manager.Job.EditJobInfo.StepInfos and
 * switches navFrame to the step page. The job-to-barcode map is read from and written to
 * files/barcode.prox under JobManager.RootFolder, with one '~'-separated line per entry.
 */
using DevExpress.XtraEditors;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ParaMon.Utils;
using ParaMon.Forms;
using static ParaMon.Manager.XmlManager;
using HCommPro;
using HCommPro.Info;
using HCommPro.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars;
using DevExpress.Data;
using static HCommPro.Info.Input;
using static HCommPro.Info.Output;
using static HCommPro.Info.Delay;
using DevExpress.Utils.Drawing;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.Utils;
using static HCommPro.Info.Fastening;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Mask;
using JobManager = ParaMon.Manager.JobManager;
using FileManager = HCommPro.Manager.FileManager;
using Message = ParaMon.Localization.Message.Message;
namespace ParaMon.Modules
{
    public partial class PageJobManager : XtraUserControl, IModule, IProX
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Outer page switcher: JobAction_Click moves it between pageJobList, pageStepList and
        /// pageBarcodeList.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationFrame navFrame;
        private DevExpress.XtraBars.Navigation.NavigationPage pageJobList;
        private DevExpress.XtraEditors.SimpleButton btJobBarcode;
        private DevExpress.XtraEditors.SimpleButton btJobRename;
        private DevExpress.XtraEditors.SimpleButton btJobEdit;
        private DevExpress.XtraEditors.SimpleButton btJobCopy;
        private DevExpress.XtraEditors.SimpleButton btJobDelete;
        private DevExpress.XtraEditors.SimpleButton btJobNew;
        private DevExpress.XtraEditors.SimpleButton btJobDown;
        private DevExpress.XtraEditors.SimpleButton btJobUp;
        private DevExpress.XtraGrid.GridControl gcJobList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJobList;
        private DevExpress.XtraGrid.Columns.GridColumn colJobIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colJobName;
        private DevExpress.XtraGrid.Columns.GridColumn colJobSteps;
        private DevExpress.XtraGrid.Columns.GridColumn colJobScrews;
        private DevExpress.XtraBars.Navigation.NavigationPage pageStepList;
        private DevExpress.XtraGrid.GridControl gcStepList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStepList;
        private DevExpress.XtraGrid.Columns.GridColumn colStepIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colStepType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repStepType;
        private DevExpress.XtraGrid.Columns.GridColumn colStepName;
        private DevExpress.XtraEditors.SimpleButton btStepRename;
        private DevExpress.XtraEditors.SimpleButton btStepCopy;
        private DevExpress.XtraEditors.SimpleButton btStepDelete;
        private DevExpress.XtraEditors.SimpleButton btStepUp;
        private DevExpress.XtraEditors.SimpleButton btStepDown;
        private DevExpress.XtraEditors.SimpleButton btStepMessage;
        private DevExpress.XtraEditors.SimpleButton btStepDelay;
        private DevExpress.XtraEditors.SimpleButton btStepOutput;
        private DevExpress.XtraEditors.SimpleButton btStepInput;
        private DevExpress.XtraEditors.SimpleButton btStepFastening;
        /// <summary>
        /// Inner page switcher on the step page, with one page per step kind (fastening, input,
        /// output, delay, message, none).
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationFrame navFrameStep;
        private DevExpress.XtraBars.Navigation.NavigationPage pageStepFastening;
        private DevExpress.XtraEditors.PictureEdit tbFastenThumbnail;
        private DevExpress.XtraEditors.ButtonEdit tbFastenImagePath;
        private DevExpress.XtraEditors.GridLookUpEdit tbFastenSelectTool;
        private DevExpress.XtraGrid.Views.Grid.GridView tbFastenSelectToolView;
        private DevExpress.XtraGrid.Columns.GridColumn colToolStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colToolIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colToolName;
        private DevExpress.XtraGrid.Columns.GridColumn colToolSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colToolModel;
        private DevExpress.XtraBars.Navigation.NavigationPage pageStepInput;
        private DevExpress.XtraEditors.RadioGroup tbInputType;
        private DevExpress.XtraGrid.GridControl gcInputValues;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInputValues;
        private DevExpress.XtraGrid.Columns.GridColumn colInputNo;
        private DevExpress.XtraGrid.Columns.GridColumn colInputState;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repInputState;
        private DevExpress.XtraGrid.Columns.GridColumn colInputName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repFunction;
        private DevExpress.XtraBars.Navigation.NavigationPage pageStepOutput;
        private DevExpress.XtraGrid.GridControl gcOutputValues;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOutputValues;
        private DevExpress.XtraGrid.Columns.GridColumn colOutputNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOutputState;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repOutputValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOutputName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repOutputName;
        private DevExpress.XtraGrid.Columns.GridColumn colOutputType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repOutputType;
        private DevExpress.XtraEditors.SpinEdit tbOutputTime;
        private DevExpress.XtraBars.Navigation.NavigationPage pageStepDelay;
        private DevExpress.XtraEditors.CheckEdit tbDelayBarcode;
        private DevExpress.XtraEditors.CheckEdit tbDelayMessage;
        private DevExpress.XtraEditors.CheckEdit tbDelayTime;
        private DevExpress.XtraEditors.GroupControl gcDelayBarcode;
        private DevExpress.XtraEditors.SpinEdit tbDelayBarcodeEnd;
        private DevExpress.XtraEditors.SpinEdit tbDelayBarcodeStart;
        private DevExpress.XtraEditors.RadioGroup tbDelayBarcodeTypeValue;
        private DevExpress.XtraEditors.TextEdit tbDelayBarcodeValue;
        private DevExpress.XtraEditors.GroupControl gcDelayMessage;
        private DevExpress.XtraEditors.TextEdit tbDelayMessageValue3;
        private DevExpress.XtraEditors.TextEdit tbDelayMessageValue2;
        private DevExpress.XtraEditors.TextEdit tbDelayMessageValue1;
        private DevExpress.XtraEditors.GroupControl gcDelayTime;
        private DevExpress.XtraEditors.RadioGroup tbDelayTimeUnitValue;
        private DevExpress.XtraEditors.SpinEdit tbDelayTimeValue;
        private DevExpress.XtraBars.Navigation.NavigationPage pageStepMessage;
        private DevExpress.XtraEditors.PictureEdit tbMessageThumbnail;
        private DevExpress.XtraEditors.ButtonEdit tbMessageImagePath;
        private DevExpress.XtraEditors.TextEdit tbMessageText3;
        private DevExpress.XtraEditors.TextEdit tbMessageText2;
        private DevExpress.XtraEditors.TextEdit tbMessageText1;
        private DevExpress.XtraBars.Navigation.NavigationPage pageStepNone;
        private DevExpress.XtraEditors.SimpleButton btStepSave;
        private DevExpress.XtraEditors.SimpleButton btStepCancel;
        private DevExpress.XtraEditors.TextEdit tbJobName;
        private DevExpress.Utils.SvgImageCollection svgStepCollection;
        private DevExpress.Utils.ImageCollection outputCollection;
        private DevExpress.XtraBars.Navigation.NavigationPage pageBarcodeList;
        private DevExpress.XtraBars.Navigation.NavigationPage pageImportBarcode;
        private DevExpress.XtraGrid.GridControl gcBarcodeList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBarcodeList;
        private DevExpress.XtraGrid.Columns.GridColumn colBarIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBarFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colBarTo;
        private DevExpress.XtraGrid.Columns.GridColumn colBarJobName;
        private DevExpress.XtraEditors.SimpleButton btBarcodeEdit;
        private DevExpress.XtraEditors.SimpleButton btBarcodeAdd;
        private DevExpress.XtraEditors.SimpleButton btBarcodeDown;
        private DevExpress.XtraEditors.SimpleButton btBarcodeUp;
        private DevExpress.XtraEditors.SimpleButton btJobBarcodeBack;
        private DevExpress.XtraEditors.ButtonEdit tbImportFile;
        private DevExpress.XtraGrid.GridControl gcBarcodeImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBarcodeImport;
        private DevExpress.XtraGrid.Columns.GridColumn colBarImportNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBarImportCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBarImportFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colBarImportTo;
        private DevExpress.XtraGrid.Columns.GridColumn colBarImportName;
        private DevExpress.XtraEditors.SimpleButton btImportCancel;
        private DevExpress.XtraEditors.SimpleButton btImportBarcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repJobName;
        private DevExpress.XtraTab.XtraTabPage pageFastenReTight;
        private DevExpress.XtraLayout.LayoutControl pnFastenTight;
        private DevExpress.XtraEditors.SpinEdit tbFastenScrews;
        private DevExpress.XtraEditors.ComboBoxEdit tbFastenPreset;
        private DevExpress.XtraEditors.SimpleButton btFastenVirtual;
        private DevExpress.XtraLayout.LayoutControlItem lbFastenScrews;
        private DevExpress.XtraLayout.LayoutControlItem lbFastenPreset;
        private DevExpress.XtraLayout.LayoutControlItem lbFastenVirtual;
        private DevExpress.XtraEditors.SpinEdit tbFastenReScrews;
        private DevExpress.XtraEditors.ComboBoxEdit tbFastenRePreset;
        private DevExpress.XtraEditors.CheckEdit tbFastenReTight;
        private DevExpress.XtraEditors.SimpleButton btFastenReVirtual;
        private DevExpress.XtraBars.PopupMenu popBarcode;
        private DevExpress.XtraEditors.DropDownButton btBarcode;
        private DevExpress.XtraBars.BarButtonItem bbBarcodeImport;
        private DevExpress.XtraBars.BarButtonItem bbBarcodeExport;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popDelete;
        private DevExpress.XtraEditors.DropDownButton btBarcodeDelete;
        private DevExpress.XtraBars.BarButtonItem bbBarcodeDeleteAll;

        /// <summary>
        /// Holds the shared job state for the page; its File and Job members stay unset until
        /// UpdateHComm assigns them from the connection.
        /// </summary>
        private JobManager Manager { get; } = new JobManager();
        /// <summary>
        /// Rows shown in gcBarcodeImport; PageJobManager_Load binds the grid to this same list
        /// instance, so the list must be changed in place and never replaced.
        /// </summary>
        private List<JobBarcodeManager.JobBarcodeInfo> ImportBarcodeItems { get; } = new List<JobBarcodeManager.JobBarcodeInfo>(); 

        public PageJobManager()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Connection used for every upload, delete and RequestMessage call in JobAction_Click; it
        /// is null until UpdateHComm runs.
        /// </summary>
        private HCommPro.HCommPro HComm { get; set; }
        private bool IsUpdate { get; set; } = false;
        public ChangedValueDelegate ChangedValue { get; set; } = null;
        /// <summary>
        /// Fixed page kind that the page manager uses to identify this module.
        /// </summary>
        public PageManager.AvailablePage.PageTypes Type
        {
            get { return PageManager.AvailablePage.PageTypes.JobManager; }
        }

        public bool Activate { get; set; } = false;

        /// <summary>
        /// These interface members have empty bodies, so XML, register, parent-form, tool and
        /// message updates have no effect on this page.
        /// </summary>
        public void UpdateXml(XmlCommon xml) { }
        public void UpdateValue(int addr, int count, int[] values) { }
        public void UpdateParentForm(FormMain form) { }
        /// <summary>
        /// Stores the connection and hands its file and job managers to Manager;
        /// PageJobManager_Load reads Manager.Job, so this must run before the control loads.
        /// </summary>
        public void UpdateHComm(HCommPro.HCommPro comm)
        {
            this.HComm = comm;
            this.Manager.File = comm.File;
            this.Manager.Job = comm.Job;
        }
        public void UpdateTools(List<ToolInfo> member)
        {
        }
        public void UpdateValue(MessageIdTypes id, byte[] values, int rev)
        {
        }
        public void RequestValues(int index = 0) { }

        /// <summary>
        /// Fills the editors and grids once, when the control first loads, and then reads every
        /// *.job file on disk into Manager.Job.JobInfos.
        /// </summary>
        private void PageJobManager_Load(object sender, EventArgs e)
        {
            // Preset names for both fastening combo boxes come from PresetTypes with its default
            // (zero) member left out, so that value can never be picked.
            List<string> presets = Enum.GetValues(typeof(PresetTypes))
                                .Cast<PresetTypes>()
                                .Where((t) => t != default(PresetTypes))
                                .Select(x => UtilManager.GetDisplayFromEnum(x)).ToList();
            tbFastenPreset.Properties.Items.AddRange(presets);
            tbFastenRePreset.Properties.Items.AddRange(presets);
            repStepType.AddEnum(typeof(StepInfo.StepType));
            // Builds 16 input rows with 1-based Index values (1..16), each off and carrying the
            // default caption, before the grid is bound to the list.
            for (int i = 0; i < 16; i++)
            {
                Manager.InputItems.Add(new FuncInfo()
                {
                    Index = (i + 1),
                    State = false,
                    Name = CaptionProX.InDefault
                });
            }
            gcInputValues.DataSource = Manager.InputItems;
            tbInputType.Properties.AddEnum(typeof(InputTypes));
            // Builds 16 output rows the same way, each with OutputTypes.None as its starting type.
            for (int i = 0; i < 16; i++)
            {
                Manager.OutputItems.Add(new FuncInfo()
                {
                    Index = (i + 1),
                    State = false,
                    Name = CaptionProX.OutDefault,
                    Type = OutputTypes.None
                });
            }
            gcOutputValues.DataSource = Manager.OutputItems;
            repOutputType.AddEnum(typeof(OutputTypes));
            tbDelayTimeUnitValue.Properties.AddEnum<DelayTimeUnitTypes>();
            tbDelayBarcodeTypeValue.Properties.AddEnum<DelayBarcodeTypes>();
            gcBarcodeImport.DataSource = ImportBarcodeItems;
            // CreateDirectory does nothing when the folder already exists, so GetFiles below never
            // fails on a fresh install.
            Directory.CreateDirectory(JobManager.JobFolder);
            string[] files = Directory.GetFiles(JobManager.JobFolder, "*.job");
            // Clears the list first so a reload does not keep stale entries.
            Manager.Job.JobInfos.Clear();
            try
            {
                // Files are parsed in parallel; if any file throws, for example because it cannot
                // be opened, Parallel.ForEach raises an AggregateException, the catch below only
                // logs it, and the grids are then not bound.
                Parallel.ForEach(files, file =>
                {
                    using (FileStream fileStream = new FileStream(file, FileMode.Open))
                    {
                        using (BinaryReader reader = new BinaryReader(fileStream))
                        {
                            byte[] read = reader.ReadBytes((int)fileStream.Length);
                            // A valid file is a fixed header of 32 + 128 + 12 = 172 bytes followed
                            // by 4096 bytes per step; anything shorter than the header is skipped
                            // without parsing.
                            int offset = 32 + 128 + 12;
                            if (read.Length < offset) return;
                            JobInfo job = new JobInfo(file, read);
                            // Keeps the job only when the file length matches its step count
                            // exactly; for TotalSteps = 3 that is 172 + 3 * 4096 = 12460 bytes,
                            // and any other length drops the file silently.
                            if (offset + job.TotalSteps * 4096 != read.Length) return;
                            // List<T> is not thread-safe, so each add from the parallel loop is
                            // serialized on the list itself.
                            lock (Manager.Job.JobInfos) Manager.Job.JobInfos.Add(job);
                        }
                    }
                });
                // Parallel adds arrive in no fixed order, so the list is sorted before it is bound
                // to the grid.
                Manager.Job.SortJobList();
                gcJobList.DataSource = Manager.Job.JobInfos;
                gcBarcodeList.DataSource = JobBarcodeManager.JobBarcodeItems;
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// Single handler for every job-list button: it branches on which button raised the event,
        /// and each branch awaits device file operations inside its own try/catch, which only logs
        /// failures.
        /// </summary>
        private async void JobAction_Click(object sender, EventArgs e)
        {            
            // The view's focused row handle is used directly as an index into JobInfos, so the
            // branches below depend on the grid showing the list unfiltered and in list order.
            int handle = gvJobList.FocusedRowHandle;
            if (sender == btJobUp || sender == btJobDown)
            {
                // Handle checks reject a negative handle (no row focused) and any handle past the
                // end of the list.
                if ((handle < 0) || (handle >= Manager.Job.JobInfos.Count)) return;
                // Moving is refused while a find or filter is active, because row handles then no
                // longer match list positions.
                if (!string.IsNullOrEmpty(gvJobList.FindFilterText) || !string.IsNullOrEmpty(gvJobList.FilterPanelText)) return;
                JobInfo currentJob = Manager.Job.JobInfos[handle];
                // The target position comes from the job's 1-based Index, not from the handle, so
                // this relies on Index equalling handle + 1; the first job cannot move up and the
                // last cannot move down.
                if (((sender == btJobUp) && (currentJob.Index == 1)) ||
                    ((sender == btJobDown) && (currentJob.Index == Manager.Job.JobInfos.Count))) return;
                // Example: moving up a job with Index 5 gives newHandle = (5 - 1) - 1 = 3, the row
                // just above handle 4.
                int newHandle = ((sender == btJobUp) ? (currentJob.Index - 1) : (currentJob.Index + 1)) - 1;
                // Both JobInfo references are read before SwapJob, so the two objects are the ones
                // that get rewritten after the swap.
                JobInfo chgJob = Manager.Job.JobInfos[newHandle];
                try
                {
                    Manager.Job.SwapJob(handle, newHandle);
                    // FileMode.Create truncates each file, and both jobs are written back from
                    // GetValues after the swap; the job data lives in the content, not in the file
                    // name.
                    using (FileStream cfs = new FileStream(currentJob.FileName, FileMode.Create, FileAccess.Write))
                    {
                        using (FileStream nfs = new FileStream(chgJob.FileName, FileMode.Create, FileAccess.Write))
                        {
                            using (BinaryWriter writer = new BinaryWriter(cfs))
                            {
                                using (BinaryWriter nwriter = new BinaryWriter(nfs))
                                {
                                    writer.Write(currentJob.GetValues());
                                    nwriter.Write(chgJob.GetValues());
                                }
                            }
                        }
                    }
                    List<string> upLoadLists = new List<string>() { currentJob.FileName, chgJob.FileName };
                    // Uploads only the two changed files to the device's job path, then asks the
                    // device for updated job information.
                    await HComm.File.UploadFiles(upLoadLists, UtilManager.GetDescFromEnum(FileManager.SystemPath.Job), true);
                    HComm.RequestMessage(MessageIdTypes.JobInfo, true);
                    gcJobList.RefreshDataSource();
                    // Focus follows the moved job to its new row.
                    gvJobList.FocusedRowHandle = newHandle;
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(ex.Message);
                }
            }
            else if (sender == btJobNew)
            {
                // No new job is created once the list holds 1000 jobs.
                if (Manager.Job.JobInfos.Count >= 1000) return;
                JobInfo newJob = Manager.Job.NewJob();
                // The dialog starts with the name NewJob produced and receives 128 as its second
                // argument; if it is not confirmed, the job keeps that name and creation still
                // goes on.
                using (FormRename form = new FormRename(newJob.Name, 128))
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.Text = colJobName.Caption;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // A name is refused when CheckName rejects it against the comma-separated
                        // character list, or when an existing job has the same name ignoring case
                        // (both sides are upper-cased before the ordinal compare).
                        if ((!form.CheckName(form.Name, "/,\\,[,],!,@,#,$,%,^,&,*,(,),{,},~,`,<,>") ||
                             (Manager.Job.JobInfos.Find(x => string.CompareOrdinal(x.Name.ToUpper(), form.Name.ToUpper()) == 0) != null)))
                        {
                            UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK }, Message.Error, Message.InvalidName,
                                SystemIcons.Error, DialogManager.CloseTime);
                            return;
                        }
                        // Creation stops if Rename returns false; the job is not added here in
                        // that case.
                        if (!Manager.Job.Rename(newJob, form.Name)) return;
                    }
                }
                // The file path comes from the final job name, and Index is set to one past the
                // current job count.
                newJob.FileName = Path.Combine(JobManager.JobFolder, newJob.Name + ".job");
                newJob.Index = Manager.Job.JobInfos.Count + 1;
                // Nothing is written to disk here; the new job only becomes the one being edited,
                // and the step grid is bound to its StepInfos.
                Manager.Job.EditJob(newJob);            
                HComm.RequestMessage(MessageIdTypes.JobInfo, true);
                gcStepList.DataSource = Manager.Job.EditJobInfo.StepInfos;
                gcStepList.RefreshDataSource();
                tbJobName.Text = newJob.Name;
                // Setting FocusedRowHandle to the value it already holds does not raise
                // FocusedRowChanged, so when row 0 is already focused the handler is called by
                // hand to load the step editor.
                if (gvStepList.FocusedRowHandle == 0)
                    gvStepList_FocusedRowChanged(gvStepList, new FocusedRowChangedEventArgs(0, 0));
                gvStepList.FocusedRowHandle = 0;
                navFrame.SelectedPage = pageStepList;
            }
            else if (sender == btJobDelete)
            {
                if ((handle < 0) || (handle >= Manager.Job.JobInfos.Count)) return;
                // Deletion goes ahead only when the user confirms with OK.
                if (UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, 
                    Message.Warning, Message.JobDelete, SystemIcons.Warning) != DialogResult.OK) return;
                try
                {
                    JobInfo joinfo = Manager.Job.JobInfos[handle];
                    // If the job's file is already missing, nothing is deleted: not the list entry
                    // and not the device copy.
                    if (!System.IO.File.Exists(joinfo.FileName)) return;
                    System.IO.File.Delete(joinfo.FileName);
                    Manager.Job.RemoveJob(joinfo);
                    // Every remaining job file is rewritten from its in-memory data after
                    // RemoveJob, so the files on disk match the updated list.
                    Parallel.ForEach(Manager.Job.JobInfos, job =>
                    {
                        using (FileStream fileStream = new FileStream(job.FileName, FileMode.Create))
                        {
                            using (BinaryWriter reader = new BinaryWriter(fileStream))
                            {
                                reader.Write(job.GetValues());
                            }
                        }
                    });
                    // The device's whole job folder is cleared and the full local folder is
                    // uploaded again, so the device ends up with exactly the remaining jobs.
                    await HComm.File.DeleteAllFilesAsync(UtilManager.GetDescFromEnum(FileManager.SystemPath.Job));
                    await HComm.File.UploadAllFilesAsync(JobManager.JobFolder, UtilManager.GetDescFromEnum(FileManager.SystemPath.Job), true, true);
                    HComm.RequestMessage(MessageIdTypes.JobInfo, true);
                    gcJobList.RefreshDataSource();
                    // Focus moves to the row above the deleted one; deleting row 0 sets the handle
                    // to -1.
                    gvJobList.FocusedRowHandle = (handle - 1);
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(ex.Message);
                }
            }
            else if (sender == btJobCopy)
            {
                if ((handle < 0) || (handle >= Manager.Job.JobInfos.Count)) return;
                // Copying is refused at 1000 jobs, the same limit as creating a new job.
                if (Manager.Job.JobInfos.Count >= 1000) return;
                JobInfo currJob = Manager.Job.JobInfos[handle];
                // The file name comes from the copy that CopyJob returns, and the remote file name
                // is the job path plus the copy's Name plus ".job".
                JobInfo newJob = Manager.Job.CopyJob(currJob);
                try
                {
                    using (FileStream fileStream = new FileStream(newJob.FileName, FileMode.Create))
                    {
                        using (BinaryWriter reader = new BinaryWriter(fileStream))
                        {
                            reader.Write(newJob.GetValues());
                        }
                    }
                    await HComm.File.UploadFileAsync(newJob.FileName, UtilManager.GetDescFromEnum(FileManager.SystemPath.Job) + newJob.Name + ".job", true);                    
                    HComm.RequestMessage(MessageIdTypes.JobInfo, true);
                    // The copy is added to the list only after its file has been written and
                    // uploaded, so if that fails the list is left unchanged.
                    Manager.Job.JobInfos.Add(newJob);
                    gcJobList.RefreshDataSource();
                    // Focus moves to the last row, where the copy was appended.
                    gvJobList.FocusedRowHandle = (Manager.Job.JobInfos.Count - 1);
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(ex.Message);
                }
            }
            else if (sender == btJobEdit)
            {
                if ((handle < 0) || (handle >= Manager.Job.JobInfos.Count)) return;
                JobInfo jobinfo = Manager.Job.JobInfos[handle];
                // Makes this job the one being edited and binds the step grid to its StepInfos.
                Manager.Job.EditJob(jobinfo);                
                HComm.RequestMessage(MessageIdTypes.JobInfo, true);
                gcStepList.DataSource = Manager.Job.EditJobInfo.StepInfos;
                gcStepList.RefreshDataSource();              
                tbJobName.Text = jobinfo.Name;
                // Jumping to an out-of-range handle and then to 0 makes the second assignment a
                // real change, so FocusedRowChanged fires and loads the first step even when row 0
                // was already focused.
                gvStepList.FocusedRowHandle = 99999;
                gvStepList.FocusedRowHandle = 0;
                navFrame.SelectedPage = pageStepList;
            }
            else if (sender == btJobRename)
            {
                if ((handle < 0) || (handle >= Manager.Job.JobInfos.Count)) return;
                JobInfo currJob = Manager.Job.JobInfos[handle];                
                using (FormRename form = new FormRename(currJob.Name, 128))
                {
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() != DialogResult.OK) return;
                    try
                    {
                        // Besides the new-job checks, renaming refuses the job's own current name
                        // (case-insensitive), so a rename must actually change the name.
                        if ((!form.CheckName(form.Name, "/,\\,[,],!,@,#,$,%,^,&,*,(,),{,},~,`,<,>") ||
                             string.CompareOrdinal(currJob.Name.ToUpper(), form.Name.ToUpper()) == 0 ||
                            (Manager.Job.JobInfos.Find(x => string.CompareOrdinal(x.Name.ToUpper(), form.Name.ToUpper()) == 0) != null)))
                        {
                            UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK }, Message.Error, Message.InvalidName,
                                SystemIcons.Error, DialogManager.CloseTime);
                            return;
                        }
                        // The old path and name are captured before Rename changes the job,
                        // because the old local file, the device file and the barcode entries are
                        // all found through them.
                        string oraPath = currJob.FileName;
                        string oldName = currJob.Name;
                        if (!Manager.Job.Rename(currJob, form.Name)) return;
                        // The old local file is deleted and the data is written under the FileName
                        // the job holds after Rename.
                        if (System.IO.File.Exists(oraPath)) System.IO.File.Delete(oraPath);
                        using (FileStream fileStream = new FileStream(currJob.FileName, FileMode.Create))
                        {
                            using (BinaryWriter writer = new BinaryWriter(fileStream))
                            {
                                writer.Write(currJob.GetValues());
                            }
                        }                        
                        // On the device, the old file is deleted by its file name and the new one
                        // uploaded under its own file name.
                        await HComm.File.DeleteFileAsync(UtilManager.GetDescFromEnum(FileManager.SystemPath.Job) + Path.GetFileName(oraPath));
                        await HComm.File.UploadFileAsync(currJob.FileName, UtilManager.GetDescFromEnum(FileManager.SystemPath.Job) + Path.GetFileName(currJob.FileName), true);
                        HComm.RequestMessage(MessageIdTypes.JobInfo, true);
                        gcJobList.RefreshDataSource();
                        // If EditJobName returns false, the barcode file is neither rewritten nor
                        // uploaded.
                        if (!JobBarcodeManager.EditJobName(oldName, form.Name)) return;
                        string mrfile = Path.Combine(JobManager.RootFolder, "files", "barcode.prox");
                        // The barcode file is overwritten (append is false) with one GetLine per
                        // entry, in list order, and then uploaded to ./files/barcode.prox on the
                        // device.
                        using (StreamWriter fs = new StreamWriter(mrfile, false))
                        {
                            foreach (var item in JobBarcodeManager.JobBarcodeItems)
                            {
                                await fs.WriteLineAsync(item.GetLine());
                            }
                        }
                        await HComm.File.UploadFileAsync(mrfile, "./files/barcode.prox", true);
                        HComm.RequestMessage(MessageIdTypes.JobBacodeCount, true);
                        gcBarcodeList.RefreshDataSource();
                    }
                    catch (Exception ex)
                    {
                        LogManager.WriteLog(ex.Message);
                    }
                }
            }
            else if (sender == btJobBarcode)
            {
                // Reloads the barcode map from the local barcode.prox before showing the barcode
                // page; if the file is missing, the page opens with the entries already in memory.
                string mrfile = Path.Combine(JobManager.RootFolder, "files", "barcode.prox");
                if (System.IO.File.Exists(mrfile))
                {
                    string[] items = System.IO.File.ReadAllLines(mrfile);
                    JobBarcodeManager.JobBarcodeItems.Clear();
                    foreach (string line in items)
                    {
                        // Only lines with exactly six '~'-separated fields are used, and the sixth
                        // field is not read; for example "ABC~1~3~7~JobA~x" gives Barcode "ABC",
                        // Range true (second field equals 1), From 3, To 7 and JobName "JobA".
                        string[] cols = line.Split('~');
                        if (cols.Length != 6) continue;
                        // Index is computed from the item count before AddBarcode is called, so it
                        // counts from 1 in file order.
                        JobBarcodeManager.AddBarcode(new JobBarcodeManager.JobBarcodeInfo()
                        {
                            Index = JobBarcodeManager.JobBarcodeItems.Count + 1,
                            Barcode = cols[0],
                            Range = (Convert.ToInt32(cols[1]) == 1),
                            From = Convert.ToInt32(cols[2]),
                            To = Convert.ToInt32(cols[3]),
                            JobName = cols[4],
                        });
                    }                    
                    gcBarcodeList.RefreshDataSource();
                }
                navFrame.SelectedPage = pageBarcodeList;
            }
        }
    }
}
