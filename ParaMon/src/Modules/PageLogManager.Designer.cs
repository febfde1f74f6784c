namespace ParaMon.Modules
{
    partial class PageLogManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.GroupControl gcLogSetting;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageLogManager));
            DevExpress.XtraEditors.LabelControl labelControl1;
            DevExpress.XtraEditors.LabelControl lbSearchStart;
            DevExpress.XtraEditors.GroupControl gcLog;
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.pgStatus = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btSearch = new DevExpress.XtraEditors.SimpleButton();
            this.tbSearchEnd = new DevExpress.XtraEditors.DateEdit();
            this.tbSearchStart = new DevExpress.XtraEditors.DateEdit();
            this.gcLogs = new DevExpress.XtraGrid.GridControl();
            this.gvLogs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLogIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogJob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogStep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogTool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogFastenTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogPreset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogTargetTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogConvertedTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogAngle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogAngle2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogAngle3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogScrews = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogSnugAngle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogSeatingTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogClampTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogPrevailingTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogSnugTorque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogEventId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogIsGraph = new DevExpress.XtraGrid.Columns.GridColumn();
            gcLogSetting = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lbSearchStart = new DevExpress.XtraEditors.LabelControl();
            gcLog = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(gcLogSetting)).BeginInit();
            gcLogSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcLog)).BeginInit();
            gcLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // gcLogSetting
            // 
            gcLogSetting.Controls.Add(this.pgStatus);
            gcLogSetting.Controls.Add(this.btSearch);
            gcLogSetting.Controls.Add(labelControl1);
            gcLogSetting.Controls.Add(this.tbSearchEnd);
            gcLogSetting.Controls.Add(this.tbSearchStart);
            gcLogSetting.Controls.Add(lbSearchStart);
            resources.ApplyResources(gcLogSetting, "gcLogSetting");
            gcLogSetting.Name = "gcLogSetting";
            // 
            // pgStatus
            // 
            this.pgStatus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgStatus.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pgStatus, "pgStatus");
            this.pgStatus.Name = "pgStatus";
            this.pgStatus.ShowCaption = false;
            this.pgStatus.ShowDescription = false;
            // 
            // btSearch
            // 
            this.btSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btSearch.ImageOptions.Image")));
            resources.ApplyResources(this.btSearch, "btSearch");
            this.btSearch.Name = "btSearch";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // tbSearchEnd
            // 
            resources.ApplyResources(this.tbSearchEnd, "tbSearchEnd");
            this.tbSearchEnd.Name = "tbSearchEnd";
            this.tbSearchEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tbSearchEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.tbSearchEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbSearchEnd.Properties.AutoHeight = ((bool)(resources.GetObject("tbSearchEnd.Properties.AutoHeight")));
            this.tbSearchEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbSearchEnd.Properties.Buttons"))))});
            this.tbSearchEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbSearchEnd.Properties.CalendarTimeProperties.Buttons"))))});
            this.tbSearchEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd ddd";
            this.tbSearchEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tbSearchEnd.Properties.EditFormat.FormatString = "";
            this.tbSearchEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tbSearchEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tbSearchEnd.DateTimeChanged += new System.EventHandler(this.tbSearch_DateTimeChanged);
            // 
            // tbSearchStart
            // 
            resources.ApplyResources(this.tbSearchStart, "tbSearchStart");
            this.tbSearchStart.Name = "tbSearchStart";
            this.tbSearchStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tbSearchStart.Properties.Appearance.Options.UseTextOptions = true;
            this.tbSearchStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbSearchStart.Properties.AutoHeight = ((bool)(resources.GetObject("tbSearchStart.Properties.AutoHeight")));
            this.tbSearchStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbSearchStart.Properties.Buttons"))))});
            this.tbSearchStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tbSearchStart.Properties.CalendarTimeProperties.Buttons"))))});
            this.tbSearchStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd ddd";
            this.tbSearchStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tbSearchStart.Properties.EditFormat.FormatString = "";
            this.tbSearchStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tbSearchStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tbSearchStart.DateTimeChanged += new System.EventHandler(this.tbSearch_DateTimeChanged);
            // 
            // lbSearchStart
            // 
            resources.ApplyResources(lbSearchStart, "lbSearchStart");
            lbSearchStart.Name = "lbSearchStart";
            // 
            // gcLog
            // 
            resources.ApplyResources(gcLog, "gcLog");
            gcLog.Controls.Add(this.gcLogs);
            resources.ApplyResources(buttonImageOptions1, "buttonImageOptions1");
            resources.ApplyResources(buttonImageOptions2, "buttonImageOptions2");
            gcLog.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(resources.GetString("gcLog.CustomHeaderButtons"), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons1"))), buttonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("gcLog.CustomHeaderButtons2"))), resources.GetString("gcLog.CustomHeaderButtons3"), ((int)(resources.GetObject("gcLog.CustomHeaderButtons4"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("gcLog.CustomHeaderButtons6"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons7"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons8"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons9"))), resources.GetString("gcLog.CustomHeaderButtons10"), ((int)(resources.GetObject("gcLog.CustomHeaderButtons11")))),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(resources.GetString("gcLog.CustomHeaderButtons12"), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons13"))), buttonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("gcLog.CustomHeaderButtons14"))), resources.GetString("gcLog.CustomHeaderButtons15"), ((int)(resources.GetObject("gcLog.CustomHeaderButtons16"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons17"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("gcLog.CustomHeaderButtons18"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons19"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons20"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons21"))), resources.GetString("gcLog.CustomHeaderButtons22"), ((int)(resources.GetObject("gcLog.CustomHeaderButtons23"))))});
            gcLog.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            gcLog.Name = "gcLog";
            gcLog.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gcLog_CustomButtonClick);
            // 
            // gcLogs
            // 
            resources.ApplyResources(this.gcLogs, "gcLogs");
            this.gcLogs.MainView = this.gvLogs;
            this.gcLogs.Name = "gcLogs";
            this.gcLogs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLogs});
            // 
            // gvLogs
            // 
            this.gvLogs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogIndex,
            this.colLogDate,
            this.colLogTime,
            this.colLogJob,
            this.colLogStep,
            this.colLogBarcode,
            this.colLogTool,
            this.colLogFastenTime,
            this.colLogPreset,
            this.colLogTargetTorque,
            this.colLogConvertedTorque,
            this.colLogSpeed,
            this.colLogAngle1,
            this.colLogAngle2,
            this.colLogAngle3,
            this.colLogScrews,
            this.colLogError,
            this.colLogDirection,
            this.colLogStatus,
            this.colLogSnugAngle,
            this.colLogSeatingTorque,
            this.colLogClampTorque,
            this.colLogPrevailingTorque,
            this.colLogSnugTorque,
            this.colLogEventId,
            this.colLogIsGraph});
            this.gvLogs.GridControl = this.gcLogs;
            this.gvLogs.GroupCount = 2;
            this.gvLogs.GroupRowHeight = 30;
            this.gvLogs.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvLogs.GroupSummary"))), resources.GetString("gvLogs.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gvLogs.GroupSummary2"))), resources.GetString("gvLogs.GroupSummary3"))});
            this.gvLogs.Name = "gvLogs";
            this.gvLogs.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvLogs.OptionsBehavior.Editable = false;
            this.gvLogs.OptionsBehavior.ReadOnly = true;
            this.gvLogs.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.gvLogs.OptionsCustomization.CustomizationFormSnapMode = DevExpress.Utils.Controls.SnapMode.OwnerControl;
            this.gvLogs.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvLogs.OptionsView.ShowIndicator = false;
            this.gvLogs.RowHeight = 25;
            this.gvLogs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLogDate, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLogTool, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvLogs.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvLogs_CustomUnboundColumnData);
            // 
            // colLogIndex
            // 
            this.colLogIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colLogIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogIndex, "colLogIndex");
            this.colLogIndex.FieldName = "colLogIndex";
            this.colLogIndex.Name = "colLogIndex";
            this.colLogIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colLogDate
            // 
            this.colLogDate.AppearanceCell.Options.UseTextOptions = true;
            this.colLogDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogDate, "colLogDate");
            this.colLogDate.DisplayFormat.FormatString = "d";
            this.colLogDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLogDate.FieldName = "Date";
            this.colLogDate.Name = "colLogDate";
            // 
            // colLogTime
            // 
            this.colLogTime.AppearanceCell.Options.UseTextOptions = true;
            this.colLogTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogTime, "colLogTime");
            this.colLogTime.DisplayFormat.FormatString = "HH:mm:ss";
            this.colLogTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLogTime.FieldName = "Time";
            this.colLogTime.Name = "colLogTime";
            // 
            // colLogJob
            // 
            this.colLogJob.AppearanceCell.Options.UseTextOptions = true;
            this.colLogJob.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogJob.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogJob.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogJob, "colLogJob");
            this.colLogJob.FieldName = "Job";
            this.colLogJob.Name = "colLogJob";
            // 
            // colLogStep
            // 
            this.colLogStep.AppearanceCell.Options.UseTextOptions = true;
            this.colLogStep.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogStep.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogStep.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogStep, "colLogStep");
            this.colLogStep.FieldName = "Step";
            this.colLogStep.Name = "colLogStep";
            // 
            // colLogBarcode
            // 
            this.colLogBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.colLogBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogBarcode.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogBarcode, "colLogBarcode");
            this.colLogBarcode.FieldName = "Barcode";
            this.colLogBarcode.Name = "colLogBarcode";
            // 
            // colLogTool
            // 
            this.colLogTool.AppearanceCell.Options.UseTextOptions = true;
            this.colLogTool.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogTool.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogTool.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogTool, "colLogTool");
            this.colLogTool.FieldName = "Tool";
            this.colLogTool.Name = "colLogTool";
            // 
            // colLogFastenTime
            // 
            this.colLogFastenTime.AppearanceCell.Options.UseTextOptions = true;
            this.colLogFastenTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogFastenTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogFastenTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogFastenTime, "colLogFastenTime");
            this.colLogFastenTime.FieldName = "FastenTime";
            this.colLogFastenTime.Name = "colLogFastenTime";
            // 
            // colLogPreset
            // 
            this.colLogPreset.AppearanceCell.Options.UseTextOptions = true;
            this.colLogPreset.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogPreset.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogPreset.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogPreset, "colLogPreset");
            this.colLogPreset.FieldName = "Preset";
            this.colLogPreset.Name = "colLogPreset";
            // 
            // colLogTargetTorque
            // 
            this.colLogTargetTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colLogTargetTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogTargetTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogTargetTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogTargetTorque, "colLogTargetTorque");
            this.colLogTargetTorque.FieldName = "TargetTorque";
            this.colLogTargetTorque.Name = "colLogTargetTorque";
            // 
            // colLogConvertedTorque
            // 
            this.colLogConvertedTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colLogConvertedTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogConvertedTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogConvertedTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogConvertedTorque, "colLogConvertedTorque");
            this.colLogConvertedTorque.FieldName = "ConvertedTorque";
            this.colLogConvertedTorque.Name = "colLogConvertedTorque";
            // 
            // colLogSpeed
            // 
            this.colLogSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.colLogSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogSpeed, "colLogSpeed");
            this.colLogSpeed.FieldName = "Speed";
            this.colLogSpeed.Name = "colLogSpeed";
            // 
            // colLogAngle1
            // 
            this.colLogAngle1.AppearanceCell.Options.UseTextOptions = true;
            this.colLogAngle1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogAngle1.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogAngle1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogAngle1, "colLogAngle1");
            this.colLogAngle1.FieldName = "Angle1";
            this.colLogAngle1.Name = "colLogAngle1";
            // 
            // colLogAngle2
            // 
            this.colLogAngle2.AppearanceCell.Options.UseTextOptions = true;
            this.colLogAngle2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogAngle2.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogAngle2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogAngle2, "colLogAngle2");
            this.colLogAngle2.FieldName = "Angle2";
            this.colLogAngle2.Name = "colLogAngle2";
            // 
            // colLogAngle3
            // 
            this.colLogAngle3.AppearanceCell.Options.UseTextOptions = true;
            this.colLogAngle3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogAngle3.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogAngle3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogAngle3, "colLogAngle3");
            this.colLogAngle3.FieldName = "Angle3";
            this.colLogAngle3.Name = "colLogAngle3";
            // 
            // colLogScrews
            // 
            this.colLogScrews.AppearanceCell.Options.UseTextOptions = true;
            this.colLogScrews.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogScrews.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogScrews.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogScrews, "colLogScrews");
            this.colLogScrews.FieldName = "Screws";
            this.colLogScrews.Name = "colLogScrews";
            // 
            // colLogError
            // 
            this.colLogError.AppearanceCell.Options.UseTextOptions = true;
            this.colLogError.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogError.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogError.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogError, "colLogError");
            this.colLogError.FieldName = "Error";
            this.colLogError.Name = "colLogError";
            // 
            // colLogDirection
            // 
            this.colLogDirection.AppearanceCell.Options.UseTextOptions = true;
            this.colLogDirection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogDirection.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogDirection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogDirection, "colLogDirection");
            this.colLogDirection.FieldName = "Direction";
            this.colLogDirection.Name = "colLogDirection";
            // 
            // colLogStatus
            // 
            this.colLogStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colLogStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogStatus, "colLogStatus");
            this.colLogStatus.FieldName = "Status";
            this.colLogStatus.Name = "colLogStatus";
            // 
            // colLogSnugAngle
            // 
            this.colLogSnugAngle.AppearanceCell.Options.UseTextOptions = true;
            this.colLogSnugAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogSnugAngle.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogSnugAngle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogSnugAngle, "colLogSnugAngle");
            this.colLogSnugAngle.FieldName = "SnugAngle";
            this.colLogSnugAngle.Name = "colLogSnugAngle";
            // 
            // colLogSeatingTorque
            // 
            this.colLogSeatingTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colLogSeatingTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogSeatingTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogSeatingTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogSeatingTorque, "colLogSeatingTorque");
            this.colLogSeatingTorque.FieldName = "SeatingTorque";
            this.colLogSeatingTorque.Name = "colLogSeatingTorque";
            // 
            // colLogClampTorque
            // 
            this.colLogClampTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colLogClampTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogClampTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogClampTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogClampTorque, "colLogClampTorque");
            this.colLogClampTorque.FieldName = "ClampTorque";
            this.colLogClampTorque.Name = "colLogClampTorque";
            // 
            // colLogPrevailingTorque
            // 
            this.colLogPrevailingTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colLogPrevailingTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogPrevailingTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogPrevailingTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogPrevailingTorque, "colLogPrevailingTorque");
            this.colLogPrevailingTorque.FieldName = "PrevailingTorque";
            this.colLogPrevailingTorque.Name = "colLogPrevailingTorque";
            // 
            // colLogSnugTorque
            // 
            this.colLogSnugTorque.AppearanceCell.Options.UseTextOptions = true;
            this.colLogSnugTorque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogSnugTorque.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogSnugTorque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogSnugTorque, "colLogSnugTorque");
            this.colLogSnugTorque.FieldName = "SnugTorque";
            this.colLogSnugTorque.Name = "colLogSnugTorque";
            // 
            // colLogEventId
            // 
            this.colLogEventId.AppearanceCell.Options.UseTextOptions = true;
            this.colLogEventId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogEventId.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogEventId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogEventId, "colLogEventId");
            this.colLogEventId.FieldName = "EventId";
            this.colLogEventId.Name = "colLogEventId";
            // 
            // colLogIsGraph
            // 
            this.colLogIsGraph.AppearanceCell.Options.UseTextOptions = true;
            this.colLogIsGraph.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLogIsGraph.AppearanceHeader.Options.UseTextOptions = true;
            this.colLogIsGraph.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colLogIsGraph, "colLogIsGraph");
            this.colLogIsGraph.FieldName = "IsGraph";
            this.colLogIsGraph.Name = "colLogIsGraph";
            // 
            // PageLogManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(gcLog);
            this.Controls.Add(gcLogSetting);
            this.Name = "PageLogManager";
            this.Load += new System.EventHandler(this.PageLogManager_Load);
            ((System.ComponentModel.ISupportInitialize)(gcLogSetting)).EndInit();
            gcLogSetting.ResumeLayout(false);
            gcLogSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcLog)).EndInit();
            gcLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogs)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.DateEdit tbSearchStart;
        private DevExpress.XtraEditors.DateEdit tbSearchEnd;
        private DevExpress.XtraEditors.SimpleButton btSearch;
        private DevExpress.XtraGrid.GridControl gcLogs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLogs;
        private DevExpress.XtraWaitForm.ProgressPanel pgStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colLogIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colLogTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLogJob;
        private DevExpress.XtraGrid.Columns.GridColumn colLogStep;
        private DevExpress.XtraGrid.Columns.GridColumn colLogBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colLogTool;
        private DevExpress.XtraGrid.Columns.GridColumn colLogFastenTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLogPreset;
        private DevExpress.XtraGrid.Columns.GridColumn colLogTargetTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colLogConvertedTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colLogSpeed;
        private DevExpress.XtraGrid.Columns.GridColumn colLogAngle1;
        private DevExpress.XtraGrid.Columns.GridColumn colLogAngle2;
        private DevExpress.XtraGrid.Columns.GridColumn colLogAngle3;
        private DevExpress.XtraGrid.Columns.GridColumn colLogScrews;
        private DevExpress.XtraGrid.Columns.GridColumn colLogError;
        private DevExpress.XtraGrid.Columns.GridColumn colLogDirection;
        private DevExpress.XtraGrid.Columns.GridColumn colLogStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colLogSnugAngle;
        private DevExpress.XtraGrid.Columns.GridColumn colLogSeatingTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colLogClampTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colLogPrevailingTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colLogSnugTorque;
        private DevExpress.XtraGrid.Columns.GridColumn colLogDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLogEventId;
        private DevExpress.XtraGrid.Columns.GridColumn colLogIsGraph;
    }
}
